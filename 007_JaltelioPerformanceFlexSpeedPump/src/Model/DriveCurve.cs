/*
 * Base for curves taken at a fixed torque, holding that torque and an array of speeds.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public abstract class DriveCurve
    {
        protected DriveCurve()
        {
        }
        protected DriveCurve(double torque)
        {
            Torque = torque;
        }
        /// <summary>
        /// Only this constructor allocates Speed, zero-filled with arraySize entries, which the
        /// derived classes match for their own arrays.
        /// </summary>
        protected DriveCurve(double torque, uint arraySize)
        {
            Torque = torque;
            Speed = new double[arraySize];
        }
        public double Torque { get; internal set; }
        public double[] Speed { get; internal set; }
    }
}
