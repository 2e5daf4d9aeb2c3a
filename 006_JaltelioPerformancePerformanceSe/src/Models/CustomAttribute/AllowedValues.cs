/*
 * A validation attribute that accepts a member only when its text form exactly matches one entry
 * of a comma-separated list, with switchable handling of null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

namespace Jaltelio.Performance.PerformanceService.Models.CustomAttribute
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field,
      AllowMultiple = false, Inherited = true)]
    public class AllowedValues : ValidationAttribute
    {
        public string Values { get; set; }
        public bool AllowNull { get; set; }

        public override bool IsValid(object value)
        {
            // AllowNull alone decides a null value; an unset or empty Values list accepts any
            // non-null value.
            if (value == null && AllowNull) return true;
            else if (value == null && !AllowNull) return false;
            else if (string.IsNullOrEmpty(Values)) return true;

            // Entries are trimmed, but the match is case-sensitive, which is why the PumpCoupling
            // list spells each casing; an int 2 matches through its text "2".
            List<string> lstAllowedValues = Values.Split(',').Select(v => v.Trim()).ToList();

            if (value != null && lstAllowedValues.Contains(value.ToString()))
                return true;
            else
                return false;
        }

        public override string FormatErrorMessage(string name)
        {
            string errorString = ErrorMessage ?? "Allowed values for {0} are: {1}";
            // {0} takes the member name and {1} the raw Values text, for example "Allowed values
            // for NumberOfPumps are 1, 2, 3, 4".
            return String.Format(CultureInfo.CurrentCulture, errorString, name, Values);
        }
    }
}
