/*
 * Groups the configurations, each with its curves, returned for one search answer; the list starts
 * empty so callers can add to it directly.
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
