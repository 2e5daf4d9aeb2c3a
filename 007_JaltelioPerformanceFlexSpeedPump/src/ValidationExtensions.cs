/*
 * Checks pump and application input and reports the outcome in a ValidationResult instead of
 * throwing. Pump validation checks hydraulic, motor and transfer data in that order and returns
 * the first invalid sub-result unchanged. Warnings from parts that pass are joined with newlines
 * into one message. Several checks also repair the input in place: they replace a missing system
 * curve, missing NPSH curves and missing force data with empty arrays and trim mismatched NPSH
 * curves, so later code gets non-null arrays.
 */
namespace Jaltelio.Performance.FlexSpeedPump.Calculations

{

    using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;

    internal static class ValidationExtensions

    {
        /// <summary>
        /// Returns the failing sub-result alone, so warnings gathered from earlier parts are
        /// dropped when a later part fails; a valid pump may still carry a warning message.
        /// </summary>
        public static ValidationResult Validate(this Model.Pump pump)

        {
            var result = new ValidationResult();

            if (pump == null)

            {
                result.IsValid = false;

                result.Message = "Pump data is not specified.";

                return result;
            }

            var hydraulicResult = Validate(pump.Hydraulic);
            if (!hydraulicResult.IsValid)
                return hydraulicResult;

            // result.Message starts as an empty string, so the first warning is assigned directly
            // and later ones are appended after a newline.
            if (!string.IsNullOrEmpty(hydraulicResult.Message))
                result.Message = hydraulicResult.Message;

            var motorResult = Validate(pump.Motor);
            if (!motorResult.IsValid)
                return motorResult;

            if (!string.IsNullOrEmpty(motorResult.Message))
                result.Message = result.Message.Length > 0
                    ? result.Message + "\n" + motorResult.Message : motorResult.Message;

            var transferResult = Validate(pump.Transfer);
            if (!transferResult.IsValid)
                return transferResult;

            // For example, an NPSH size warning followed by a transfer warning gives a two-line
            // message.
            if (!string.IsNullOrEmpty(transferResult.Message))
                result.Message = result.Message.Length > 0
                    ? result.Message + "\n" + transferResult.Message : transferResult.Message;

            return result;
        }

        /// <summary>
        /// Only checks that application data is present; a missing system curve is not an error but
        /// is replaced in place by one with empty Flow and Head arrays, which changes the caller's
        /// object.
        /// </summary>
        public static ValidationResult Validate(this Model.Application application)

        {
            var result = new ValidationResult();

            if (application == null)

            {
                result.IsValid = false;

                result.Message = "Application data is not specified.";

                return result;
            }

            if (application.SystemCurve == null)
                application.SystemCurve = new Model.SystemCurve { Flow = new double[0], Head = new double[0] };

            return result;
        }

        /// <summary>
        /// Rejects missing hydraulic or curve data and any null or empty P, Q or H array; otherwise
        /// it normalises the optional NPSH and force data in place and returns at most a
        /// size-mismatch warning.
        /// </summary>
        internal static ValidationResult
            Validate(this Model.Hydraulic hydraulic)

        {
            var result = new ValidationResult();

            if (hydraulic == null)

            {
                result.IsValid = false;

                result.Message = "Hydraulic data is not specified.";

                return result;
            }

            if (hydraulic.CurveData == null)

            {
                result.IsValid = false;

                result.Message =
                    "Hydraulic data is not complete. Main pump curve is missing.";

                return result;
            }

            if (hydraulic.CurveData.P == null || hydraulic.CurveData.P.Length == 0 ||
                hydraulic.CurveData.Q == null || hydraulic.CurveData.Q.Length == 0 ||
                hydraulic.CurveData.H == null || hydraulic.CurveData.H.Length == 0)

            {
                result.IsValid = false;

                result.Message =
                    "Hydraulic data is not complete. Main pump curve data missing.";

                return result;
            }

            if (hydraulic.CurveData.P.Length != 0 && hydraulic.CurveData.Q.Length != 0 && hydraulic.CurveData.H.Length != 0)
            {
                // If either NPSH array is null, both are replaced with empty arrays and the one
                // that was present is discarded, so the length comparison below never sees null.
                if (hydraulic.CurveData.NpshH == null || hydraulic.CurveData.NpshQ == null)
                {
                    hydraulic.CurveData.NpshH = new double[0];
                    hydraulic.CurveData.NpshQ = new double[0];
                }

                if (hydraulic.CurveData.NpshH.Length != hydraulic.CurveData.NpshQ.Length)

                {
                    int size;

                    // Both curves are cut to the shorter length. With 5 heads and 3 flows, each
                    // keeps its first 3 values; if one curve is empty, the minimum is 0 and both
                    // become empty. The warning is set in either case, but IsValid stays true.
                    if ((size = System.Linq.Enumerable.Min(new[] { hydraulic.CurveData.NpshH.Length, hydraulic.CurveData.NpshQ.Length })) > 0)

                    {
                        hydraulic.CurveData.NpshH = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(hydraulic.CurveData.NpshH, size));
                        hydraulic.CurveData.NpshQ = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(hydraulic.CurveData.NpshQ, size));
                    }

                    else

                    {
                        hydraulic.CurveData.NpshH = new double[0];
                        hydraulic.CurveData.NpshQ = new double[0];
                    }

                    result.Message =
                        "Inconsistent size of NPSH curves. Smallest size is used.";
                }
            }

