/*
 * Describes one operating point to search for by flow, total head and static head, together with a
 * system curve, all serialized as data members.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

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
