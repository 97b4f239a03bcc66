/*
 * Required database version and expected field checksum, both compared in CheckDatabaseVersion.
 */
namespace Fensanix.Quality.AddOnPlugin
{
    public class TordeniaQualityVersions
    {
        public static string DATABASEVERSION = "1019";        
        public static string DATABASEVERSIONBASEDONHASH = "C9F7A9AF46B0BD2A857C6B871195EFF1";
    }
}
