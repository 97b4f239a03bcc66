/*
 * Declares the base service contract: every implementer exposes a read-only ServiceName.
 */
using System;

namespace AlbeTix
{
    public interface BxService
    {
        String ServiceName { get; }
    }
}
