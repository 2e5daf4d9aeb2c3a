/*
 * Lists three status values, numbered by declaration order: Ready 0, Alive 1, Dead 2.
 */
namespace Ralvotix.ZPages
{
    public enum OverallStatus
    {
        Ready,
        Alive,
        Dead,
    }
}
