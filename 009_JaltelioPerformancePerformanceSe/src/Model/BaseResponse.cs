/*
 * Turns a validation result into a serializable list of error messages. One constructor copies the
 * ErrorMessage of each failure; the other starts with an empty list. The result passed in must not
 * be null.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Jaltelio.Performance.PerformanceService.Model
{
    [DataContract]
    public class BaseResponse
    {
        [DataMember]
        public List<string> ValidationErrors { get; set; }

        public BaseResponse(EntityValidationResult result)
        {
            ValidationErrors = new List<string>();

            // Valid input adds nothing, so the list stays empty rather than null.
            if (result.HasError)
            {
                foreach (var error in result.Errors)
                {
                    ValidationErrors.Add(error.ErrorMessage);
                }
            }
        }

        public BaseResponse()
        {
            ValidationErrors = new List<string>();
        }
    }
}
