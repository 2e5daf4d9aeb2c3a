/*
 * Holds the outcome of evaluating a pump at a duty point: speed, NPSH, power and torque per
 * PowerPosition, power factor, efficiencies, current, the system curve, cross curves and forces.
 * Most setters are internal, so the numbers are filled by code in the same assembly. When
 * CriteriaWereMet is false, Message carries the explanation and ToString returns it instead of a
 * summary.
 */
using System.Collections.Generic;
using System.Text;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class DutyPointResult
    {
        public DutyPointResult()
        { }
        public double Speed { get; internal set; }
        public double DutyPointNpsh { get; internal set; }
        /// <summary>
        /// Pre-seeded with 0 for all four positions so any of them can be read before a calculation
        /// fills in a value.
        /// </summary>
        public Dictionary<PowerPosition, double> PowerAtPosition { get; internal set; } = new Dictionary<PowerPosition, double>()
        {
            { PowerPosition.Input, 0 },
            { PowerPosition.Vfd, 0 },
            { PowerPosition.Motor, 0 },
            { PowerPosition.Hydraulic, 0 },
        };
        /// <summary>
        /// Seeded with zeros the same way, but this map has a public setter and can be replaced
        /// wholesale.
        /// </summary>
        public Dictionary<PowerPosition, double> TorqueAtPosition { get; set; } = new Dictionary<PowerPosition, double>
        {
            { PowerPosition.Input, 0 },
            { PowerPosition.Vfd, 0 },
            { PowerPosition.Motor, 0 },
            { PowerPosition.Hydraulic, 0 },
        };
        public double PowerFactor { get; internal set; }
        public SystemCurve SystemCurve { get; internal set; } = new SystemCurve();
        public bool CriteriaWereMet { get; internal set; }
        public string Message { get; internal set; } = string.Empty;
        /// <summary>
        /// The setter is private, so this starts as an empty CrossCurveData and changes only from
        /// inside this class.
        /// </summary>
        public CrossCurveData CrossCurveFlow { get; private set; } = new CrossCurveData();
        private void SetCrossCurveFlow(CrossCurveData value)
        {
            CrossCurveFlow = value;
        }

        public CrossCurveData CrossCurveSpeed { get; private set; } = new CrossCurveData();
        private void SetCrossCurveSpeed(CrossCurveData value)
        {
            CrossCurveSpeed = value;
        }

        public OptimalCurve Optimal { get; internal set; } = new OptimalCurve();
        public double Current { get; internal set; }
        public double EtaTotal { get; set; }
        /// <summary>
        /// Unlike the power and torque maps this starts empty, so a position must be checked before
        /// indexing it.
        /// </summary>
        public Dictionary<PowerPosition, double> EtaAtPosition { get; set; } = new Dictionary<PowerPosition, double>();
        public double HydraulicEta { get; set; }
        public double SpecificEnergy { get; set; }
        public double RelUsage { get; set; }
        public double[] Force { get; set; }

        /// <summary>
        /// With criteria met, it joins one sentence for speed with one sentence per PowerAtPosition
        /// entry. Example: Speed 1450 gives "Pump is running at 1450 (rpm)." then "Power at point
        /// Input is 0 (kW)." and so on.
        /// </summary>
        public override string ToString()
        {
            if (CriteriaWereMet)
            {
                StringBuilder result = new StringBuilder();
                result.Append($"Pump is running at {Speed} (rpm).");
                foreach (KeyValuePair<PowerPosition, double> kvp in PowerAtPosition)
                {
                    result.Append($"Power at point {kvp.Key} is {kvp.Value} (kW).");
                }
                return result.ToString();
            }
            else
            {
                return Message;
            }
        }
    }
}
