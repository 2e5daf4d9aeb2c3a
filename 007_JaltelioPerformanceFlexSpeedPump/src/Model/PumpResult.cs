using Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    /// <summary>
    /// Takes IsValid and Message from ValidationResult. PumpCalculator returns it either early with
    /// only the validation outcome or with the computed limits filled in.
    /// </summary>
    public class PumpResult : ValidationResult
    {
        #region --Construction
        public PumpResult(bool isValid, string message)
        {
            this.IsValid = isValid;
            this.Message = message;
        }

        /// <summary>
        /// A null result leaves IsValid and Message at their ValidationResult defaults instead of
        /// throwing.
        /// </summary>
        public PumpResult(ValidationResult result)
        {
            if (result == null)
            {
                return;
            }

            this.IsValid = result.IsValid;
            this.Message = result.Message;
        }
        #endregion

        #region --Access--
        /// <summary>
        /// Bep. 
        /// </summary>
        private BestEfficiencyPoint _bep;
        /// <summary>
        /// Bep.
        /// </summary>
        public BestEfficiencyPoint Bep
        {
            get { return this._bep; }
            internal set { this._bep = value; }
        }

        /// <summary>
        /// Max curve at max speed.
        /// </summary>
        private FieldCurve _maxCurve;
        /// <summary>
        /// Max curve at max speed.
        /// </summary>
        public FieldCurve MaxCurve
        {
            get { return this._maxCurve; }
            internal set { this._maxCurve = value; }
        }

        /// <summary>
        /// Max curve at min speed.
        /// </summary>
        private FieldCurve _minCurve;
        /// <summary>
        /// Max curve at min speed.
        /// </summary>
        public FieldCurve MinCurve
        {
            get { return this._minCurve; }
            internal set { this._minCurve = value; }
        }

        /// <summary>
        /// Test point.
        /// </summary>
        private DutyPointResult _dutyPoint;
        /// <summary>
        /// Test point.
        /// </summary>
        public DutyPointResult DutyPoint
        {
            get { return this._dutyPoint; }
            internal set { this._dutyPoint = value; }
        }

        /// <summary>
        /// Drive performance. Models VFD performance.
        /// </summary>
        private DrivePerformance _drivePerformance = null;
        /// <summary>
        /// Drive performance. Models VFD performance.
        /// </summary>
        public DrivePerformance DrivePerformance
        {
            get { return this._drivePerformance; }
            internal set { this._drivePerformance = value; }
        }

        private double _maxSpeed;
        /// <summary>
        /// Maximum speed of system.
        /// </summary>
        public double MaxSpeed
        {
            get { return this._maxSpeed; }
            internal set { this._maxSpeed = value; }
        }

        private double _minSpeed;
        /// <summary>
        /// Minimum speed of system.
        /// </summary>
        public double MinSpeed
        {
            get { return this._minSpeed; }
            internal set { this._minSpeed = value; }
        }
        private double _maxCurrentAtVoltage;
        /// <summary>
        /// MaxCurrentAtVoltage
        /// </summary>
        public double MaxCurrentAtVoltage
        {
            get { return this._maxCurrentAtVoltage; }
            internal set { this._maxCurrentAtVoltage = value; }
        }

        private double _minCurrentAtVoltage;
        /// <summary>
        /// MinCurrentAtVoltage
        /// </summary>
        public double MinCurrentAtVoltage
        {
            get { return this._minCurrentAtVoltage; }
            internal set { this._minCurrentAtVoltage = value; }
        }
        private double _maxCurrentAtMaxVoltage;
        /// <summary>
        /// MaxCurrentAtMaxVoltage
        /// </summary>
        public double MaxCurrentAtMaxVoltage
        {
            get { return this._maxCurrentAtMaxVoltage; }
            internal set { this._maxCurrentAtMaxVoltage = value; }
        }

        private double _maxCurrentAtMinVoltage;
        /// <summary>
        /// MaxCurrentAtMinvoltage
        /// </summary>
        public double MaxCurrentAtMinVoltage
        {
            get { return this._maxCurrentAtMinVoltage; }
            internal set { this._maxCurrentAtMinVoltage = value; }
        }

        /// <summary>
        /// MaxFlow and MinFlow cover the whole required speed range, not one curve.
        /// </summary>
        private double _maxFlow;
        /// <summary>
        /// Maximum flow of system, throughout required speed range.
        /// </summary>
        public double MaxFlow
        {
            get { return this._maxFlow; }
            internal set { this._maxFlow = value; }
        }

        private double _minFlow;
        /// <summary>
        /// Minimum flow of system, throughout required speed range.
        /// </summary>
        public double MinFlow
        {
            get { return this._minFlow; }
            internal set { this._minFlow = value; }
        }

        private double _maxHead;
        /// <summary>
        /// MaxHead
        /// </summary>
        public double MaxHead
        {
            get { return this._maxHead; }
            internal set { this._maxHead = value; }
        }

        private double _minHead;
        /// <summary>
        /// MinHead
        /// </summary>
        public double MinHead
        {
            get { return this._minHead; }
            internal set { this._minHead = value; }
        }

        #endregion
    }
}
