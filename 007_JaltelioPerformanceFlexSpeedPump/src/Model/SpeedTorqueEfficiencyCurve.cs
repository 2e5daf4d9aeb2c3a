/*
 * Holds three arrays for torque, speed and efficiency. The constructor gives each 11 zeroed
 * elements, and only this assembly can replace an array, though any holder of a reference can
 * change its elements.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class SpeedTorqueEfficiencyCurve
    {
        #region -- Construction --
        public SpeedTorqueEfficiencyCurve()
        {
            // Equal lengths keep an index valid across all three arrays until a setter swaps one.
            this.Torque = new double[11];
            this.Speed = new double[11];
            this.Efficiency = new double[11];
        }
        #endregion
        #region --Access--
        private double[] _torque;
        public double[] Torque
        {
            get { return this._torque; }
            internal set { this._torque = value; }
        }
        private double[] _speed;
        public double[] Speed
        {
            get { return this._speed; }
            internal set { this._speed = value; }
        }
        private double[] _efficiency;
        public double[] Efficiency
        {
            get { return this._efficiency; }
            internal set { this._efficiency = value; }
        }
        #endregion
    }
}
