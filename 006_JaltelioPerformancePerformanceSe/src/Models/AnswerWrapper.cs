/*
 * Pairs an Answer with a status and a message text for the caller.
 */
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Models
{
    public class AnswerWrapper
    {
        public AnswerStatus Status { get; set; }
        public string Message { get; set; }
        public Answer Answer { get; set; }
    }
}
