/*
 * Holds the service name as a const, which referencing assemblies copy in when compiled.
 */
namespace Ralvotix.ZPages
{
    public static class ZPagesConstants
    {
        public const string ZPAGES_SERVICE_NAME = "Ralvotix.ZPages";
    }
}
