/*
 * Checks duty point search requests question by question and stops at the first problem. The
 * response's ValidationErrors then holds either every message from one failed
 * ValidationHelper.ValidateEntity call or a single message from the checks here. Per question the
 * order is: question entity, fluid entity, fluid rules, configuration list, duty point versus
 * shaft power, each duty point, then pump coupling. IsDefined underlies the fluid and duty point
 * rules and treats NaN and near-zero values as not given. ValidateSystem also rewrites the
 * question's PumpCoupling, so validation changes the request.
 */
using System;
using System.Linq;
using Jaltelio.Performance.PerformanceService.Interfaces;
using Jaltelio.Performance.PerformanceService.Model;
using DpModel = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;

namespace Jaltelio.Performance.PerformanceService.Helpers
{
    public class DutyPointRequestValidationHelper : IDutyPointRequestValidationHelper
    {
        /// <summary>
        /// Validates all the input in the specified request object. Stops at the first input error if any are found.
        /// </summary>
        /// <param name="request">Request object to be validated.</param>
        /// <returns>List of validation errors. Is empty if no validation error occured.</returns>
        public DutyPointSearchResponse ValidateRequest(DutyPointSearchRequest request)
        {
            // Returns without setting ValidationErrors; every later return carries a list, which
            // is empty when nothing failed.
            if (request.Questions == null)
            {
                return new DutyPointSearchResponse();
            }

            var questions = request.Questions.ToArray();
            var dutyPointSearchResponse = new DutyPointSearchResponse
            {
                ValidationErrors = new System.Collections.Generic.List<string>()
            };

            foreach (var question in questions)
            {
                // Null questions are skipped, so a request holding only nulls passes with an empty
                // list.
                if (question == null)
                {
                    continue;
                }

                var entityValidationResult = ValidationHelper.ValidateEntity(question);
                if (entityValidationResult.HasError)
                {
                    // The list is replaced by all messages of this entity, unlike the rule checks
                    // below, which each add one message.
                    dutyPointSearchResponse.ValidationErrors = entityValidationResult.Errors.Select(e => e.ErrorMessage).ToList();
                    return dutyPointSearchResponse;
                }

                entityValidationResult = ValidationHelper.ValidateEntity(question.Fluid);
                if (entityValidationResult.HasError)
                {
                    dutyPointSearchResponse.ValidationErrors = entityValidationResult.Errors.Select(e => e.ErrorMessage).ToList();
                    return dutyPointSearchResponse;
                }

                var fluidValidationError = ValidateFluid(question.Fluid);
                if (fluidValidationError != null)
                {
                    dutyPointSearchResponse.ValidationErrors.Add(fluidValidationError);
                    return dutyPointSearchResponse;
                }

                // Only a null collection is rejected; an empty one passes both configuration
                // checks.
                if (question.Configurations == null)
                {
                    dutyPointSearchResponse.ValidationErrors.Add("No configuration IDs were provided");
                    return dutyPointSearchResponse;
                }
                
                if (question.Configurations.Any(c => c == null))
                {
                    dutyPointSearchResponse.ValidationErrors.Add("A configuration cannot be null");
                    return dutyPointSearchResponse;
                }

                // At the moment SearchDutyPoint and OperatingShaftPower are NOT parhallel features.
                if (question.DutyPoints != null)
                {
                    // Reached only when DutyPoints is not null, so a question without duty points
                    // skips every check from here on, the pump coupling check included.
                    if (question.DutyPoints != null
                        && question.DutyPoints.Any()
                        && question.OperatingShaftPower != null
                        && question.OperatingShaftPower.Any())
                    {
                        dutyPointSearchResponse.ValidationErrors.Add("Both operating shaft power and duty point defined.");
                        return dutyPointSearchResponse;
                    }

                    foreach (var dutyPoint in question.DutyPoints)
                    {
                        // Null entries are caught here, so ValidateDutyPoint's own null branch is
                        // not reached from this loop.
                        if (dutyPoint == null)
                        {
                            dutyPointSearchResponse.ValidationErrors.Add("An undefined duty point has been sent.");
                            return dutyPointSearchResponse;
                        }

                        entityValidationResult = ValidationHelper.ValidateEntity(dutyPoint);
                        if (entityValidationResult.HasError)
                        {
                            dutyPointSearchResponse.ValidationErrors = entityValidationResult.Errors.Select(e => e.ErrorMessage).ToList();
                            return dutyPointSearchResponse;
                        }

                        var dutyPointValidationError = this.ValidateDutyPoint(dutyPoint);
                        if (dutyPointValidationError != null)
                        {
                            dutyPointSearchResponse.ValidationErrors.Add(dutyPointValidationError);
                            return dutyPointSearchResponse;
                        }
                    }

                    // Runs once per question after all its duty points pass, even when the duty
                    // point collection is empty.
                    var systemValidationError = this.ValidateSystem(question);
                    if (systemValidationError != null)
                    {
                        dutyPointSearchResponse.ValidationErrors.Add(systemValidationError);
                        return dutyPointSearchResponse;
                    }
                }
            }

            return dutyPointSearchResponse;
        }

