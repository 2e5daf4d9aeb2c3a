/*
 * Groups everything the calculations know about one pump: its hydraulic, motor and transfer
 * descriptions, each created as a default instance, plus values stored here by calculation code.
 * Those stored members are internal, so callers outside this assembly cannot read or set the best
 * efficiency point values, NPSH data, speed and head bounds, or the maximum power and torque
 * tables. A new Pump therefore has non-null components, an empty NPSH array and zero-filled power
 * and torque tables.
 */
using System.Collections.Generic;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class Pump
    {
        #region --Construction--
        public Pump()
        {
        }
        #endregion

        #region -- Access to fields --
        /// <summary>
        /// Hydraulic. The hydraulic of Pump class.
        /// </summary>
        private Hydraulic _hydraulic = new Hydraulic();
        /// <summary>
        /// Hydraulic. public reference to protected _Hydraulic.
        /// </summary>
        public Hydraulic Hydraulic
        {
            // A new Pump already holds a Hydraulic instance, so this is non-null unless a caller
            // assigns null.
            get { return this._hydraulic; }
            set { this._hydraulic = value; }
        }
        /// <summary>
        /// Motor
        /// </summary>
        private Motor _motor = new Motor();
        /// <summary>
        /// Motor
        /// </summary>
        public Motor Motor
        {
            get { return this._motor; }
            set { this._motor = value; }
        }
        /// <summary>
        /// Transfer.The Motor of Transfer
        /// </summary>
        private Transfer _transfer = new Transfer();
        /// <summary>
        /// Transfer.
        /// </summary>
        public Transfer Transfer
        {
            // The default Transfer has ratio 1.0 and constants {1, 0, 0, 0, 0}, so a Pump without
            // explicit transfer data starts with those values.
            get { return this._transfer; }
            set { this._transfer = value; }
        }
        /// <summary>
        /// BestEfficiencyPointForFlow
        /// </summary>
        private double _bestEfficiencyPointForFlow;
        /// <summary>
        /// BestEfficiencyPointForFlow
        /// </summary>
        internal double BestEfficiencyPointForFlow
        {
            // Internal and zero until set by code in this assembly; the head and NPSH counterparts
            // below behave the same way.
            get { return this._bestEfficiencyPointForFlow; }
            set { this._bestEfficiencyPointForFlow = value; }
        }
        /// <summary>
        /// BestEfficiencyPointForHead
        /// </summary>
        private double _bestEfficiencyPointForHead;
        /// <summary>
        /// BestEfficiencyPointForHead
        /// </summary>
        internal double BestEfficiencyPointForHead
        {
            get { return this._bestEfficiencyPointForHead; }
            set { this._bestEfficiencyPointForHead = value; }
        }

        /// <summary>
        /// BestEfficiencyForNpsh
        /// </summary>
        private double _bestEfficiencyPointForNpsh;
        /// <summary>
        /// BestEfficiencyForNpsh
        /// </summary>
        internal double BestEfficiencyForNpsh
        {
            get { return this._bestEfficiencyPointForNpsh; }
            set { this._bestEfficiencyPointForNpsh = value; }
        }

        /// <summary>
        /// Npshpump
        /// </summary>
        private double[] _npshPump = new double[0];
        /// <summary>
        /// Npshpump
        /// </summary>
        internal double[] NpshPump
        {
            // Starts as an empty array rather than null, so Length can be read before any NPSH
            // data is stored.
            get { return this._npshPump; }
            set { this._npshPump = value; }
        }

        private double _maxSpeed;
        /// <summary>
        /// Maximum speed.
        /// </summary>
        internal double MaxSpeed
        {
            // This pump-level bound is separate from Motor.Limits.MaxSpeed and from
            // Transfer.MaxSpeed; nothing in this class links them.
            get { return this._maxSpeed; }
            set { this._maxSpeed = value; }
        }

        private double _minSpeed;
        internal double MinSpeed
        {
            get { return this._minSpeed; }
            set { this._minSpeed = value; }
        }

        private double _maxHead;
        /// <summary>
        /// MaxHead
        /// </summary>
        internal double MaxHead
        {
            get { return this._maxHead; }
            set { this._maxHead = value; }
        }

        private double _minHead;
        /// <summary>
        /// MinHead
        /// </summary>
        internal double MinHead
        {
            get { return this._minHead; }
            set { this._minHead = value; }
        }

        #region max power
        /// <summary>
        /// Seeded with all four PowerPosition keys at 0, so reading any of them by indexer does not
        /// throw KeyNotFoundException before real maxima are stored; a dictionary assigned through
        /// the setter replaces these keys entirely.
        /// </summary>
        private Dictionary<PowerPosition, double> _maxPower = new Dictionary<PowerPosition, double>() {
                                                                                        { PowerPosition.Input, 0},
                                                                                        { PowerPosition.Vfd, 0 },
                                                                                        { PowerPosition.Motor, 0 },
                                                                                        { PowerPosition.Hydraulic, 0 }
                                                                                    };
        /// <summary>
        /// MaxPower input, vfd, motor, hydraulic 
        /// </summary>
        internal Dictionary<PowerPosition, double> MaxPower
        {
            // Returns the live dictionary, so holders of it can update entries in place without
            // using the setter.
            get { return this._maxPower; }
            set { this._maxPower = value; }
        }
        #endregion
        #region max torque
        /// <summary>
        /// Same four-key, zero-filled seeding as MaxPower, keeping lookups by any PowerPosition
        /// valid before maxima are stored.
        /// </summary>
        private Dictionary<PowerPosition, double> _maxTorque = new Dictionary<PowerPosition, double>() {
                                                                                        { PowerPosition.Input, 0},
                                                                                        { PowerPosition.Vfd, 0 },
                                                                                        { PowerPosition.Motor, 0 },
                                                                                        { PowerPosition.Hydraulic, 0 }
                                                                                    };
        /// <summary>
        /// MaxTorque input, vfd , motor, hydraulics 
        /// </summary>
        internal Dictionary<PowerPosition, double> MaxTorque
        {
            get { return this._maxTorque; }
            set { this._maxTorque = value; }
        }
        #endregion
        #endregion
    }
}
