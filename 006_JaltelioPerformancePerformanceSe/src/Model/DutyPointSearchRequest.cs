/*
 * Wraps the questions of one duty point search. The Required attribute makes validation report a
 * null Questions collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Model
{
    [DataContract]
    public class DutyPointSearchRequest
    {
        [Required]
        [DataMember]
        public IEnumerable<Question> Questions { get; set; }
    }
}
