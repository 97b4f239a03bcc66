/*
 * String codes read from the configuration: transfer directions, yes/no flags, rules for a file
 * already at the destination, the wildcard regex fragment, and the section name.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    public static class Definition
    {
        public const string UPLOAD = "Upload";
        public const string DOWNLOAD = "Download";
        public const string YES = "Y";
        public const string NO = "N";
        public const string DO_NOTHING = "N";
        public const string OVERWRITE = "O";
        public const string ERROR = "E";
        public const string REPLACE_FOR_REGEX = "[0-9a-zA-Z_]*";
        public const string APP_CONFIG_FTPTOOL_SECTION = "ftpToolSettings";
    }
}
