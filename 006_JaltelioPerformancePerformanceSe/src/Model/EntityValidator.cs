using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Jaltelio.Performance.PerformanceService.Model
{
    /// <summary>
    /// TryValidateObject checks only the entity's own properties. It does not descend into nested
    /// objects or collection items, so those need their own Validate call.
    /// </summary>
    public class EntityValidator<T> where T: class
    {
        // Validate one entity against the data annotations of its properties
        public EntityValidationResult Validate(T entity)
        {
            // Return a validation error if the given entity is not defined
            if (entity == null)
            {
                // Null input is reported as an ordinary error rather than an exception.
                return new EntityValidationResult(new[] { new ValidationResult("Entity not defined")});
            }
            // Create and fill the list of the possible validation errors
            var validationErrors = new List<ValidationResult>();
            // define the validation context
            var validationContext = new ValidationContext(entity, null, null);
            // Validate the given entity. Set validateAllProperties to TRUE to force the validator to also check the [Required] attributes
            Validator.TryValidateObject(entity, validationContext, validationErrors, validateAllProperties: true);
            // Compile/return the complete list of validation errors
            return new EntityValidationResult(validationErrors);
        }
    }
}
