/*
 * Offers a static shortcut that validates any reference-type entity through a new EntityValidator
 * and returns its result.
 */
namespace Jaltelio.Performance.PerformanceService.Model
{
    public class ValidationHelper
    {
        public static EntityValidationResult ValidateEntity<T>(T entity) where T : class
        {
            var validatorFactory = new EntityValidator<T>();
            return validatorFactory.Validate(entity);
        }
    }
}
