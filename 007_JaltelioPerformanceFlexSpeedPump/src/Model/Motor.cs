/*
 * Groups motor and drive data, motor data, limits and power factor constants; each starts
 * allocated, the constants as five zeros.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class Motor
    {
        public Motor()
        { }
        public MotorAndVfdData MotorAndVfdData { get; set; } = new MotorAndVfdData();
        public MotorData MotorData { get; set; } = new MotorData();
        public MotorLimits Limits { get; set; } = new MotorLimits();
        public double[] PowerFactorConstants { get; set; } = new double[5];
    }
}
