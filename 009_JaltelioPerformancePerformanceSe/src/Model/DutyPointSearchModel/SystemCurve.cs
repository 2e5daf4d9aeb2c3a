/*
 * Data contract with three double arrays, Flow, Head and Coefficients, each serialized as a data
 * member; any of them may be null.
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
