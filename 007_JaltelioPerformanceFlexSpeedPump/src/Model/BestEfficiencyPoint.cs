/*
 * Holds flow, head and NPSH at one point; the values are set only inside this assembly, and
 * ToString prints all three.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class BestEfficiencyPoint
    {
        public BestEfficiencyPoint()
        {
        }
        public double Flow { get; internal set; }
        public double Head { get; internal set; }
        public double Npsh { get; internal set; }
        public override string ToString() => $"Flow={Flow}, Head={Head}, Npsh={Npsh}";
    }
}
