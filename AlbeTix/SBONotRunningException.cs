/*
 * Two connection-failure exceptions: one puts the caller's detail text in parentheses after a
 * fixed message, the other carries a fixed message only.
 */
using System;

namespace AlbeTix
{
    public class SBONotRunningException: Exception
    {
        public SBONotRunningException(string messageEx)
            : base("Cannot connect to SAP Business One. ("+ messageEx + ")")
        {
        }
    }

    public class MalfuntioningSBOException : Exception
    {
        public MalfuntioningSBOException()
            : base("Cannot connect to SAP Business One. A crashed SBO UI API instance is active. Open the righ side of the Windows task bar, right-click the SBO icon and Exit.")
        {
        }
    }
}
