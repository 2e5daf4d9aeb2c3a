/*
 * A base result whose constructor marks it valid; ErrorMessage holds an Exception, not text.
 */
using System;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class ValidationResultBase
    {
        public ValidationResultBase()
        { isValid = true; }

        public Exception ErrorMessage { get; set; }

        public bool isValid { get; set; }
    }
}
