/*
 * Wraps the questions of one duty point search call; Required fails only when Questions is null,
 * so an empty collection passes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Model
{
    [DataContract]
    public class DutyPointSearchRequest
    {
        [DataMember]
        [Required]
        public IEnumerable<Question> Questions { get; set; }
      
    }
}
