namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    /// <summary>
    ///     Motor and VFD data.
    /// </summary>
    public class MotorAndVfdData
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="MotorAndVfdData"/> class.
        /// </summary>
        public MotorAndVfdData()
        {
        }

        /// <summary>
        /// NominalSpeed and NominalTorque start at zero until set, so anything that divides by them
        /// needs both filled in first.
        /// </summary>
        private double _nominalSpeed;
        /// <summary>
        ///     Gets or sets _nominal speed.
        /// </summary>
        public double NominalSpeed
        {
            get { return this._nominalSpeed; }
            set { this._nominalSpeed = value; }
        }

        private double _nominalTorque;
        /// <summary>
        ///     Gets or sets _nominal torque.
        /// </summary>
        public double NominalTorque
        {
            get { return this._nominalTorque; }
            set { this._nominalTorque = value; }
        }

        /// <summary>
        /// Starts as seven zeros, not null. The setter takes any array as given, so its length is
        /// whatever the caller passes.
        /// </summary>
        private double[] _efficiencyConstants = new double[7];
        /// <summary>
        ///     Gets or sets _efficiency constants.
        /// </summary>
        public double[] EfficiencyConstants
        {
            // Returns the live array, so writing to an element changes this object's data.
            get { return this._efficiencyConstants; }
            set { this._efficiencyConstants = value; }
        }
    }
}
