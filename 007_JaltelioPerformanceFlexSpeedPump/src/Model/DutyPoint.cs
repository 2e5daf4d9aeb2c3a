/*
 * Describes one required operating point: flow, head, static head and available NPSH, all given
 * through the constructor.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class DutyPoint
    {
        public DutyPoint(double flow, double head, double staticHead, double npshAvailable)
        {
            Flow = flow;
            Head = head;
            StaticHead = staticHead;
            NpshAvailable = npshAvailable;
        }
        public double Flow { get; set; }
        public double Head { get; set; }
        public double StaticHead { get; set; }
        public double NpshAvailable { get; set; }
        /// <summary>
        /// Defaults to 0.1 because the constructor does not set it.
        /// </summary>
        public double FractionOfRunningTime { get; set; } = 0.1;
    }
}
