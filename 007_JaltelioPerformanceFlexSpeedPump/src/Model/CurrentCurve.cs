/*
 * Extends DriveCurve at one torque with a current array; the sized constructor gives Current the
 * same length as Speed.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class CurrentCurve : DriveCurve
    {
        /// <summary>
        /// This and the torque-only constructor leave both Current and Speed null.
        /// </summary>
        public CurrentCurve()
        {
        }
        public CurrentCurve(double torque) : base(torque)
        {
        }
        public CurrentCurve(double torque, uint arraySize) : base(torque, arraySize)
        {
            Current = new double[arraySize];
        }
        public double[] Current { get; internal set; }
    }
}
