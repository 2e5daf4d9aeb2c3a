/*
 * Declares a single member that sets up a timer.
 */
namespace Jaltelio.Performance.PerformanceService.Interfaces
{
    public interface ITimerManager
    {
        void SetupTimer();
    }
}
