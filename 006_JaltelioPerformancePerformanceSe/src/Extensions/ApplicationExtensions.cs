/*
 * Builds a new Application that carries over sixteen settings from an existing one. Code that
 * changes an Application's speed, power or duty point for each calculation can then work on the
 * copy and leave the source as it was.
 */
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;

namespace Jaltelio.Performance.PerformanceService.Extensions
{
    public static class ApplicationExtensions
    {
        /// <summary>
        /// Each listed property is assigned straight from the source. Any Application property not
        /// listed here keeps whatever value a new Application starts with.
        /// </summary>
        public static Application Clone(this Application application)
        {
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
                SystemCurve = application.SystemCurve
            };
        }
    }
}
