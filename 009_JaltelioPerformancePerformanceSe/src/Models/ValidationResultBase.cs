/*
 * Base for results: isValid starts true, and ErrorMessage holds an Exception rather than text.
 */
using System;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ValidationResultBase
    {
        public ValidationResultBase()
        {
            isValid = true;
        }

        public Exception ErrorMessage { get; set; }
        public bool isValid { get; set; }
    }
}
