/*
 * Checks a duty-point search request question by question and stops at the first problem found. It
 * returns a response whose ValidationErrors holds the message or messages for that one failure.
 * Each question is checked in order: ValidationHelper on the question itself and on its Fluid,
 * fluid consistency, configuration presence, and, when DutyPoints is non-null, each duty point and
 * the pump coupling. An empty error list means the request passed. Zero or NaN counts as "not
 * defined" throughout.
 */
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jaltelio.Performance.PerformanceService.Helpers
{
    public class DutyPointRequestValidationHelper : IDutyPointRequestValidationHelper
    {
        public DutyPointRequestValidationHelper()
        {
        }

        public DutyPointSearchResponse ValidateRequest(DutyPointSearchRequest request)
        {
            if (request.Questions == null)
            {
                // With no questions at all, ValidationErrors is left unset rather than empty.
                return new DutyPointSearchResponse();
            }

            var questions = request.Questions.ToArray();

            // The list is created up front so later checks can Add to it. Entity-validation
            // failures replace it with every message that entity produced.
            var response = new DutyPointSearchResponse { ValidationErrors = new List<string>() };

            foreach (var q in questions)
            {
                // Null questions are skipped here. DutyPointSearchManager reports them as "The
                // question is null".
                if (q != null)
                {
                    var result = ValidationHelper.ValidateEntity(q);
                    if (result.HasError)
                    {
                        response.ValidationErrors = result.Errors.Select(e => e.ErrorMessage).ToList();
                        return response;
                    }

                    result = ValidationHelper.ValidateEntity(q.Fluid);
                    if (result.HasError)
                    {
                        response.ValidationErrors = result.Errors.Select(e => e.ErrorMessage).ToList();
                        return response;
                    }

                    var errorMessage = this.ValidateFluid(q.Fluid);
                    if (errorMessage != null)
                    {
                        response.ValidationErrors.Add(errorMessage);
                        return response;
                    }

                    if (q.Configurations == null)
                    {
                        response.ValidationErrors.Add("No configuration IDs were provided");
                        return response;
                    }

                    if (q.Configurations.Any(c => c == null))
                    {
                        response.ValidationErrors.Add("A configuration cannot be null");
                        return response;
                    }

                    // Coupling and pump count are only checked when DutyPoints is non-null,
                    // including when it is empty. A shaft-power question with null DutyPoints
                    // skips them.
                    if (q.DutyPoints != null)
                    {
                        // Duty points and operating shaft power are mutually exclusive. Either one
                        // alone, or neither, passes.
                        if (q.DutyPoints != null && q.DutyPoints.Any() && q.OperatingShaftPower != null && q.OperatingShaftPower.Any())
                        {
                            response.ValidationErrors.Add("Both operating shaft power and duty point defined.");
                            return response;
                        }

                        foreach (var d in q.DutyPoints)
                        {
                            if (d == null)
                            {
                                response.ValidationErrors.Add("An undefined duty point has been sent.");
                                return response;
                            }

                            result = ValidationHelper.ValidateEntity(d);
                            if (result.HasError)
                            {
                                response.ValidationErrors = result.Errors.Select(e => e.ErrorMessage).ToList();
                                return response;
                            }

                            errorMessage = this.ValidateDutyPoint(d);
                            if (errorMessage != null)
                            {
                                response.ValidationErrors.Add(errorMessage);
                                return response;
                            }
                        }

                        errorMessage = this.ValidateSystem(q);
                        if (errorMessage != null)
                        {
                            response.ValidationErrors.Add(errorMessage);
                            return response;
                        }
                    }
                }
            }

            return response;
        }

        private string ValidateDutyPoint(DutyPoint dutyPoint)
        {
            if (dutyPoint == null)
            {
                return "DutyPoint is undefined. Either define a dutypoint or leave the collection empty.";
            }

            // Check if the value is set to anything, and not just defaults
            if (!this.IsDefined(dutyPoint.Flow) || !this.IsDefined(dutyPoint.TotalHead))
            {
                return "Dutypoint is not properly defined.";
            }

            return null;
        }

        private string ValidateFluid(Fluid fluid)
        {
            // At least one of the three values must be set. Concentration alone passes every later
            // check.
            if (!this.IsDefined(fluid.Density) && !this.IsDefined(fluid.Viscosity) && !this.IsDefined(fluid.Concentration))
            {
                return "The fluid has not been properly defined.";
            }

            // A density outside 998–1002 or a viscosity above 2.0 marks a non-water fluid, which
            // cannot also carry a concentration. For example, density 1050 with concentration 5 is
            // rejected, while density 1000, viscosity 1 and concentration 5 pass here.
            if (this.IsDefined(fluid.Density) && (fluid.Density < 998.0 || fluid.Density > 1002.0)
                || this.IsDefined(fluid.Viscosity) && fluid.Viscosity > 2.0)
            {
                if (this.IsDefined(fluid.Concentration))
                {
                    return "Both ordninary fluid and sludge has been defined.";
                }
            }

            // Density and viscosity must be given as a pair.
            if (this.IsDefined(fluid.Density) && !this.IsDefined(fluid.Viscosity))
            {
                return "Viscosity has not been defined.";
            }

            if (!this.IsDefined(fluid.Density) && this.IsDefined(fluid.Viscosity))
            {
                return "Density has not been defined.";
            }

            return null;
        }

        private string ValidateSystem(Question question)
        {
            // The defaulted, upper-cased value stays on the question, so later code reading
            // PumpCoupling sees the normalised form.
            if (string.IsNullOrEmpty(question.PumpCoupling))
            {
                question.PumpCoupling = "SINGLE";
            }

            question.PumpCoupling = question.PumpCoupling.ToUpper();
            // "serial" becomes "SERIAL", and with NumberOfPumps 1 it fails. Couplings other than
            // these three names pass without error.
            switch (question.PumpCoupling)
            {
                case "SINGLE":
                    if (question.NumberOfPumps != 1)
                    {
                        return "You can only have one pump on a single system.";
                    }

                    break;
                case "PARALLEL":
                case "SERIAL":
                    if (question.NumberOfPumps < 2)
                    {
                        return "At least 2 pumps are needed for a parallel/serial system.";
                    }
                    break;
            }

            return null;
        }

        private bool IsDefined(double value)
        {
            // Magnitudes below 1e-42 count as unset. Negative values count as set.
            if (double.IsNaN(value) || Math.Abs(value) < 1e-42)
            {
                return false;
            }

            return true;
        }
    }
}
