/*
 * Holds a fixed service name and a table-file number as compile-time constants.
 */
namespace IntegratedAPI
{
    public static class RenmefenOnlineConstants
    {
        public const string XYLECTONLINE_SERVICE_NAME = "RenmefenOnline";
        public const int TABLEFILE_V1 = 1484352513;
    }
}
