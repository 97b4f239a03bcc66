/*
 * Describes one QC parameter to capture for a document line or batch: its data type, allowed
 * choices, precision, limits, target, unit and whether it is required.
 */
using System.Collections.Generic;

namespace Fensanix.Quality.Data
{
    public class TordeniaQCParameters
    {
        public string Code { get; set; }
        public int DocEntry { get; set; }
        public int? LineNum { get; set; }
        public string ObjType { get; set; }
        public string BatchNumber { get; set; }
        public string TranslationKey { get; set; }
        public TordeniaVVQCParameterValueTypes DataType { get; set; }
        public List<TordeniaQCParamValidValues> ValidValues { get; set; }
        public int Precision { get; set; }
        /// <summary>
        /// The limits and target are typed as object, so this class does not fix their type.
        /// </summary>
        public object MinimumValue { get; set; }
        public object MaximumValue { get; set; }
        public object TargetValue { get; set; }
        public bool IsMandatory { get; set; }
        public string UoM { get; set; }
        public string QCTemplateCode { get; set; }
    }
}
