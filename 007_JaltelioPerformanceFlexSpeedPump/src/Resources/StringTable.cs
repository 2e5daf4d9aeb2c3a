/*
 * Fixed English texts, one read-only property for each reason a duty point can fail. Each getter
 * returns a constant string literal, so the texts are the same for every caller and are not loaded
 * from resources.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Resources
{
    /// <summary>
    /// Messages that the calculations write to DutyPointResult.Message when a duty point is not met.
    /// </summary>
    internal static class StringTable
    {
        internal static string DutyPointParamEmptyMessage => "The duty point is not defined or lies outside the flow range of the pump.";

        internal static string DutyPointOutOfBoundaries => "The duty point lies outside the performance field of the pump.";

        /// <summary>
        /// This one message covers four limits (speed, torque, power and current), so a reader of
        /// the message cannot tell which limit was exceeded.
        /// </summary>
        internal static string DutyPointMaxSpeedOrTorqueOrPowerExceeded => "The duty point needs more than the maximum speed, torque, power or current.";

        internal static string DutyPointLowerThenMinimalSpeed => "The duty point needs a speed lower than the minimum speed.";

        internal static string DutyPointNpshProblem => "The NPSH required at the duty point could not be calculated.";
    }
}
