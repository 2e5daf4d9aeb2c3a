/*
 * Validation attribute that accepts a value only when its ToString() text matches an entry in a
 * comma-separated list; null is governed by AllowNull.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Jaltelio.Performance.PerformanceService.Models.CustomAttribute
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class AllowedValues : ValidationAttribute
    {
        public string Values { get; set; }

        public bool AllowNull { get; set; }

        public override bool IsValid(object value)
        {
            if (value == null && AllowNull)
            {
                return true;
            }

            if (value == null && !AllowNull)
            {
                return false;
            }

            // An empty list accepts any non-null value.
            if (string.IsNullOrEmpty(Values))
            {
                // no allowed values specified
                return true;
            }

            // Entries are trimmed but the value is not, and matching is exact and case-sensitive:
            // "a, b" allows "a" and "b" but not " b" or "A".
            var allowedValues = Values.Split(',').Select(v => v.Trim()).ToList();
            return value != null && allowedValues.Contains(value.ToString());
        }

        public override string FormatErrorMessage(string name)
        {
            // {0} is the member name and {1} is the raw Values string.
            var errorMessageTemplate = ErrorMessage ?? "Allowed values for {0} are: {1}";
            return string.Format(CultureInfo.CurrentCulture, errorMessageTemplate, name, Values);
        }
    }
}
