/*
 * Holds the results for one calculated operating point: flow, head, NPSH, speed, specific energy,
 * current, efficiencies, forces, and per-PowerPosition power, torque and efficiency. The hydraulic
 * values and the power table have internal setters, so only code in this assembly can assign them.
 * Torque, efficiency, current and force members can be set by any caller. ToString joins speed,
 * flow, head and each power entry into one string.
 */
using System.Collections.Generic;
using System.Text;
using Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class OptimalCurve
    {
        #region --Construction--
        public OptimalCurve()
        {
        }
        #endregion

        #region -- Access --
        private double _flow;
        /// <summary>
        /// Flow
        /// </summary>
        public double Flow
        {
            get { return this._flow; }
            // Internal setter: outside callers can only read Flow. Head, NpshHead, PowerFactor,
            // Speed and SpecificEnergy follow the same rule.
            internal set {this._flow = value;}
        }

        private double _head;
        /// <summary>
        /// Head
        /// </summary>
        public double Head
        {
            get { return this._head; }
            internal  set { this._head = value; }
        }
        private double _npshHead;
        /// <summary>
        /// NPSHHead
        /// </summary>
        public double NpshHead
        {
            get { return this._npshHead; }
            internal set { this._npshHead = value; }
        }

        /// <summary>
        /// Has no initializer, so this stays null until a dictionary is assigned; ToString depends
        /// on it being set.
        /// </summary>
        private Dictionary<PowerPosition, double> _powerAtPosition;
        /// <summary>
        /// PowerAtPosition
        /// </summary>
        public Dictionary<PowerPosition, double> PowerAtPosition
        {
            get { return this._powerAtPosition; }
            internal set { this._powerAtPosition = value; }
        }

        private double _powerFactor;
        /// <summary>
        /// PowerFactor
        /// </summary>
        public double PowerFactor
        {
            get { return this._powerFactor; }
            internal set { this._powerFactor = value; }
        }

        private double _speed;
        /// <summary>
        /// Speed
        /// </summary>
        public double Speed
        {
            get { return this._speed; }
            internal set { this._speed = value; }
        }
        private double _specificEnergy;
        /// <summary>
        /// Specific energy
        /// </summary>
        public double SpecificEnergy
        {
            get { return this._specificEnergy; }
            internal set { this._specificEnergy = value; }
        }

        /// <summary>
        /// Unlike PowerAtPosition, this and EtaAtPosition start as empty dictionaries, so entries
        /// can be added by key without assigning a dictionary first.
        /// </summary>
        private Dictionary<PowerPosition, double> _torqueAtPosition = new Dictionary<PowerPosition, double>();
        /// <summary>
        /// TorqueAtPosition
        /// </summary>
        public Dictionary<PowerPosition, double> TorqueAtPosition
        {
            get { return _torqueAtPosition; }
            set { _torqueAtPosition = value; }
        }

        private Dictionary<PowerPosition, double> _etaAtPosition = new Dictionary<PowerPosition, double>();
        /// <summary>
        /// EtaAtPosition
        /// </summary>
        public Dictionary<PowerPosition, double> EtaAtPosition
        {
            get { return _etaAtPosition; }
            set { _etaAtPosition = value; }
        }

        private double _current;
        /// <summary>
        /// Current
        /// </summary>
        public double Current
        {
            get { return this._current; }
            set { this._current = value; }
        }
        private double _etaTotal;
        /// <summary>
        /// EtaTotal
        /// </summary>
        public double EtaTotal
        {
            get { return this._etaTotal; }
            set { this._etaTotal = value; }
        }

        private double _etaHydraulic;
        /// <summary>
        /// EtaHydraulic
        /// </summary>
        public double EtaHydraulic
        {
            get { return this._etaHydraulic; }
            set { this._etaHydraulic = value; }
        }

        /// <summary>
        /// Motor forces
        /// </summary>
        private double[] _force;
        /// <summary>
        /// GetForce.
        /// </summary>
        public double[] Force
        {
            // Returns the stored array itself; it is null until something assigns it.
            get { return this._force; }
            set { this._force = value; }
        }
        #endregion
        #region --Methods --
        public override string  ToString()
        {
           StringBuilder sb = new StringBuilder();
           // Parts are appended with no separator, so Speed 1450, Flow 20 and Head 30 yield
           // "Optimal Curve Speed: 1450Flow:20Head:30"; numbers use the current culture's
           // formatting.
           sb.Append(string.Format("Optimal Curve Speed: {0}", this.Speed));
           sb.Append(string.Format("Flow:{0}", this.Flow));
           sb.Append(string.Format("Head:{0}", this.Head));
            // Throws NullReferenceException if PowerAtPosition was never assigned; each entry adds
            // its key name and value in dictionary enumeration order.
            foreach (var point in this.PowerAtPosition)
            {
                sb.Append(string.Format("PowerPoint:{0} = {1}", point.Key, point.Value));
            }
            return sb.ToString();
        }
        #endregion
    }
}
