/*
 * Holds the speed, flow and head bounds of a hydraulic as plain properties, all zero until
 * assigned.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class HydraulicLimits
    {
        public double MaxSpeed { get; set; }
        public double MinSpeed { get; set; }
        public double MaxFlow { get; set; }
        public double MinFlow { get; set; }
        public double MaxHead { get; set; }
    }
}
