/*
 * Holds a curve as separate arrays of X and Y point values.
 */
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class SludgeSystemCurve
    {
        [DataMember]
        public double[] XPoints { get; set; }
        [DataMember]
        public double[] YPoints { get; set; }
    }
}