            // Missing force data becomes an empty set with a 0 by 0 Forces matrix, so it is
            // treated as absent rather than invalid.
            if (hydraulic.ForceData == null)
                hydraulic.ForceData =
                    new Model.HydraulicForceData { Q = new double[0], Forces = new double[0, 0], StaticForce = new double[0] };

            return result;
        }

        /// <summary>
        /// Checks run in a fixed order and return on the first failure, so each call reports only
        /// one problem; a motor that passes produces no warning.
        /// </summary>
        internal static ValidationResult
            Validate(this Model.Motor motor)

        {
            var result = new ValidationResult();

            if (motor == null)

            {
                result.IsValid = false;

                result.Message = "Motor data is not specified.";

                return result;
            }

            // The constants array needs at least 5 entries and a sum whose magnitude reaches
            // 0.0001. An all-zero array sums to 0 and is rejected as missing, and so is any set
            // whose values cancel out.
            if (motor.PowerFactorConstants == null || motor.PowerFactorConstants.Length < 5 ||
                System.Math.Abs(System.Linq.Enumerable.Sum(motor.
                PowerFactorConstants)) < 0.0001)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Power factor expression missing.";

                return result;
            }

            if (motor.Limits == null)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor limits not specified.";

                return result;
            }

            if (motor.MotorData == null)

            {
                result.IsValid = false;

                result.Message = "Motor data is not specified.";

                return result;
            }

            // Motor efficiency constants get the same test, but they need at least 11 entries.
            if (motor.MotorData.EfficiencyConstants == null || motor.MotorData.EfficiencyConstants.Length < 11 ||
                System.Math.Abs(System.Linq.Enumerable.Sum(motor.
                MotorData.EfficiencyConstants)) < 0.0001)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor efficiency expression missing.";

                return result;
            }

            // Poles, nominal speed and nominal torque must each be at least 1; a value of 0 fails.
            if (motor.MotorData.NumberOfPoles < 1)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor number of poles invalid.";

                return result;
            }

            if (motor.MotorData.NominalSpeed < 1)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor nominal speed incorrect.";

                return result;
            }

            if (motor.MotorData.NominalTorque < 1)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor nominal torque incorrect.";

                return result;
            }

            if (motor.MotorAndVfdData == null)

            {
                result.IsValid = false;

                result.Message = "Motor and VFD data is not specified.";

                return result;
            }

            // The combined motor and VFD efficiency constants face the same test of 11 entries and
            // a non-zero sum as the motor alone.
            if (motor.MotorAndVfdData.EfficiencyConstants == null || motor.MotorAndVfdData.EfficiencyConstants.Length < 11 ||
                System.Math.Abs(System.Linq.Enumerable.Sum(motor.
                MotorAndVfdData.EfficiencyConstants)) < 0.0001)

            {
                result.IsValid = false;

                result.Message =
                    "Motor and VFD data is not complete. Motor efficiency expression missing.";

                return result;
            }

            if (motor.MotorAndVfdData.NominalSpeed < 1)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor nominal speed incorrect.";

                return result;
            }

            if (motor.MotorAndVfdData.NominalTorque < 1)

            {
                result.IsValid = false;

                result.Message =
                    "Motor data is not complete. Motor nominal torque incorrect.";

                return result;
            }

            return result;
        }

        internal static ValidationResult
            Validate(this Model.Transfer transfer)

        {
            var result = new ValidationResult();

            if (transfer == null)

            {
                result.IsValid = false;

                result.Message = "Transfer data is not specified.";

                return result;
            }

            // The mechanical loss constants need at least 5 entries; unlike the motor constants,
            // an all-zero set is accepted.
            if (transfer.Constants == null || transfer.Constants.Length < 5)

            {
                result.IsValid = false;

                result.Message =
                    "Transfer data is not complete. Mechanical loss expression missing.";

                return result;
            }

            // If MaxPower, MaxSpeed or MaxTorque is below 0.0001, only a warning is set, and the
            // transfer data is still reported valid.
            if (transfer.MaxPower < 0.0001 || transfer.MaxSpeed < 0.0001 || transfer.MaxTorque < 0.0001)
                result.Message = "Transfer data might be incomplete. One or more values must be non-zero.";
            return result;
        }
    }

    /// <summary>
    /// Starts valid with an empty message, so validators change it only on a failure or warning,
    /// and Validate(pump) can read Message.Length without a null check.
    /// </summary>
    public class ValidationResult
    {
        private bool isValid = true;

        private string message = string.Empty;

        public ValidationResult()
        {
        }

        public bool IsValid
        {
            get => isValid;
            set => isValid = value;
        }

        public string Message
        {
            get => message;
            set => message = value;
        }
    }
}
