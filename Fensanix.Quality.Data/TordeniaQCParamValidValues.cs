/*
 * One allowed choice for a parameter: a code, its description and a translation key.
 */
namespace Fensanix.Quality.Data
{
    public class TordeniaQCParamValidValues
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string TranslationKey { get; set; }
    }
}
