/*
 * Public entry point for the flex-speed pump calculations. Calculate validates the pump and
 * application, then calls FxP steps in a fixed order: FxpInit, GetDrivePerformance and MaxMin for
 * the limits, and, only when a duty point is given, GetDutyPointCurves, GetForceAtDutypoint and
 * GetSpeedCurves. Limit failures mark the whole result invalid with a message, while duty-point
 * failures only set DutyPoint.Message. The remaining public methods validate at most and forward
 * to FxP.
 */
using Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Application = Jaltelio.Performance.FlexSpeedPump.Calculations.Model.Application;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations
{
    public class PumpCalculator
    {
        #region -- public methods --

        /// <summary>
        /// This method is the wrapper to calculate all the VFD limits, 
        /// duty point and possibly (if duty point is calculated) the speed
        /// needed to meet it.
        /// </summary>
        /// <param name="pump"></param>
        /// <param name="application"></param>
        /// <returns></returns>
        public PumpResult Calculate(Pump pump, Application application)
        {
            // Validation runs first; on failure nothing in FxP is called and the validation result
            // is returned as is.
            PumpResult result = this.EnsureValid(pump, application);
            if (!result.IsValid)
            {
                return result;
            }

            double _ratedCurrent = 0.0;

            // FxpInit returns a new result that replaces the one from EnsureValid, so non-fatal
            // validation messages are not carried forward; it also writes the rated current into
            // the ref argument.
            result = FxP.FxpInit(pump, application, ref _ratedCurrent);
           
            // Set before the IsValid check, so an invalid result from FxpInit still carries drive
            // performance.
            result.DrivePerformance = FxP.GetDrivePerformance(pump.Motor, application.Voltage);
            
            if (result.IsValid)
            {
                int maxMinCount = 0;
                // MaxMin receives the result and writes a count into maxMinCount, which is passed
                // unchanged to the duty-point and speed-curve steps; a negative return means
                // failure.
                int errorCode = FxP.MaxMin(pump, application,result, ref maxMinCount);

                if (errorCode < 0)
                {
                    result.IsValid = false;
                    // Codes -8, -5 and -2 get specific hints about missing input; any other
                    // negative code, for example -3, gets the generic message.
                    switch (errorCode)
                    {
                        case -8:
                            result.Message = "No data.[" + errorCode + "].Please check-Number of frequency converter phase, Number of pump phase and Number of pump poles";
                            break;
                        case -5:
                            result.Message = "No data.[" + errorCode + "].Please secify the Motor Effiency data and Motor Torque Power Constance";
                            break;
                        case -2:
                            result.Message = "No data.[" + errorCode + "].Please ceck if the Efficiency_Table_Q or Efficiency_Table_H are defined.";
                            break;

                        default:
                            result.Message = "No data. No message for specified error code ["+errorCode+"]. Possibly an error in the code.";
                            break;
                    }
                    return result;

                }

                // Without a duty point, the result holds only the limit calculations and is
                // returned here.
                if (application.DutyPoint == null)
                {
                    return result;
                }

                // The branch below is chosen from result.DutyPoint.CriteriaWereMet, not from this
                // return value.
                errorCode = FxP.GetDutyPointCurves(pump, application, result, maxMinCount);

                if (result.DutyPoint.CriteriaWereMet)
                {
                    // Only a return of exactly 1 lets the speed curves run. Failures in this
                    // branch set DutyPoint.Message but leave result.IsValid unchanged.
                    errorCode = FxP.GetForceAtDutypoint(pump, application, result.DutyPoint);
                    if (errorCode == 1)
                    {
                        errorCode = FxP.GetSpeedCurves(pump, application,result, maxMinCount);
                        // For speed curves, any value below 1 counts as failure, so 0 and
                        // negatives are treated alike.
                        if (errorCode < 1)
                        {
                            result.DutyPoint.Message = "Failed to Calculate Speed Curves";
                        }
                    }
                    else
                    {
                        result.DutyPoint.Message = "Failed to calculate Force";
                    }
                }

            }
            return result;
        }

        /// <summary>
        /// Calculate the rated current for the specified pump and voltage.
        /// </summary>
        /// <param name="pump"></param>
        /// <param name="voltage"></param>
        /// <returns></returns>
        public double CalculateRatedCurrent(Pump pump, int voltage)
        {
            // A default Application is validated along with the pump; if either check fails, 0.0
            // is returned instead of a current.
            ValidationResult result = this.EnsureValid(pump, new Application());

            if (result.IsValid)
            {
                return FxP.CalculateRatedCurrent(pump, voltage);
            }

            return 0.0;
        }

        /// <summary>
        /// This overload runs no validation and forwards straight to FxP.
        /// </summary>
        public double CalculateRatedCurrent(Motor motor, int voltage)
        {
            return FxP.CalculateRatedCurrent(motor, voltage);
        }

        /// <summary>
        /// Return a new DrivePerformance object.
        /// </summary>
        /// <param name="motor"></param>
        /// <param name="voltage"></param>
        /// <returns></returns>
        public DrivePerformance CalculateDrivePerformance(Motor motor, int voltage)
        {
            return FxP.GetDrivePerformance(motor, voltage);
        }
        
        public double CalculateRatedPowerOutForMotor(Motor motor)
        {
            return FxP.CalculateRatedPowerOutForMotor(motor);
        }
        public HydraulicCurveData CleanHydraulicCurve(Pump pump, Application application, HydraulicCurveData hydraulicCurveData)
        {
            // The same instance passed in is returned, so whatever PHClean does acts on the
            // caller's object.
            FxP.PHClean(hydraulicCurveData, pump);
            return hydraulicCurveData;
        }

        #endregion

        #region -- private methods --
        /// <summary>
        /// Checks if all relevant objects are valid before calculating anything.
        /// </summary>
        /// <param name="pump">Pump restrictions and capabilities</param>
        /// <param name="application">Application input data</param>
        /// <returns></returns>
        private PumpResult EnsureValid(Pump pump, Application application)
        {
            // Collects non-fatal messages from each validation; the first fatal one returns at
            // once as its own PumpResult.
            var returnResult = new PumpResult(new ValidationResult());
            ValidationResult result;

            result = pump.Validate();
            if (!result.IsValid)
            {
                return new PumpResult(result);
            }
            else if (!string.IsNullOrEmpty(result.Message))
            {
                // Messages are joined with a single space: a pump message "A" then an application
                // message "B" give "A B".
                returnResult.Message = returnResult.Message.Length > 0 
                    ? returnResult.Message + " " + result.Message
                    : result.Message;
            }

            result = application.Validate();
            if (!result.IsValid)
            {
                return new PumpResult(result);
            }
            else if (!string.IsNullOrEmpty(result.Message))
            {
                returnResult.Message = returnResult.Message.Length > 0
                    ? returnResult.Message + " " + result.Message
                    : result.Message;
            }

            // Check if max temperature set and valid
            if (!double.IsNaN((application.MaxTemperature)))
            {
                // Check that we have Power and Temperature limits
                if (pump.Motor.Limits.PowerLimit == null)
                {
                    // Limit tables are required only when MaxTemperature is a number; NaN skips
                    // this whole check.
                    returnResult.IsValid = false;
                    returnResult.Message = "No Power Limit from Motor.dll.Please check Application.DutyClass and add the proper Pump or Motor file";
                    return returnResult;
                }
                if (pump.Motor.Limits.TemperatureLimit == null)
                {
                    returnResult.IsValid = false;
                    returnResult.Message = "No Temperature Limit from Motor.dll. Please add the proper Pump or Motor file.";
                    return returnResult;
                }
                // check we have settings associated with the current duty class
                if (!pump.Motor.Limits.TemperatureLimit.ContainsKey(application.DutyClass) || !pump.Motor.Limits.PowerLimit.ContainsKey(application.DutyClass))
                {
                    // Both tables need an entry for the application's DutyClass; having one
                    // without the other still fails.
                    returnResult.IsValid = false;
                    returnResult.Message = "No Power or Temperature Limit Dulty Class from Motor.dll. Please add the proper Pump or Motor file.";
                    return returnResult;
                }
            }

            // Reached only when all checks pass; the result carries any joined non-fatal messages.
            return returnResult;
        }

        #endregion
    }
}
