/*
 * Groups the configurations, each with its curves, that answer one question. The list starts empty
 * so callers can add to it without a null check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel
{
    [DataContract]
    public class Answer
    {
        public Answer()
        {
            Configurations = new List<ConfigurationWithCurves>();
        }
        [DataMember]
        public IList<ConfigurationWithCurves> Configurations { get; set; }
    }
}
