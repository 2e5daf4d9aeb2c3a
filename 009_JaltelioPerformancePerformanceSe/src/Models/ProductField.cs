/*
 * Holds an operating field as paired Max and Min arrays for speed, torque, flow, head, NPSH,
 * current, efficiency, power factor and power. It inherits isValid and ErrorMessage from
 * ValidationResultBase. The flex pump curve manager checks isValid before building curves and
 * reads the power arrays with Min and Max.
 */
namespace Jaltelio.Performance.PerformanceService.Models
{
    /// <summary>
    /// This class will be returned by the the calculation task to indicate the
    /// productfield for a data item.
    /// 
    /// The productfield is the field in which the product can operate for the calculated
    /// application.
    /// </summary>
    public class ProductField : ValidationResultBase
    {
        /// <summary>
        /// Leaves every array null, so callers must assign those they read.
        /// </summary>
        public ProductField()
        {
        }

        /// <summary>
        /// Allocates zero-filled arrays of curveResolution length for most Max/Min pairs.
        /// MaxInputPower, MinInputPower, the motor input power arrays and the motor efficiency
        /// arrays are not allocated here and stay null until set.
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

        /// <summary>
        /// Input power bounds; the curve manager takes their Min and Max, rounds them to one
        /// decimal and passes them to the curve builders.
        /// </summary>
        public double[] MaxInputPower { get; set; }
        public double[] MinInputPower { get; set; }

        /// <summary>
        /// Reference field for clean water. The curve manager sets it when the fluid is not clean
        /// water and then builds the water min and max curves from it before the fluid's own
        /// curves.
        /// </summary>
        public ProductField UnderlyingFieldForWater { get; set; }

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

        public double[] MaxMotorInputPower { get; set; }
        public double[] MinMotorInputPower { get; set; }

        public double[] MaxMotorEfficiency { get; set; }
        public double[] MinMotorEfficiency { get; set; }
    }
}
