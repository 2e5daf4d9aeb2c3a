/*
 * Gives a static shortcut that creates a new EntityValidator for the type and validates once.
 */
namespace Jaltelio.Performance.PerformanceService.Model
{
    public class ValidationHelper
    {
        public static EntityValidationResult ValidateEntity<T>(T entity) where T : class
        {
            return new EntityValidator<T>().Validate(entity);
        }
    }
}
