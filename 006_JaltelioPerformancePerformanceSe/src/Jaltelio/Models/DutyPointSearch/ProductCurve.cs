/*
 * Holds a product's performance curves as parallel arrays of doubles, one array per quantity, so
 * the same index across the arrays describes one sampled point on the curve. Validation results
 * come from ValidationResultBase.
 */
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Models.DutyPointSearch
{
    public class ProductCurve : ValidationResultBase
    {
        /// <summary>
        /// Leaves every array null, for callers that assign the arrays themselves.
        /// </summary>
        public ProductCurve()
        {

        }
        /// <summary>
        /// Allocates fourteen zero-filled arrays of length curveResolution. InputPower,
        /// MotorInputPower and MotorEfficiency are not allocated here and stay null until set. A
        /// negative curveResolution makes the allocation throw.
        /// </summary>
        public ProductCurve(int curveResolution)
        {
            Speed = new double[curveResolution];
            Torque = new double[curveResolution];
            Flow = new double[curveResolution];
            Head = new double[curveResolution];
            Power = new double[curveResolution];
            EfficiencyPump = new double[curveResolution];
            NpshReqFlow = new double[curveResolution];
            NpshReqHead = new double[curveResolution];
            Npsh3PercFlow = new double[curveResolution];
            Npsh3PercHead = new double[curveResolution];
            CurrentMinVolt = new double[curveResolution];
            CurrentMaxVolt = new double[curveResolution];
            PowerFactor = new double[curveResolution];
            EfficiencyDriveUnit = new double[curveResolution];
        }
        public double[] InputPower { get; set; }
        public double[] Speed { get; set; }
        public double[] Torque { get; set; }
        public double[] Flow { get; set; }
        public double[] Head { get; set; }
        public double[] Power { get; set; }
        public double[] EfficiencyPump { get; set; }
        public double[] NpshReqHead { get; set; }
        public double[] NpshReqFlow { get; set; }
        public double[] Npsh3PercHead { get; set; }
        public double[] Npsh3PercFlow { get; set; }
        public double[] CurrentMinVolt { get; set; }
        public double[] CurrentMaxVolt { get; set; }
        public double[] PowerFactor { get; set; }
        public double[] EfficiencyDriveUnit { get; set; }
        public double[] MotorInputPower { get; set; }
        public double[] MotorEfficiency { get; set; }
    }
}
