/*
 * Lazily created shared list of the two valid values "Y" and "N", with descriptions, plus static
 * conversions between those codes and booleans.
 */
using System;

namespace BelvoTor
{
    public class BxYesNo : BxValidValues
    {
        public const String Yes = "Y";
        public const String No = "N";
        
        protected static BxYesNo mySelf;

        protected BxYesNo()
        {
            Add(Yes, "Yes");
            Add(No, "No");
        }

        public static BxYesNo Me
        {
            get
            {
                if (mySelf == null)
                {
                    mySelf = new BxYesNo();
                }
                return mySelf;
            }
        }

        public static Boolean ToBool(string v)
        {
            // Exact, case-sensitive match: only "Y" gives true; "y", null or any other text gives
            // false.
            return v == Yes;
        }

        public static string ToString(Boolean yesno)
        {
            if (!yesno) return No;
            return Yes;
        }
    }
}
