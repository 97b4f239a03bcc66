/*
 * One stored QC test result: a parameter code and its value for a document line or batch.
 */
namespace Fensanix.Quality.Data
{
    public class TordeniaQCTestResults
    {
        public int DocEntry { get; set; }
        public int? LineNum { get; set; }
        public string ObjType { get; set; }
        public string BatchNumber { get; set; }
        public string Code { get; set; }
        public object QCValue { get; set; }
    }
}
