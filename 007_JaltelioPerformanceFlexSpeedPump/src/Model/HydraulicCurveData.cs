/*
 * Holds the Q, H and P curve arrays at NominalSpeed, and separate NPSH arrays with their own
 * nominal speed.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class HydraulicCurveData
    {
        public HydraulicCurveData()
        {
            // Q, H and P start as 30 zeros each, while NpshQ and NpshH are left null until
            // assigned.
            Q = new double[30];
            H = new double[30];
            P = new double[30];
        }
        public double[] Q { get; set; }
        public double[] H { get; set; }
        public double[] P { get; set; }
        public double NominalSpeed { get; set; }
        public double[] NpshQ { get; set; }
        public double[] NpshH { get; set; }
        public double NpshNominalSpeed { get; set; }
        /// <summary>
        /// Starts at 2 unless assigned.
        /// </summary>
        public double NsphScalingExponent { get; set; } = 2;
    }
}
