/*
 * Groups extra results attached to a curve: a system curve and two specific energy results, one at
 * the duty point and one minimum.
 */
using System;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [Serializable]
    [DataContract]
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
