/*
 * Readiness of a server; because Unknown is 0, a default value reads as Unknown.
 */
namespace Renmefen.Basics
{
    public enum ServerStatus
    {
        Unknown = 0,
        Ready,
        NotReady
    }
}
