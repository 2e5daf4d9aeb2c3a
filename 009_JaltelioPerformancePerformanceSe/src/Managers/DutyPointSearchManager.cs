/*
 * Answers each question of a duty-point search by asking the configuration curve manager for the
 * curves of every configuration it names, then filtering and sorting those curves. A question with
 * any operating shaft power entries is answered from them; otherwise its duty points, pump count
 * and coupling are used. Failures are handled per question: an exception is logged to the database
 * and turned into an error message, and the remaining questions are still answered.
 * request.Questions must be non-null, since it is read before any exception handling.
 */
using Jaltelio.Performance.PerformanceService.Extensions;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class DutyPointSearchManager : IDutyPointSearchManager
    {
        private readonly IDatabaseService databaseService;
        private readonly IConfigurationCurveManager configurationCurveManagerFlexPump;

        public DutyPointSearchManager(
            IDatabaseService databaseService,
            IConfigurationCurveManager configurationCurveManagerFlexPump)
        {
            this.databaseService = databaseService;
            this.configurationCurveManagerFlexPump = configurationCurveManagerFlexPump;
        }

        public DutyPointSearchResponse DutyPointSearch(DutyPointSearchRequest request)
        {
            var questions = request.Questions.ToArray();

            var answers = new List<Answer>();
            var validationErrors = new List<string>();

            foreach (var q in questions)
            {
                var answer = this.AnswerQuestion(q);
                // A status other than Ok or Error adds nothing to either list.
                if (answer.Status == AnswerStatus.Ok)
                {
                    answers.Add(answer.Answer);
                }

                if (answer.Status == AnswerStatus.Error)
                {
                    validationErrors.Add(answer.Message);
                }
            }

            // Answers and errors are collected separately. When some questions fail, answers no
            // longer line up by position with the questions.
            var response = new DutyPointSearchResponse { Answers = answers.ToArray(), ValidationErrors = validationErrors };

            return response;
        }

        private AnswerWrapper AnswerQuestion(Question q)
        {
            try
            {
                if (q == null)
                {
                    return new AnswerWrapper
                    {
                        Status = AnswerStatus.Error,
                        Message = "The question is null"
                    };
                }

                var answer = new Answer();

                var configurations = new List<ConfigurationWithCurves>();

                // A null Configurations throws here and is reported through the catch below as a
                // calculation error.
                foreach (var c in q.Configurations)
                {
                    // Operating shaft power takes precedence. Request validation rejects questions
                    // that carry both it and duty points.
                    if (q.OperatingShaftPower != null && q.OperatingShaftPower.Any())
                    {
                        var configurationWithCurves =
                            this.configurationCurveManagerFlexPump.GetConfigurationWithCurves(
                                c,
                                q.Fluid,
                                q.OperatingShaftPower);

                        configurations.Add(configurationWithCurves);
                    }
                    else
                    {
                        var configurationWithCurves =
                            this.configurationCurveManagerFlexPump.GetConfigurationWithCurves(
                                c,
                                q.Fluid,
                                q.DutyPoints,
                                q.NumberOfPumps,
                                q.PumpCoupling);

                        configurations.Add(configurationWithCurves);
                    }
                }

                foreach (var config in configurations)
                {
                    // Null curves are dropped, and the rest are ordered by CurveType, then
                    // CurveIndex. The LINQ query is deferred, so filtering and sorting run when
                    // Curves is enumerated.
                    config.Curves = config.Curves
                        .Where(c => c != null)
                        .OrderBy(c => c.CurveType)
                        .ThenBy(c => c.CurveIndex);

                    answer.Configurations.Add(config);
                }

                return new AnswerWrapper { Status = AnswerStatus.Ok, Answer = answer };
            }
            catch (Exception e)
            {
                // The database log gets the stack trace, while the caller sees only the exception
                // message.
                this.databaseService.AddLog("Error", e.Message + ":" + e.StackTrace);
                return new AnswerWrapper
                {
                    Status = AnswerStatus.Error,
                    Message = "Error occured during calculations: " + e.Message
                };
            }
        }
    }
}
