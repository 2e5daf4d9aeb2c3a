namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    /// <summary>
    /// Adds a power-factor array next to the DriveCurve base data.
    /// </summary>
    public class PowerFactorCurve : DriveCurve
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PowerFactorCurve()
            : base()
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="torque">Motor Torque.</param>
        public PowerFactorCurve(double torque)
            : base(torque)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="torque">Motor torque.</param>
        /// <param name="arraySize">Number of elements in PowerFactor array.</param>
        public PowerFactorCurve(double torque, uint arraySize) 
            : base(torque, arraySize)
        {
            // Sized to arraySize, the same count passed to the base constructor, so the
            // power-factor values can line up with the base curve's points.
            this.PowerFactor = new double [arraySize];
        }

        #region --Access -- 
        private double [] _powerFactor;
        public double [] PowerFactor
        {
            get
            {
                return this._powerFactor;
            }
            internal set
            {
                this._powerFactor = value;
            }
        }
        #endregion
    }
}
