/*
 * Shared constants for the integrated API: a service name and a table-file identifier.
 */
namespace IntegratedAPI
{
    public static class RenmefenIntegratedAPIConstants
    {
        public const string XYLECTONLINE_SERVICE_NAME = "RenmefenOnline";
        public const int TABLEFILE_V1 = 0x58796C01;
    }
}
