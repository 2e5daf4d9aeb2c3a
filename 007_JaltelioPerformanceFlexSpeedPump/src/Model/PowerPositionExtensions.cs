/*
 * Converts a PowerPosition to its underlying integer value by a direct cast.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public static class PowerPositionExtensions
    {
        public static int ToInt(this PowerPosition position)
        {
            return (int)position;
        }
    }
}
