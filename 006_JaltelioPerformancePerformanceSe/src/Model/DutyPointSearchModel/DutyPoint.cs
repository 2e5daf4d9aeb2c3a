/*
 * Describes a requested operating point by flow, total head and static head, optionally with the
 * system curve it lies on.
 */
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class DutyPoint
    {
        [DataMember]
        public double Flow { get; set; }
        [DataMember]
        public double TotalHead { get; set; }
        [DataMember]
        public double StaticHead { get; set; }
        [DataMember]
        public SystemCurve SystemCurve { get; set; }
    }
}
