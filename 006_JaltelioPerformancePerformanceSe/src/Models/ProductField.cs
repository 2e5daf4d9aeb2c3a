/*
 * Collects the upper and lower bound curves of a product field as parallel double arrays. These
 * cover speed, torque, flow, head, NPSH, current at both voltage limits, power factor,
 * efficiencies and power. The sized constructor allocates most of these arrays at one common
 * length. The remaining curves, and the nested field used for water, are left for other code to
 * assign. As a ValidationResultBase, each instance starts with isValid set to true and no error.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    /// <summary>
    /// Wrapper class that combines actual values and its underlying field values in a single class.
    /// Complete instance of Product field class. It contains all default, limit and range information
    /// </summary>
    public class ProductField : ValidationResultBase
    {
        #region Constructors

        /// <summary>
        /// Leaves every array and UnderlyingFieldForWater null, so callers must assign them before
        /// indexing.
        /// </summary>
        public ProductField()
        {
        }

        /// <summary>
        /// Allocates 30 zero-filled arrays of length curveResolution. A value of 0 gives empty
        /// arrays, and a negative value throws OverflowException. The input-power and motor arrays
        /// are not allocated here and stay null.
        /// </summary>
        public ProductField(int curveResolution)
        {
            MaxSpeed = new double[curveResolution];
            MinSpeed = new double[curveResolution];
            MaxTorque = new double[curveResolution];
            MinTorque = new double[curveResolution];
            MaxFlow = new double[curveResolution];
            MinFlow = new double[curveResolution];
            MaxHead = new double[curveResolution];
            MinHead = new double[curveResolution];
            MaxNpshFlow = new double[curveResolution];
            MinNpshFlow = new double[curveResolution];
            MaxNpsh3PercFlow = new double[curveResolution];
            MinNpsh3PercFlow = new double[curveResolution];
            MaxNpshHead = new double[curveResolution];
            MinNpshHead = new double[curveResolution];
            MaxNpsh3PercHead = new double[curveResolution];
            MinNpsh3PercHead = new double[curveResolution];
            MinCurrentAtMinVoltage = new double[curveResolution];
            MaxCurrentAtMinVoltage = new double[curveResolution];
            MinCurrentAtMaxVoltage = new double[curveResolution];
            MaxCurrentAtMaxVoltage = new double[curveResolution];
            MaxEfficiencyForDriveUnit = new double[curveResolution];
            MinEfficiencyForDriveUnit = new double[curveResolution];
            MaxEfficiencyForPump = new double[curveResolution];
            MinEfficiencyForPump = new double[curveResolution];
            MaxEfficiencyTotal = new double[curveResolution];
            MinEfficiencyTotal = new double[curveResolution];
            MaxPower = new double[curveResolution];
            MinPower = new double[curveResolution];
            MinPowerFactor = new double[curveResolution];
            MaxPowerFactor = new double[curveResolution];
        }

        #endregion Constructors

        /// <summary>
        /// Neither constructor allocates these two arrays, so they stay null until they are
        /// assigned.
        /// </summary>
        public double[] MaxInputPower { get; set; }
        public double[] MinInputPower { get; set; }

        /// <summary>
        /// This field gives information about the curves of the underlying field. This underlying field has similar characteristicswith respect to duty point and design conditions but has different motor and number of poles.
        /// </summary>
        public ProductField UnderlyingFieldForWater { get; set; }

        /// <summary>
        /// Each array the sized constructor allocates has curveResolution entries. With 50, for
        /// example, MaxSpeed through MinEfficiencyTotal all hold 50 zeros.
        /// </summary>
        public double[] MaxSpeed { get; set; }
        public double[] MinSpeed { get; set; }
        public double[] MaxTorque { get; set; }
        public double[] MinTorque { get; set; }
        public double[] MaxFlow { get; set; }
        public double[] MinFlow { get; set; }
        public double[] MaxHead { get; set; }
        public double[] MinHead { get; set; }
        public double[] MaxNpshHead { get; set; }
        public double[] MinNpshHead { get; set; }
        public double[] MaxNpshFlow { get; set; }
        public double[] MinNpshFlow { get; set; }
        public double[] MaxNpsh3PercHead { get; set; }
        public double[] MinNpsh3PercHead { get; set; }
        public double[] MaxNpsh3PercFlow { get; set; }
        public double[] MinNpsh3PercFlow { get; set; }
        public double[] MaxCurrentAtMinVoltage { get; set; }
        public double[] MaxCurrentAtMaxVoltage { get; set; }
        public double[] MaxPowerFactor { get; set; }
        public double[] MaxEfficiencyForDriveUnit { get; set; }
        public double[] MaxEfficiencyForPump { get; set; }
        public double[] MaxEfficiencyTotal { get; set; }
        public double[] MaxPower { get; set; }
        public double[] MinPower { get; set; }
        public double[] MinCurrentAtMaxVoltage { get; set; }
        public double[] MinCurrentAtMinVoltage { get; set; }
        public double[] MinPowerFactor { get; set; }
        public double[] MinEfficiencyForDriveUnit { get; set; }
        public double[] MinEfficiencyForPump { get; set; }
        public double[] MinEfficiencyTotal { get; set; }
        /// <summary>
        /// These four motor curves are never allocated by a constructor, so they may be null even
        /// on a sized instance.
        /// </summary>
        public double[] MaxMotorInputPower { get; set; }
        public double[] MinMotorInputPower { get; set; }
        public double[] MaxMotorEfficiency { get; set; }
        public double[] MinMotorEfficiency { get; set; }
    }
}