        /// <summary>
        /// Flow and TotalHead must both pass IsDefined, so a zero or NaN flow is rejected.
        /// </summary>
        private string ValidateDutyPoint(DpModel.DutyPoint dutyPoint)
        {
            if (dutyPoint == null)
            {
                return "DutyPoint is undefined. Either define a dutypoint or leave the collection empty.";
            }

            if (!this.IsDefined(dutyPoint.Flow) || !this.IsDefined(dutyPoint.TotalHead))
            {
                return "Dutypoint is not properly defined.";
            }

            // StaticHead is NOT mandatory.
            return null;
        }

        /// <summary>
        /// The rules apply in order. At least one of density, viscosity and concentration must be
        /// given. Concentration may not be combined with a density outside 998 to 1002 or a
        /// viscosity above 2.0. Density and viscosity must come together. Density 1100, viscosity 1
        /// and concentration 5 fails as both fluid kinds, while density 1000, viscosity 1 and
        /// concentration 5 passes. Concentration alone passes, and density 1000 alone fails for
        /// viscosity.
        /// </summary>
        private string ValidateFluid(DpModel.Fluid fluid)
        {
            if (!IsDefined(fluid.Density) && !IsDefined(fluid.Viscosity) && !IsDefined(fluid.Concentration))
            {
                return "The fluid has not been properly defined.";
            }

            if ((IsDefined(fluid.Density) && (fluid.Density < 998 || fluid.Density > 1002))
                || (IsDefined(fluid.Viscosity) && fluid.Viscosity > 2.0))
            {
                if (IsDefined(fluid.Concentration))
                {
                    return "Both ordninary fluid and sludge has been defined.";
                }
            }

            if (IsDefined(fluid.Density) && !IsDefined(fluid.Viscosity))
            {
                return "Viscosity has not been defined.";
            }

            if (!IsDefined(fluid.Density) && IsDefined(fluid.Viscosity))
            {
                return "Density has not been defined.";
            }

            return null;
        }

        /// <summary>
        /// A null or empty coupling becomes SINGLE, and the upper-cased value is written back into
        /// the question. SINGLE needs exactly one pump, and PARALLEL and SERIAL need at least two;
        /// "parallel" with 1 pump becomes PARALLEL and fails. Any other coupling text passes
        /// unchecked.
        /// </summary>
        private string ValidateSystem(DpModel.Question question)
        {
            if (string.IsNullOrEmpty(question.PumpCoupling))
            {
                question.PumpCoupling = "SINGLE";
            }

            question.PumpCoupling = question.PumpCoupling.ToUpper();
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

        /// <summary>
        /// Zero, values within 1E-42 of zero, and NaN count as not given; negative values and
        /// infinities count as given.
        /// </summary>
        private bool IsDefined(double value)
        {
            if (double.IsNaN(value) || Math.Abs(value) < 1E-42)
            {
                return false;
            }

            return true;
        }
    }
}
