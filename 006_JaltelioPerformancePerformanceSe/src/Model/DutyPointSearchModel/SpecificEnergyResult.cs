/*
 * One serialized result point: flow, head, speed and torque, with the specific energy that goes
 * with them.
 */
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class SpecificEnergyResult
    {
        [DataMember]
        public double Flow { get; set; }
        [DataMember]
        public double Head { get; set; }
        [DataMember]
        public double Speed { get; set; }
        [DataMember]
        public double Torque { get; set; }
        [DataMember]
        public double SpecificEnergy { get; set; }
    }
}
