/*
 * Holds a sludge system curve as two serialized arrays of X and Y coordinates.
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
