/*
 * Carries an installation as a single Type string.
 */
using System;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class Installation
    {
        public string Type { get; set; }
    }
}
