/*
 * One captured QC value, with the document, line, batch, item, partner, resource and template it
 * belongs to.
 */
namespace Fensanix.Quality.Data
{
    public class TordeniaQCEnteredData
    {
        public int DocEntry { get; set; }
        /// <summary>
        /// A null line number leaves the value without a line.
        /// </summary>
        public int? LineNum { get; set; }
        public string ObjType { get; set; }
        public string BatchNumber { get; set; }
        public string ItemCode { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Typed as object, so this class does not fix the value's type.
        /// </summary>
        public object QCValue { get; set; }
        public string CardCode { get; set; }
        public string ResourceCode { get; set; }
        public string QCTemplateCode { get; set; }
        public int CapturedByUserSign { get; set; }
    }
}
