/*
 * Holds arrays describing pump performance across a field of operating points: flow, head, NPSH,
 * speed and power factor, power, torque and efficiency per PowerPosition, total efficiency, flow
 * and head limits, and three force series.
 */
using System.Collections.Generic;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class FieldCurve
    {
        /// <summary>
        /// These core arrays start empty rather than null, so Length is 0 and loops run zero times
        /// before values are set. FlowLimit, HeadLimit, EtaTotal and the three force arrays have no
        /// initializer and start null.
        /// </summary>
        public double[] Flow { get; internal set; } = new double[0];
        public double[] Head { get; internal set; } = new double[0];
        public double[] NpshFlow { get; internal set; } = new double[0];
        public double[] NpshHead { get; internal set; } = new double[0];
        /// <summary>
        /// The position dictionaries start empty; a position carries data only after it has been
        /// added.
        /// </summary>
        public Dictionary<PowerPosition, double[]> PowerAtPosition { get; internal set; } = new Dictionary<PowerPosition, double[]>();
        public Dictionary<PowerPosition, double[]> TorqueAtPosition { get; internal set; } = new Dictionary<PowerPosition, double[]>();
        public double[] Speed { get; internal set; } = new double[0];
        public double[] PowerFactor { get; internal set; } = new double[0];
        public double[] FlowLimit { get; internal set; }
        public double[] HeadLimit { get; internal set; }
        public double[] EtaTotal { get; set; }
        public Dictionary<PowerPosition, double[]> EtaAtPosition { get; set; } = new Dictionary<PowerPosition, double[]>();

        public double[] ForceF1 { get; set; }
        public double[] ForceF2 { get; set; }
        public double[] ForceF3 { get; set; }
    }
}
