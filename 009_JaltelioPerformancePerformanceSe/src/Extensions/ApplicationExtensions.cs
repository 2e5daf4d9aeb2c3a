/*
 * Gives Application a Clone extension that builds a new Application and copies sixteen named
 * properties onto it, one assignment each. A caller can then change top-level properties on the
 * copy without touching the instance it was handed.
 */
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;


namespace Jaltelio.Performance.PerformanceService.Extensions
{
    public static class ApplicationExtensions
    {
        public static Application Clone(this Application application)
        {
            // Only the properties listed here carry over. Any other property of Application starts
            // at its default on the copy.
            return new Application
            {
                MaxSpeed = application.MaxSpeed,
                DutyClass = application.DutyClass,
                DutyPoint = application.DutyPoint,
                FluidType = application.FluidType,
                HeadLimitMax = application.HeadLimitMax,
                MaxCurrent = application.MaxCurrent,
                MaxHead = application.MaxHead,
                MaxPowerAtPosition = application.MaxPowerAtPosition,
                MaxTemperature = application.MaxTemperature,
                MinSpeed = application.MinSpeed,
                Position = application.Position,
                RegulationType = application.RegulationType,
                RelativeDensity = application.RelativeDensity,
                RelativeViscosity = application.RelativeViscosity,
                Voltage = application.Voltage,
                SystemCurve = application.SystemCurve,
            };
        }
    }
}
