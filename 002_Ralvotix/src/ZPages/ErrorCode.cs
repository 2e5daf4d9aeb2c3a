/*
 * Declares an error code enum whose only member, GenericError, has the default value zero.
 */
namespace Ralvotix.ZPages
{
    public enum ErrorCode
    {
        GenericError,
    }
}
