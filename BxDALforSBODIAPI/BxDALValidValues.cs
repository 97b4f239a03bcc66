/*
 * Converts DI API value lists into BxValidValues collections of value and description pairs, and
 * converts between bool and the DI yes/no enum. The metadata overload walks its list by moving a
 * current-line cursor, so Value and Description always refer to the line most recently selected.
 */
using Microsoft.Win32;
using Microsoft.CSharp;

using System.Windows.Forms;

using SAPbobsCOM;

using BelvoTor;
using BxDALInterfaces;


namespace BxDALforSBODIAPI
{
    public static class BxDALValidValues
    {
        public static BelvoTor.BxValidValues NewBxValidValues(ValidValues vv)
        {
            BelvoTor.BxValidValues result = new BelvoTor.BxValidValues();

            // Enumerates the collection directly, so a null argument is not tolerated here, unlike
            // the metadata overload below.
            foreach (ValidValue vv2 in vv)
            {
                result.Add(vv2.Value, vv2.Description);
            }

            return result;
        }

        public static BelvoTor.BxValidValues NewBxValidValues(ValidValuesMD vv)
        {
            BelvoTor.BxValidValues result = new BelvoTor.BxValidValues();

            // A null argument gives an empty collection rather than an exception.
            if (vv != null)
            {
                for (int i = 0; i < vv.Count; i++)
                {
                    // SetCurrentLine must come first, because Value and Description read whichever
                    // line is current.
                    vv.SetCurrentLine(i);
                    result.Add(vv.Value, vv.Description);
                }
            }

            return result;
        }
    }

    public static class BxDALYesNo
    {
        public static bool FromSBOType(BoYesNoEnum yesno)
        {
            // Only tYES maps to true, and every other enum value gives false.
            return yesno == BoYesNoEnum.tYES;
        }
        public static BoYesNoEnum ToSBOType(bool yesno)
        {
            return (yesno ? SAPbobsCOM.BoYesNoEnum.tYES : SAPbobsCOM.BoYesNoEnum.tNO);
        }
    }    
}
