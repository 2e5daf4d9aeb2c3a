/*
 * Carries an Answer together with its AnswerStatus and a message text.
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
