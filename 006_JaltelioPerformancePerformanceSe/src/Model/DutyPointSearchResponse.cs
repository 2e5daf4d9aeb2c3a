/*
 * Returns search answers along with the inherited validation errors. The constructor starts
 * Answers as an empty array, so an unfilled response serializes an empty collection rather than
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Model
{
    [DataContract]
    public class DutyPointSearchResponse : BaseResponse
    {
        [DataMember]
        public IEnumerable<Answer> Answers { get; set; }

        public DutyPointSearchResponse()
        {
            Answers = new Answer[0];
        }
    }
}
