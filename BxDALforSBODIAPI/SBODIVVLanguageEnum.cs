/*
 * Gives names to a fixed set of integer language codes.
 */
namespace BxDALforSBODIAPI
{
    /// <summary>
    /// Each value is set explicitly and out of order, so renumbering a member changes its code.
    /// </summary>
    public enum SBODIVVLanguageEnum
    {
        ln_English = 3,
        ln_English_Gb = 8,
        ln_German = 9,
        ln_French = 22,
        ln_Hungarian = 14,
        ln_Spanish_La = 25,
        ln_Dutch = 16,
        ln_Italian = 13,
        ln_Portuguese_Br = 29,
        ln_Portuguese = 19,
        ln_Russian = 24,
        ln_Polish = 5,
        ln_Czech = 26,
        ln_Japanese = 30,
        ln_TrdtnlChinese_Hk = 35
    }
}
