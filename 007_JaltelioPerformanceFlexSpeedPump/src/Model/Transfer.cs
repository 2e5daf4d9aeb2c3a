namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    /// <summary>
    /// The defaults give a ratio of 1.0 and constants that start at 1.0, while the max speed,
    /// torque and power start at zero.
    /// </summary>
    public class Transfer
    {
        public Transfer()
        {
        }

        /// <summary>
        /// Ratio of transfer
        /// </summary>
        private double _ratio = 1.0;

        /// <summary>
        /// RAtio
        /// </summary>
        public double Ratio
        {
            get { return this._ratio; }
            set { this._ratio = value; }
        }

        /// <summary>
        /// Constantsof the transfer
        /// </summary>
        private double[] _constants = new double[] { 1.0, 0.0, 0.0, 0.0, 0.0 }; 

        /// <summary>
        /// Constants
        /// </summary>
        public double[] Constants
        {
            get { return this._constants; }
            set { this._constants = value; }
        }

        /// <summary>
        /// MaxSpeed
        /// </summary>
        private double _maxSpeed;
        /// <summary>
        /// MaxSpeed
        /// </summary>
        public double MaxSpeed
        {
            get { return this._maxSpeed; }
            set { this._maxSpeed = value; }
        }
        /// <summary>
        /// MaxTorque
        /// </summary>
        private double _maxTorque;
        /// <summary>
        /// MaxTorque
        /// </summary>
        public double MaxTorque
        {
            get { return this._maxTorque; }
            set { this._maxTorque = value; }
        }
        /// <summary>
        /// MaxPower
        /// </summary>
        private double _maxPower;
        /// <summary>
        /// MaxPower
        /// </summary>
        public double MaxPower
        {
            get { return this._maxPower; }
            set { this._maxPower = value; }
        }
    }
}
