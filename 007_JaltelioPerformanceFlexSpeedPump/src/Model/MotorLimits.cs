using System;
using System.Collections.Generic;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
   /// <summary>
   /// Plain holder for motor and drive limits. No setter checks ranges or enforces any order
   /// between min and max values.
   /// </summary>
   public class MotorLimits
    {
        #region -- Speed & Torque --

        private double _maxSpeed;
        /// <summary>
        ///     Maximum speed.
        /// </summary>
        public double MaxSpeed
        {
            get { return this._maxSpeed; }
            set { this._maxSpeed = value; }
        }

        private double _minSpeed;
        /// <summary>
        /// Minimum speed is a speed less or equal to that this motor cannot run
        /// </summary>
        public double MinSpeed
        {
            get { return this._minSpeed; }
            set { this._minSpeed = value; }
        }

        private double _maxTorque;
        /// <summary>
        /// Maximum torque is the minimum of (Torque at Max Speed, Torque at Max Power)
        /// </summary>
        public double MaxTorque
        {
            get { return this._maxTorque; }
            set { this._maxTorque = value; }
        }

        private double _maxTorqueAtVfd;
        /// <summary>
        ///     Maximum torque the VFD can supply.
        /// </summary>
        /// <remarks>Motor & VFD data only.</remarks>
        public double MaxTorqueAtVfd
        {
            get { return this._maxTorqueAtVfd; }
            set { this._maxTorqueAtVfd = value; }
        }

        private double _minTorque;
        /// <summary>
        /// There is no matching check that MinTorque stays at or below MaxTorque.
        /// </summary>
        public double MinTorque
        {
            get { return this._minTorque; }
            set { this._minTorque = value; }
        }

        #endregion

        #region --Power --
        private double _maxInputPower;
        /// <summary>
        /// MaxInputPower
        /// </summary>
        public double MaxInputPower
        {
            get { return this._maxInputPower; }
            set { this._maxInputPower = value; }
        }
        private double _maxOutputPower;
        /// <summary>
        /// MaxOutputPower
        /// </summary>
        public double MaxOutputPower
        {
            get { return this._maxOutputPower; }
            set { this._maxOutputPower = value; }
        }

        private double _maxPowerAtVfd;
        /// <summary>
        ///     Maximum power the VFD can supply.
        /// </summary>
        /// <remarks>Motor & VFD data only.</remarks>
        public double MaxPowerAtVfd
        {
            get { return this._maxPowerAtVfd; }
            set { this._maxPowerAtVfd = value; }
        }

        /// <summary>
        /// Temperature Limit
        /// </summary>
        #region Temperature Limit
        Dictionary<DutyClass, double[]> _temperatureLimit = new Dictionary<DutyClass, double[]>();
        /// <summary>
        /// Starts empty but can be set to null. PumpCalculator.EnsureValid rejects null and checks
        /// for the duty-class key, but only when a max temperature is given.
        /// </summary>
        public Dictionary<DutyClass, double[]> TemperatureLimit
        {
            get { return _temperatureLimit; }
            set { _temperatureLimit = value; }
        }
        #endregion
        /// <summary>
        /// Power Limit
        /// </summary>
        #region Power Limit        
        Dictionary<DutyClass, double[]> _powerLimit = new Dictionary<DutyClass, double[]>();
        /// <summary>
        /// Same rules as TemperatureLimit: null, or no entry for the application's duty class,
        /// fails validation only when a max temperature is set.
        /// </summary>
        public Dictionary<DutyClass, double[]> PowerLimit
        {
            get { return _powerLimit; }
            set { _powerLimit = value; }
        }
        #endregion
        #region --Test restriction
        /// <summary>
        /// Defaults to the VFD position when nothing sets it.
        /// </summary>
        PowerPosition _limitPosition = PowerPosition.Vfd;
        /// <summary>
        /// MaxPowerAt
        /// </summary>
        public PowerPosition LimitPosition
        {
            get { return _limitPosition; }
            set { _limitPosition = value; }
        }
       #endregion
        #endregion

        #region--Converter --
        /// <summary>
        /// Both voltages are whole numbers and start at zero, and nothing forces MinVoltage to stay
        /// at or below MaxVoltage.
        /// </summary>
        private int _maxVoltage;
        /// <summary>
        /// Maximum Voltage
        /// </summary>
        public int MaxVoltage
        {
            get { return this._maxVoltage; }
            set { this._maxVoltage = value; }
        }

        private int _minVoltage;
        /// <summary>
        /// MinVoltage
        /// </summary>
        public int MinVoltage
        {
            get { return this._minVoltage; }
            set { this._minVoltage = value; }
        }
        #endregion
    }
}
