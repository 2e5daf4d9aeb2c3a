/*
 * Holds the conditions a pump is evaluated against: fluid properties, supply voltage, regulation
 * type, the duty point and system curve, speed bounds, and limits on head, power at a chosen
 * position, current and temperature. Assigning DutyPoint keeps SystemType in step with whether a
 * duty point exists.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations.Model
{
    public class Application
    {
        private DutyPoint _dutyPoint;

        public Application()
        {
            FluidType = FluidType.CleanWater;
            RelativeDensity = 1;
            RelativeViscosity = 1;
            // Starts as NaN rather than 0, so any numeric comparison against it is false until a
            // real value is assigned.
            MaxTemperature = double.NaN;
            DutyClass = DutyClass.S1;
        }
        public FluidType FluidType { get; set; }
        public double RelativeDensity { get; set; }
        public double RelativeViscosity { get; set; }
        public int Voltage { get; set; }
        public RegulationType RegulationType { get; set; }
        public DutyPoint DutyPoint
        {
            get => _dutyPoint;
            // A non-null point changes NoDutyPoint to QuadCurve but leaves any other SystemType
            // alone; null always forces NoDutyPoint. Example: NoDutyPoint, assign a point, becomes
            // QuadCurve.
            set
            {
                _dutyPoint = value;
                if (value != null && SystemType == SystemType.NoDutyPoint)
                {
                    SystemType = SystemType.QuadCurve;
                }
                if (value == null)
                {
                    SystemType = SystemType.NoDutyPoint;
                }
            }
        }
        public SystemType SystemType { get; set; }
        public SystemCurve SystemCurve { get; set; }
        public double MaxSpeed { get; set; }
        public double MinSpeed { get; set; }
        public double HeadLimitMax { get; set; }
        public double MaxHead { get; set; }
        public double MaxPowerAtPosition { get; set; }
        public PowerPosition Position { get; set; }
        public double MaxCurrent { get; set; }
        public double MaxTemperature { get; set; }
        public DutyClass DutyClass { get; set; }
    }
}
