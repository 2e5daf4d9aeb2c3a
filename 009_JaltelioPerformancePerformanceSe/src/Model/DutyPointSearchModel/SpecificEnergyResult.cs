/*
 * Data-contract record of one operating point, giving its flow, head, speed, torque and specific
 * energy, with every property marked for serialization by [DataMember].
 */
using System.Runtime.Serialization;

using Jaltelio.Performance.PerformanceService.Model;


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
