/*
 * Carries the validation error messages that derived responses return to the caller. Both
 * constructors leave the list non-null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Model {
    [DataContract]
    public class BaseResponse {
        /// <summary>
        /// Copies only the message text of each error.
        /// </summary>
        public BaseResponse(EntityValidationResult result) {
            ValidationErrors = new List<string>();
            if (result.HasError) {
                foreach (var x in result.Errors) {
                    ValidationErrors.Add(x.ErrorMessage);
                }
            }
        }

        public BaseResponse() {
            ValidationErrors = new List<string>();
        }

        [DataMember]
        public List<string> ValidationErrors { get; set; }
    }
}
