/*
 * Groups parallel arrays of flow, head, NPSH, speed and power factor, plus power arrays keyed by
 * PowerPosition.
 */
using System.Collections.Generic;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class CrossCurveData
    {
        public double[] Flow { get; internal set; }
        public double[] Head { get; internal set; }
        public double[] NpshFlow { get; internal set; }
        public double[] NpshHead { get; internal set; }
        /// <summary>
        /// Starts empty, so indexing a position that was never added throws KeyNotFoundException.
        /// </summary>
        public Dictionary<PowerPosition, double[]> PowerAtPosition { get; internal set; } = new Dictionary<PowerPosition, double[]>();
        public double[] Speed { get; internal set; }
        public double[] PowerFactor { get; internal set; }
    }
}
