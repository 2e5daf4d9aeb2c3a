/*
 * Returns the search answers along with the validation error list inherited from BaseResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Model
{
    [DataContract]
    public class DutyPointSearchResponse : BaseResponse
    {
        [DataMember]
        public IEnumerable<Answer> Answers { get; set; }

        public DutyPointSearchResponse()
        {
            // An empty array, not null, is serialized when no answers are added.
            Answers = new Answer[] { };
        }
    }
}
