/*
 * Holds a system curve as serialized flow and head arrays, plus an array of coefficients.
 */
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class SystemCurve
    {
        [DataMember]
        public double[] Flow { get; set; }
        [DataMember]
        public double[] Head { get; set; }
        [DataMember]
        public double[] Coefficients { get; set; }
    }
}
