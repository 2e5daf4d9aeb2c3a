/*
 * Collects drive performance data: arrays of efficiency, power factor and current curves, each a
 * DriveCurve at one torque, plus a speed-torque efficiency map and efficiency in relation to
 * speed. Every property starts null until set inside the assembly.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class DrivePerformance
    {
        public DrivePerformance()
        { }
        public EfficiencyCurve[] VfdEfficiency { get; internal set; }
        public EfficiencyCurve[] DriveEfficiency { get; internal set; }
        public PowerFactorCurve[] PowerFactor { get; internal set; }
        public CurrentCurve[] Current { get; internal set; }
        public SpeedTorqueEfficiencyCurve SpeedTorqueEfficiency { get; internal set; }
        public EfficiencyInRelationToSpeed EfficiencyInRelationToSpeed { get; internal set; }
    }
}
