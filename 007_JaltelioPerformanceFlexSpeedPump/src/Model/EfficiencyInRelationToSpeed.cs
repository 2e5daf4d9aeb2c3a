/*
 * Stores a fixed table of five rows relating load and speed percentages to speed, power,
 * efficiency and power factor.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class EfficiencyInRelationToSpeed
    {
        /// <summary>
        /// Every array gets length 5 and starts zero-filled, so valid indexes are 0 to 4 and the
        /// six arrays stay aligned row by row.
        /// </summary>
        public EfficiencyInRelationToSpeed()
        {
            LoadPercentage = new int[5];
            SpeedPercentage = new int[5];
            Power = new double[5];
            Speed = new int[5];
            Efficiency = new double[5];
            PowerFactor = new double[5];
        }
        public int[] LoadPercentage { get; internal set; }
        public int[] SpeedPercentage { get; internal set; }
        public int[] Speed { get; internal set; }
        public double[] Power { get; internal set; }
        public double[] Efficiency { get; internal set; }
        public double[] PowerFactor { get; internal set; }
    }
}
