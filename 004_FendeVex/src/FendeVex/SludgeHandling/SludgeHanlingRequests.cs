/*
 * Declares one class with no fields, methods or constructors.
 */
namespace FendeVex.SludgeHandling
{
    class SludgeHanlingRequests
    {
    }
}
