/*
 * Status codes with explicit integer values, so the numbers stay fixed whatever the member order.
 * ProductStatus skips 5.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    public enum ProductStatus
    {
        Work = 1,
        RDE = 2,
        Approved = 3,
        Old = 4,
        Trash = 6
    }

    public enum AnswerStatus
    {
        Ok = 0,
        Error = 1
    }

    internal enum ServiceStatus
    {
        Ok = 0,
        Error = 1
    }
}
