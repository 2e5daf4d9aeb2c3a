/*
 * Extends DriveCurve at one torque with an efficiency array; the sized constructor gives
 * Efficiency the same length as Speed.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class EfficiencyCurve : DriveCurve
    {
        /// <summary>
        /// This and the torque-only constructor leave both Efficiency and Speed null.
        /// </summary>
        public EfficiencyCurve()
        {
        }
        public EfficiencyCurve(double torque) : base(torque)
        {
        }
        public EfficiencyCurve(double torque, uint arraySize) : base(torque, arraySize)
        {
            Efficiency = new double[arraySize];
        }
        public double[] Efficiency { get; internal set; }
    }
}
