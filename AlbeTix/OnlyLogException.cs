/*
 * Exception that carries only a message, passed unchanged to Exception.
 */
using System;

namespace AlbeTix
{
    public class OnlyLogException : Exception
    {
        public OnlyLogException(string message)
            : base(message)
        {
        }
    }
}
