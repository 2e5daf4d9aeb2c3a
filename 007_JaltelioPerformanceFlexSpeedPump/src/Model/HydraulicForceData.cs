/*
 * Holds force data sampled over a flow array at NominalSpeed.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class HydraulicForceData
    {
        public HydraulicForceData()
        {
            Q = new double[30];
            StaticForce = new double[30];
            // Three rows of 30 columns, so each row lines up with the 30 entries of Q and
            // StaticForce.
            Forces = new double[3, 30];
        }
        public double[] Q { get; set; }
        public double[] StaticForce { get; set; }
        public double[,] Forces { get; set; }
        public double NominalSpeed { get; set; }
    }
}
