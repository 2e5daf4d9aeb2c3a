/*
 * Plain data holder for a motor's pole count, nominal speed, nominal torque and efficiency
 * constants; every property is a public get/set over its own field, with no validation or derived
 * values.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class MotorData
    {
        #region -- Construction
        public MotorData ()
        {
        }
        #endregion

        #region --Access
        private int _numberOfPoles;
        public int NumberOfPoles
        {
            get
            {
                return this._numberOfPoles;
            }
            set
            {
                this._numberOfPoles = value;
            }
        }

        private double _nominalSpeed;
        public double NominalSpeed
        {
            get
            {
                return this._nominalSpeed;
            }
            set
            {
                this._nominalSpeed = value;
            }
        }

        private double _nominalTorque;
        public double NominalTorque
        {
            get
            {
                return this._nominalTorque;
            }
            set
            {
                this._nominalTorque = value;
            }
        }
        
        /// <summary>
        /// Starts as seven zeros. The setter stores whatever array is given, of any length, and the
        /// getter returns that same array, so writing an element changes this instance.
        /// </summary>
        private double [] _efficiencyConstants = new double [7];
        public double [] EfficiencyConstants
        {
            get
            {
                return this._efficiencyConstants;
            }
            set
            {
                this._efficiencyConstants = value ;
            }
        }
        #endregion
    }
}
