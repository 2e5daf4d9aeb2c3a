/*
 * Holds the errors found when validating an entity. A null list is replaced by an empty one, so
 * HasError is true exactly when at least one error exists.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model
{
    public class EntityValidationResult
    {
        public IList<ValidationResult> Errors { get; private set; }
        public bool HasError { get { return Errors.Count > 0; } }

        public EntityValidationResult(IList<ValidationResult> errors = null)
        {
            Errors = errors ?? new List<ValidationResult>();
        }
    }
}
