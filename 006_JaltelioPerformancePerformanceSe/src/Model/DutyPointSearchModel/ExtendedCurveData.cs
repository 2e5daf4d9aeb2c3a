/*
 * Bundles a system curve with two specific energy results. It is also marked Serializable, so
 * runtime serializers can handle it besides the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    [Serializable]
    public class ExtendedCurveData
    {
        [DataMember]
        public SystemCurve SystemCurve { get; set; }
        [DataMember]
        public SpecificEnergyResult SpecificEnergyAtDutyPoint { get; set; }
        [DataMember]
        public SpecificEnergyResult MinimumSpecificEnergy { get; set; }
    }
}
