/*
 * Bundles curve data, force data and limits for a hydraulic; the constructor creates all three, so
 * none is null unless replaced through its setter.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class Hydraulic
    {
        public Hydraulic()
        {
            ForceData = new HydraulicForceData();
            CurveData = new HydraulicCurveData();
            Limits = new HydraulicLimits();
        }
        public HydraulicCurveData CurveData { get; set; }
        public HydraulicForceData ForceData { get; set; }
        public HydraulicLimits Limits { get; set; }
    }
}
