/*
 * Runs data annotation validation on an object and wraps the failures in a result whose HasError
 * is true once any failure is collected.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model
{
    public class EntityValidationResult
    {
        public IList<ValidationResult> Errors { get; private set; }
        public bool HasError => Errors.Count > 0;

        public EntityValidationResult(IList<ValidationResult> errors = null)
        {
            Errors = errors ?? new List<ValidationResult>();
        }
    }

    public class EntityValidator<T> where T : class
    {
        public EntityValidationResult Validate(T entity)
        {
            // Null input gives one "Entity not defined" error instead of an exception.
            if (entity == null)
                return new EntityValidationResult(new ValidationResult[] { new ValidationResult("Entity not defined") });

            var validationResults = new List<ValidationResult>();
            var context = new ValidationContext(entity, null, null);

            // True checks every property attribute, not only Required; nested objects such as a
            // Question's Fluid are not validated recursively.
            Validator.TryValidateObject(entity, context, validationResults, true);

            return new EntityValidationResult(validationResults);
        }
    }
}
