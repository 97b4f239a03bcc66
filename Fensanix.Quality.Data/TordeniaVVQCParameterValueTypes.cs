/*
 * Data types a QC parameter value can take; the numbers are set by hand, are not in declaration
 * order, and no member has 0 or 5.
 */
using System;
using System.Collections.Generic;

namespace Fensanix.Quality.Data
{
    public enum TordeniaVVQCParameterValueTypes
    {
        String = 1,
        Int = 3,
        Double = 2,
        List = 8,
        Date = 6,
        Time = 7,
        Bool = 4
    }
}
