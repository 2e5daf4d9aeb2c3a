/*
 * Computes pump, transfer and drive performance from a pump's flow, head and power curve points.
 * FxpInit folds the hydraulic, transfer, motor and application limits into the Pump and allocates
 * the PumpResult curves that MaxMin fills with maximum- and minimum-speed curves;
 * GetDutyPointCurves and GetSpeedCurves add the duty point, its cross curves and an optimal speed.
 * Transfer2Speed rescales one curve point to a speed and chains its power through transfer and
 * drive efficiencies, and the GetSpeed* solvers iterate on speed until a head, NPSH, torque, power
 * or current target is met. Curve lookups use SmoInt.SIntersect and SMinMax, whose status callers
 * treat as usable when positive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Jaltelio.Performance.Mathematics.SmoInt;

namespace Jaltelio.Performance.FlexSpeedPump.Calculations.LowLevel
{
    internal partial class FxP
    {
        /// <summary>
        /// Chooses the efficiency model by the number of constants: fewer than 19 uses the
        /// eleven-constant form, 19 or more the piecewise form that also reads indices 11 to 18.
        /// Both forms use the ratio of the first to the third argument and the ratio of the second
        /// to the fourth; callers in this file pass a speed with its nominal speed and a torque
        /// with its nominal torque in those slots. A null sequence throws at Count() before the
        /// null checks inside either model are reached.
        /// </summary>
        public static double GetDriveEfficiency(double nominalSpeed, double flow, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            return motorEfficiencyConstants.Count() < 19 ? GetDriveEfficiencyWo(nominalSpeed, flow, nominalTorque, motorSize, motorEfficiencyConstants) : GetDriveEfficiencyW(nominalSpeed, flow, nominalTorque, motorSize, motorEfficiencyConstants);
        }

        /// <summary>
        /// Makes the same model choice once, then pairs speeds with powers element by element, so
        /// the result has the length of the shorter array. Zip is deferred, so nothing is computed
        /// until the caller enumerates, and each element copies the constants to a new array.
        /// </summary>
        public static IEnumerable<double> GetDriveEfficiency(double[] nominalSpeeds, double[] powers, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            return motorEfficiencyConstants.Count() < 19 ? GetDriveEfficiencyWo(nominalSpeeds, powers, nominalTorque, motorSize, motorEfficiencyConstants) : GetDriveEfficiencyW(nominalSpeeds, powers, nominalTorque, motorSize, motorEfficiencyConstants);
        }

        /// <summary>
        /// Brings curveData to the pump's own nominal speed, in place. For each point the power is
        /// first multiplied by a converged drive efficiency and then by a converged transfer
        /// efficiency; only then are flow, head and power rescaled by r = pump nominal speed /
        /// curveData nominal speed to the first, second and third power. With r = 0.5, a point of Q
        /// 100 and H 40 becomes Q 50 and H 10, and its efficiency-adjusted power is multiplied by
        /// 0.125.
        /// </summary>
        public static void PHClean(HydraulicCurveData curveData, Pump data)
        {
            // The cap bounds each fixed-point loop, the floor keeps a zero or negative efficiency
            // from wiping out the power that feeds the next pass, and delta is the absolute change
            // in efficiency that ends a loop.
            const int maxIterations = 1000;
            const double minValue = 0.0001;
            const double delta = 0.0001;
            int i;
            for (int j = 0; j < curveData.Q.Length; ++j)
            {
                double driveEfficiency = 1.0;
                double prevDriveEfficiency = 1.0;
                // i counts evaluations; because it is incremented before the i <= maxIterations
                // test, each loop makes at most 1000 evaluations.
                i = 1;
                double inputPower = curveData.P[j];
                // Fixed-point iteration: the torque-like argument is built from the power times
                // the previous efficiency, so each pass feeds the last estimate back in until two
                // passes differ by no more than delta. Starting from 1.0, the first pass evaluates
                // at the raw power. The model compares the curve's nominal speed times the
                // transfer ratio with the motor-and-VFD nominal speed, and that torque with the
                // nominal torque.
                do
                {
                    prevDriveEfficiency = driveEfficiency;
                    driveEfficiency = GetDriveEfficiency(curveData.NominalSpeed * data.Transfer.Ratio,
                        inputPower * prevDriveEfficiency / curveData.NominalSpeed / data.Transfer.Ratio * 30 / Math.PI,
                        data.Motor.MotorAndVfdData.NominalSpeed,
                        data.Motor.MotorAndVfdData.NominalTorque,
                        data.Motor.MotorAndVfdData.EfficiencyConstants);
                    // Clamping keeps the next argument positive; if the model keeps returning
                    // values below the floor, two passes both give minValue, their difference is 0
                    // and the loop ends there.
                    if (driveEfficiency < minValue)
                    {
                        driveEfficiency = minValue;
                    }
                    ++i;
                } while (Math.Abs(driveEfficiency - prevDriveEfficiency) > delta && i <= maxIterations);
                // The converged drive efficiency is applied once; the transfer loop then starts
                // again from 1.0 on the already reduced power.
                inputPower *= driveEfficiency;
                driveEfficiency = 1.0;
                i = 1;
                do
                {
                    prevDriveEfficiency = driveEfficiency;
                    // The transfer model is evaluated at curveData's nominal speed without the
                    // transfer ratio, with the power over speed in the same 30/π form as the drive
                    // loop.
                    driveEfficiency = GetTransferEfficiency(curveData.NominalSpeed,
                        inputPower * prevDriveEfficiency / curveData.NominalSpeed * 30 / Math.PI,
                        data.Transfer.Constants);
                    if (driveEfficiency < minValue)
                    {
                        driveEfficiency = minValue;
                    }
                    ++i;

                } while (Math.Abs(driveEfficiency - prevDriveEfficiency) > delta && i <= maxIterations);
                inputPower *= driveEfficiency;
                // Rescaling comes after both efficiency loops because those loops evaluate the
                // models at curveData's speed; flow scales with r, head with r squared and the
                // adjusted power with r cubed.
                curveData.Q[j] = (curveData.Q[j] * data.Hydraulic.CurveData.NominalSpeed / curveData.NominalSpeed);
                curveData.H[j] = (curveData.H[j] * Math.Pow(data.Hydraulic.CurveData.NominalSpeed / curveData.NominalSpeed, 2.0));
                curveData.P[j] = (inputPower * Math.Pow(data.Hydraulic.CurveData.NominalSpeed / curveData.NominalSpeed, 3.0));
            }

            // The NPSH points use NpshNominalSpeed on both sides and curveData's
            // NsphScalingExponent for head, so an exponent of 2 with a speed ratio of 1.2
            // multiplies NPSH head by 1.44 and its flow by 1.2. NpshH is indexed by NpshQ's
            // length, so it needs at least as many entries.
            for (int j = 0; j < curveData.NpshQ.Length; ++j)
            {
                curveData.NpshQ[j] = (curveData.NpshQ[j] * data.Hydraulic.CurveData.NpshNominalSpeed / curveData.NpshNominalSpeed);
                curveData.NpshH[j] = (curveData.NpshH[j] * Math.Pow(data.Hydraulic.CurveData.NpshNominalSpeed / curveData.NpshNominalSpeed, curveData.NsphScalingExponent));
            }
        }

        /// <summary>
        /// Eleven-constant model. With s = first / third argument, t = second / fourth argument and
        /// reference values c2 for s and c5 for t, it returns c0 · g(s/c2,
        /// T)^exp(phiF·(s−c2)/(s+c2)) · g(t/c5, B)^exp(phiTM·(t−c5)/(t+c5)), where g(x, a) = x^a ·
        /// e^(1−x^a). Since u · e^(1−u) peaks at 1 when u = 1, g never exceeds 1 and equals 1 at
        /// the reference ratio.
        /// </summary>
        private static double GetDriveEfficiencyWo(double nominalSpeed, double flow, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            // Null or short constant sets give 0 rather than throwing; Transfer2Speed, PHClean and
            // the speed solvers floor such a 0 at 0.0001 before dividing by it.
            if (motorEfficiencyConstants == null)
            {
                return 0;
            }

            double[] constants = motorEfficiencyConstants.ToArray();
            if (constants.Length < 11)
            {
                return 0;
            }

            // Each shape value is a base constant times 1 + k·(r − r0)/(r + r0), a term that is 0
            // at the reference and tends to ±k far from it. T and phiF vary with t although they
            // shape the s factor, and B and phiTM vary with s although they shape the t factor, so
            // the two load ratios are coupled.
            double T = 0.0;
            double B = 0.0;
            double phiF = 0.0;
            double phiTM = 0.0;
            T = constants[1] * (1.0 + constants[9] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            B = constants[4] * (1.0 + constants[10] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));
            phiF = constants[3] * (1.0 + constants[7] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            phiTM = constants[6] * (1.0 + constants[8] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));
            // Worked case: at s = c2 and t = c5 every (r − r0)/(r + r0) term is 0, each g is 1 and
            // each outer exponent is e^0 = 1, so the result is c0. At t = 0 with a positive B,
            // g(0, B) is 0, so the efficiency is 0.
            return constants[0] * Math.Pow(Math.Pow(nominalSpeed / nominalTorque / constants[2], T) * Math.Exp(1 - Math.Pow(nominalSpeed / nominalTorque / constants[2], T)), Math.Exp(phiF * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]))) * Math.Pow(Math.Pow(flow / motorSize / constants[5], B) * Math.Exp(1 - Math.Pow(flow / motorSize / constants[5], B)), Math.Exp(phiTM * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5])));
        }

        private static IEnumerable<double> GetDriveEfficiencyWo(double[] nominalSpeeds, double[] powers, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            // The lambda passes its arguments in the order (a, b, nominalTorque, motorSize), which
            // matches the parameter slots of the scalar overload.
            return nominalSpeeds.Zip(powers, (a, b) => GetDriveEfficiencyWo(a, b, nominalTorque, motorSize, motorEfficiencyConstants));
        }

        /// <summary>
        /// Piecewise model for 19 or more constants. It uses the same s, t, references and shape
        /// terms as the eleven-constant form, but each factor switches at its reference: below it
        /// the s factor uses shape T with exponent scale inverseT, and at or above it shape phiF
        /// with inverseT2; the t factor likewise uses B with inverseB below c5 and phiTM with
        /// inverseB2 at or above. Constants 11 to 14 are the bases and 15 to 18 the slopes of those
        /// four exponent scales.
        /// </summary>
        private static double GetDriveEfficiencyW(double nominalSpeed, double flow, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            if (motorEfficiencyConstants == null)
            {
                return 0;
            }

            double[] constants = motorEfficiencyConstants.ToArray();
            // Indices 11 to 18 are read below; the public selector sends only sets of 19 or more
            // constants here.
            if (constants.Length < 11)
            {
                return 0;
            }

            double inverseTFog;
            double inverseTFog2;
            double T = constants[1] * (1.0 + constants[9] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            double B = constants[4] * (1.0 + constants[10] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));
            double phiF = constants[3] * (1.0 + constants[7] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            double phiTM = constants[6] * (1.0 + constants[8] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));
            double inverseT = constants[11] * (1.0 + constants[15] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            double inverseT2 = constants[12] * (1.0 + constants[16] * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5]));
            double inverseB = constants[13] * (1.0 + constants[17] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));
            double inverseB2 = constants[14] * (1.0 + constants[18] * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2]));

            // Splitting at s < c2 keeps the s factor continuous: at s = c2 the else branch gives
            // g(1, phiF) = 1 raised to e^0, the same value the first branch approaches from below.
            if (nominalSpeed / nominalTorque < constants[2])
            {
                inverseTFog = Math.Pow(nominalSpeed / nominalTorque / constants[2], T) * Math.Exp(1 - Math.Pow(nominalSpeed / nominalTorque / constants[2], T));
                inverseTFog = Math.Pow(inverseTFog, Math.Exp(inverseT * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2])));
            }
            else
            {
                inverseTFog = Math.Pow(nominalSpeed / nominalTorque / constants[2], phiF) * Math.Exp(1 - Math.Pow(nominalSpeed / nominalTorque / constants[2], phiF));
                inverseTFog = Math.Pow(inverseTFog, Math.Exp(inverseT2 * (nominalSpeed / nominalTorque - constants[2]) / (nominalSpeed / nominalTorque + constants[2])));
            }

            if (flow / motorSize < constants[5])
            {
                inverseTFog2 = Math.Pow(flow / motorSize / constants[5], B) * Math.Exp(1 - Math.Pow(flow / motorSize / constants[5], B));
                inverseTFog2 = Math.Pow(inverseTFog2, Math.Exp(inverseB * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5])));
            }
            else
            {
                inverseTFog2 = Math.Pow(flow / motorSize / constants[5], phiTM) * Math.Exp(1 - Math.Pow(flow / motorSize / constants[5], phiTM));
                inverseTFog2 = Math.Pow(inverseTFog2, Math.Exp(inverseB2 * (flow / motorSize - constants[5]) / (flow / motorSize + constants[5])));
            }

            // As in the eleven-constant form, the product equals c0 when s = c2 and t = c5.
            return constants[0] * inverseTFog * inverseTFog2;
        }

        private static IEnumerable<double> GetDriveEfficiencyW(double[] nominalSpeeds, double[] powers, double nominalTorque, double motorSize, IEnumerable<double> motorEfficiencyConstants)
        {
            // As in the other array overload, the arguments are passed in the order
            // (a, b, nominalTorque, motorSize), matching the scalar parameter slots.
            return nominalSpeeds.Zip(powers, (a, b) => GetDriveEfficiencyW(a, b, nominalTorque, motorSize, motorEfficiencyConstants));
        }

        /// <summary>
        /// Transfer efficiency as c0 · exp(−c1/x · (1 + c2·n^c3)) / (1 + c4/x), with n the first
        /// argument and x the second. It tends to c0 as x grows and drops as x shrinks; with c1 =
        /// c4 = 0 it is c0 at every load, for example 0.98. Callers in this file pass a speed and a
        /// power-over-speed value in the 30/π form as x. As x approaches 0 with positive c1 the
        /// result approaches 0, which the callers' 0.0001 floor replaces.
        /// </summary>
        public static double GetTransferEfficiency(double nominalSpeed, double inputPower, IEnumerable<double> efficiencyConstants)
        {
            if (efficiencyConstants == null)
            {
                return 0;
            }

            double[] constants = efficiencyConstants.ToArray();
            if (constants.Length < 5)
            {
                return 0;
            }

            return constants[0] * Math.Exp(-constants[1] / inputPower * (1.0 + constants[2] * Math.Pow(nominalSpeed, constants[3]))) * (1.0 / (1.0 + constants[4] / inputPower));
        }

        /// <summary>
        /// Power factor as c0 · (1 − exp(−c1·(c2 + x^c3)))^c4. Callers pass a power, the nominal
        /// speed and the nominal torque, so x = power / nominal torque / nominal speed · 30/π, the
        /// power relative to nominal torque times nominal speed in the same 30/π form used for
        /// torque elsewhere. With nominal torque 100 and nominal speed 1500, a power of 7854 gives
        /// x ≈ 0.5.
        /// </summary>
        public static double GetDrivePowerFactor(double nominalSpeed, double nominalTorque, double motorSize, IEnumerable<double> constants)
        {
            if (constants == null)
            {
                return 0;
            }

            double[] coefficients = constants.ToArray();
            if (coefficients.Length < 5)
            {
                return 0;
            }

            double speed = nominalSpeed / motorSize / nominalTorque * 30 / Math.PI;
            // A zero power gives x = 0, so with a positive c3 the factor is c0 · (1 −
            // e^(−c1·c2))^c4.
            return coefficients[0] * Math.Pow(1.0 - Math.Exp(-coefficients[1] * (coefficients[2] + Math.Pow(speed, coefficients[3]))), coefficients[4]);
        }

        /// <summary>
        /// Rated current from the motor's power limits by the three-phase relation I = P / (√3 · V
        /// · pf). A positive input-power limit is taken as P directly, with the motor-and-VFD
        /// constants; otherwise the VFD power limit is used with the motor-only constants. Whenever
        /// the VFD limit is positive, P becomes value2 / etaE, where value2 is the chosen power
        /// times its efficiency, even if the input-power branch was taken. With neither limit
        /// positive, P stays 0 and so does the result, as long as the power factor is not 0.
        /// </summary>
        public static double CalculateRatedCurrent(Pump data, int voltage)
        {
            double result = 0.0;
            double value2 = 0.0;
            double[] motorEfficiencyConstants = new double[] { };
            double efficiencyConstants = 0.0;

            if (!double.IsNaN(data.Motor.Limits.MaxInputPower) && data.Motor.Limits.MaxInputPower > 0.0)
            {
                efficiencyConstants = data.Motor.Limits.MaxInputPower;
                result = efficiencyConstants;
                motorEfficiencyConstants = data.Motor.MotorAndVfdData.EfficiencyConstants;
            }
            else if (!double.IsNaN(data.Motor.Limits.MaxPowerAtVfd) && data.Motor.Limits.MaxPowerAtVfd > 0.0)
            {
                efficiencyConstants = data.Motor.Limits.MaxPowerAtVfd;
                motorEfficiencyConstants = data.Motor.MotorData.EfficiencyConstants;
            }

            // In the model's slots this call forms s = MaxTorque / MotorData.NominalSpeed and t =
            // chosen power / MotorData.NominalTorque; an empty constant set makes it return 0.
            value2 = GetDriveEfficiencyWo(data.Motor.Limits.MaxTorque, efficiencyConstants, data.Motor.MotorData.NominalSpeed, data.Motor.MotorData.NominalTorque, motorEfficiencyConstants) * efficiencyConstants;

            // value3 is value2 · 30 / (nominal torque · π), and the next call receives it as the
            // third argument, the divisor of its first ratio.
            double value3 = value2 * 30.0 / data.Motor.MotorData.NominalTorque / Math.PI;

            double etaE = GetDriveEfficiencyWo(data.Motor.Limits.MaxTorque, efficiencyConstants, value3, data.Motor.MotorAndVfdData.NominalTorque, data.Motor.MotorAndVfdData.EfficiencyConstants);

            if (!double.IsNaN(data.Motor.Limits.MaxPowerAtVfd) && data.Motor.Limits.MaxPowerAtVfd > 0.0)
            {
                result = value2 / etaE;
            }

            // The power factor comes from the chosen power limit against the motor-only nominals,
            // not from the adjusted P. With P = 15000, V = 400 and pf = 0.85 the current is 15000
            // / (400 · 0.85 · 1.732) ≈ 25.5.
            return result / (voltage * GetDrivePowerFactor(efficiencyConstants, data.Motor.MotorData.NominalSpeed, data.Motor.MotorData.NominalTorque, data.Motor.PowerFactorConstants) * Math.Sqrt(3.0));
        }

        /// <summary>
        /// Wraps the motor in an otherwise empty Pump after validation; an invalid motor returns 0
        /// without computing. The rated-current path reads only data.Motor, so the other Pump
        /// members are not needed.
        /// </summary>
        public static double CalculateRatedCurrent(Motor motorData, int voltage)
        {
            if (ValidationExtensions.Validate(motorData).IsValid)
            {
                return CalculateRatedCurrent(new Pump { Motor = motorData }, voltage);
            }

            return 0.0;
        }

        /// <summary>
        /// Same wrapping as the rated-current overload; an invalid motor gives 0.
        /// </summary>
        public static double CalculateRatedPowerOutForMotor(Motor motorData)
        {
            if (ValidationExtensions.Validate(motorData).IsValid)
            {
                return CalculateRatedPowerOut(new Pump { Motor = motorData });
            }

            return 0.0;
        }

        /// <summary>
        /// Prefers the VFD power limit with the motor-only constants and falls back to the
        /// input-power limit with the motor-and-VFD constants, the reverse of the order used for
        /// rated current. The chosen power times the model efficiency is divided by 1000 and
        /// rounded to two decimals, so 15000 at 0.9 gives 13.5. With neither limit positive the
        /// power is 0 and so is the result.
        /// </summary>
        private static double CalculateRatedPowerOut(Pump data)
        {
            double[] motorEfficiencyConstants = new double[] { };
            double power = 0.0;
            if (!double.IsNaN(data.Motor.Limits.MaxPowerAtVfd) && data.Motor.Limits.MaxPowerAtVfd > 0.0)
            {
                power = data.Motor.Limits.MaxPowerAtVfd;
                motorEfficiencyConstants = data.Motor.MotorData.EfficiencyConstants;
            }
            else if (!double.IsNaN(data.Motor.Limits.MaxInputPower) && data.Motor.Limits.MaxInputPower > 0.0)
            {
                power = data.Motor.Limits.MaxInputPower;
                motorEfficiencyConstants = data.Motor.MotorAndVfdData.EfficiencyConstants;
            }

            return Math.Round(GetDriveEfficiencyWo(data.Motor.Limits.MaxTorque, power, data.Motor.MotorData.NominalSpeed, data.Motor.MotorData.NominalTorque, motorEfficiencyConstants) * power / 1000.0, 2);
        }

        /// <summary>
        /// Rebuilds NPSH points along a variable-speed curve such as MaxCurve, whose first num
        /// entries of flows, npshHeads and speeds are used. For each NPSH-curve point the flow is
        /// moved to the hydraulic nominal speed, the speed at that flow is read from the curve, the
        /// flow is scaled to that speed into npshFlows, and the NPSH head at the same flow goes to
        /// npshHeads2; num2 receives how many NPSH points were kept. Returns 1 when the pass
        /// completes or stops on a flow bound, 0 for an empty NPSH curve, and a negative lookup
        /// status or -1 on failure.
        /// </summary>
        public static int RestoreNpsh(Pump data, Application data2, int num, double[] flows, double[] npshHeads, double[] speeds, ref int num2, double[] npshFlows, double[] npshHeads2)
        {
            int result = 0;
            // Only an existing empty NPSH array returns early; a null anywhere in the chain makes
            // the comparison false and the method goes on.
            if (data.Hydraulic?.CurveData?.NpshQ?.Length == 0)
            {
                return result;
            }

            int status = 0;
            double npshFlow = 0.0;
            double value = 0.0;
            double[] scaledFlows = null;
            double[] heads = null;
            // With fewer than three curve points nothing is computed and the method ends with -1,
            // since status is still 0.
            if (num >= 3)
            {
                // heads is a private copy because callers pass the same array as npshHeads and
                // npshHeads2; the loop writes npshHeads2[j] while later lookups still need the
                // original heads.
                scaledFlows = new double[num];
                heads = new double[num];
                bool failed = false;
                try
                {
                    if (data.Hydraulic.CurveData.Q.Length > 2)
                    {
                        for (int i = 0; i < num; i++)
                        {
                            // For the high-viscosity fluid the raw pump flows are the x values;
                            // otherwise each flow is divided by its speed ratio to the nominal
                            // speed so all points share the nominal-speed frame. A flow of 60 at
                            // speed 1200 with nominal speed 1500 maps to 75.
                            if (data2.FluidType == FluidType.ViscosityHi)
                            {
                                scaledFlows[i] = data.Hydraulic.CurveData.Q[i];
                            }
                            else
                            {
                                scaledFlows[i] = flows[i] * data.Hydraulic.CurveData.NominalSpeed / speeds[i];
                            }

                            heads[i] = npshHeads[i];
                        }

                        num2 = data.Hydraulic.CurveData.NpshQ.Length;
                        for (int j = 0; j < data.Hydraulic.CurveData.NpshQ.Length; j++)
                        {
                            // Moves the NPSH-curve flow from its own nominal speed to the
                            // hydraulic nominal speed: 100 at 2900 becomes 50 at 1450.
                            npshFlow = data.Hydraulic.CurveData.NpshQ[j] * data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.CurveData.NpshNominalSpeed;
                            status = SmoInt.SIntersect(ref scaledFlows, ref speeds, 0, num, 0.0, 0.0, 0.0, -2000, ref npshFlow, ref value);
                            if (status > 0)
                            {
                                // Scaling by the speed read from the curve over the nominal speed
                                // puts the NPSH flow on the variable-speed curve: at a speed of
                                // 1160, 50 becomes 40.
                                npshFlows[j] = npshFlow * value / data.Hydraulic.CurveData.NominalSpeed;
                            }
                            else
                            {
                                npshFlows[j] = 0.0;
                                failed = true;
                                break;
                            }

                            status = SmoInt.SIntersect(ref scaledFlows, ref heads, 0, num, 0.0, 0.0, 0.0, -2000, ref npshFlow, ref value);
                            if (status > 0)
                            {
                                npshHeads2[j] = value;
                            }
                            else
                            {
                                npshHeads2[j] = 0.0;
                                failed = true;
                                break;
                            }

                            // Stops without failure once a point runs past the curve's last flow
                            // or falls below the previous one; num2 is set to j − 1, and the
                            // entries already written at j are not counted.
                            if (j > 0 && (npshFlows[j] > flows[num - 1] | npshFlows[j] < npshFlows[j - 1]))
                            {
                                num2 = j - 1;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // An exception during the lookups counts as a failure, like a lookup status of
                    // zero or less.
                    failed = true;
                }

                if (!failed)
                {
                    result = 1;
                    return result;
                }
            }

            // A negative status from the last lookup is passed on; every other failure, including
            // too few points, becomes -1.
            if (status < 0)
            {
                result = status;
            }
            else
            {
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Builds the maximum- and minimum-speed curves point by point over the pump curve. Each
        /// max-curve point starts at data.MaxSpeed, is lowered to the smallest positive speed at
        /// which a head, NPSH, torque, power or current limit is reached, and is rescaled with
        /// Transfer2Speed; min-curve points start at data.MinSpeed and are raised by 10% until
        /// their powers are usable. Flow limits then add parabolic limit curves. Returns 1 on
        /// success, 5 or 6 when the min curve's NPSH failed or the min curve was skipped, and
        /// negative codes with errParam for failures.
        /// </summary>
        public static int MaxMin(Pump data, Application data2, PumpResult data3, ref int errParam)
        {
            if (data3 == null)
            {
                return -1;
            }

            int result = 0;
            int index = 0;
            int status = 0;
            int position = 0;
            double[] powers = null;
            double value = 0.0;
            int limitPoints = 0;
            int minCount;
            int maxCount = data3.MaxCurve.Flow.Length;
            double headAtLimit = 0.0;
            double minLimitFlow = 0.0;
            double maxLimitFlow = 0.0;
            double minFlow;
            double maxFlow;
            // Each missing prerequisite adds one to status, which is returned in errParam with -1.
            // A null along either chain leaves its comparison false, so it adds nothing here.
            if (data.Hydraulic?.CurveData?.Q?.Length < 3)
            {
                status++;
            }

            if (data.Motor?.MotorAndVfdData?.EfficiencyConstants?[0] < 0.0001)
            {
                status++;
            }

            if (status > 0)
            {
                result = -1;
                errParam = status;
                return result;
            }

            // powers needs one slot per power position, at least four, and the curve length when
            // that is larger.
            index = 4;
            if (data.Hydraulic.CurveData.Q.Length > index)
            {
                index = data.Hydraulic.CurveData.Q.Length;
            }

            powers = new double[index];
            // status is reset per point, so the -2 exit reports only the number of negative solver
            // results at the point where it stops.
            for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
            {
                status = 0;
                // Each limit solver returns the speed at which its limit is reached, 0 when that
                // limit is not set, or a negative value on its failure paths. A positive result
                // below the current speed lowers it, 0 is ignored, and a negative result counts
                // toward the -2 exit. For example MaxSpeed 3000 with a head limit reached at 2600
                // and a power limit at 2400 leaves 2400.
                data3.MaxCurve.Speed[index] = data.MaxSpeed;
                value = GetSpeedHead(data, data2, data.Hydraulic.CurveData.Q[index], data.Hydraulic.CurveData.H[index], data.Hydraulic.CurveData.P[index], (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0, data2.HeadLimitMax);
                if (value > 0.0 & data3.MaxCurve.Speed[index] > value)
                {
                    data3.MaxCurve.Speed[index] = value;
                }

                if (value < 0.0)
                {
                    status++;
                }

                // With no duty point the available NPSH passed is 0, and GetSpeedNpsh then returns
                // 0, so NPSH sets no limit.
                value = GetSpeedNpsh(data, data2, data.Hydraulic.CurveData.Q[index], data.Hydraulic.CurveData.H[index], data.Hydraulic.CurveData.P[index], (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0, data2.DutyPoint?.NpshAvailable ?? 0);
                if (value > 0.0 & data3.MaxCurve.Speed[index] > value)
                {
                    data3.MaxCurve.Speed[index] = value;
                }

                if (value < 0.0)
                {
                    status++;
                }

                // Torque is limited only for positions 1 to 3, while power, below, is limited for
                // all four.
                for (position = 1; position < 4; position++)
                {
                    value = GetSpeedTorque(data, data2, data.Hydraulic.CurveData.Q[index], data.Hydraulic.CurveData.H[index], data.Hydraulic.CurveData.P[index], (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0, data.MaxTorque[(PowerPosition)position], (PowerPosition)position);
                    if (value > 0.0 & data3.MaxCurve.Speed[index] > value)
                    {
                        data3.MaxCurve.Speed[index] = value;
                    }

                    if (value < 0.0)
                    {
                        status++;
                    }
                }

                for (position = 0; position < 4; position++)
                {
                    value = GetSpeedPower(data,
                        data2,
                        data.Hydraulic.CurveData.Q[index],
                        data.Hydraulic.CurveData.H[index],
                        data.Hydraulic.CurveData.P[index],
                        (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0,
                        data.MaxPower[(PowerPosition)position],
                        (PowerPosition)position);
                    if (value > 0.0 & data3.MaxCurve.Speed[index] > value)
                    {
                        data3.MaxCurve.Speed[index] = value;
                    }

                    if (value < 0.0)
                    {
                        status++;
                    }
                }

                value = GetSpeedCurrent(data,
                    data2,
                    data.Hydraulic.CurveData.Q[index],
                    data.Hydraulic.CurveData.H[index],
                    data.Hydraulic.CurveData.P[index],
                    (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0,
                    data2.MaxCurrent);
                if (value > 0.0 & data3.MaxCurve.Speed[index] > value)
                {
                    data3.MaxCurve.Speed[index] = value;
                }

                if (value < 0.0)
                {
                    status++;
                }

                if (status > 0)
                {
                    result = -2;
                    errParam = status;
                    return result;
                }

                // The buffer is loaded from the stored curve before Transfer2Speed and copied back
                // into PowerAtPosition after it.
                for (position = 0; position < 4; position++)
                {
                    if (data3.MaxCurve.PowerAtPosition.ContainsKey((PowerPosition)position))
                    {
                        powers[position] = data3.MaxCurve.PowerAtPosition[(PowerPosition)position][index];
                    }
                }

                // Transfer2Speed rescales this curve point to the limited speed and writes flow,
                // head, NPSH, the four powers and the power factor into the max curve at the same
                // index.
                Transfer2Speed(data,
                    data2,
                    data.Hydraulic.CurveData.Q[index],
                    data.Hydraulic.CurveData.H[index],
                    data.Hydraulic.CurveData.P[index],
                    (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0,
                    data3.MaxCurve.Speed[index],
                    ref data3.MaxCurve.Flow[index],
                    ref data3.MaxCurve.Head[index],
                    ref data3.MaxCurve.NpshHead[index],
                    ref powers,
                    ref data3.MaxCurve.PowerFactor[index]);
                DutyPointResult tr = new DutyPointResult();
                // Forces are evaluated at this point's rescaled flow and head and its limited
                // speed.
                FxP.GetForceAtDutypointForMinOrMaxCurve(data3.MaxCurve.Flow[index], data3.MaxCurve.Head[index], data3.MaxCurve.Speed[index], data, data2, ref tr);
                data3.MaxCurve.ForceF1[index] = tr.Force[0];
                data3.MaxCurve.ForceF2[index] = tr.Force[1];
                data3.MaxCurve.ForceF3[index] = tr.Force[2];
                for (position = 0; position < 4; position++)
                {
                    data3.MaxCurve.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                }

                // Once a flow falls below the previous one, maxCount becomes this index, so only
                // points 0 to index − 1 count as the max curve even though this point was already
                // written. With flows 10, 20, 30, 25 the count is 3.
                if (index > 0 && data3.MaxCurve.Flow[index] < data3.MaxCurve.Flow[index - 1])
                {
                    maxCount = index;
                    break;
                }
            }

            // Fewer than three rising points end the method with -3 and errParam -5.
            if (maxCount < 3)
            {
                result = -3;
                errParam = -5;
                return result;
            }

            // The NPSH rebuild runs only when the NPSH curve has more than two points; on failure
            // its status goes to errParam and the method returns -5. MaxCurve.NpshHead is passed
            // as both the input and the output heads.
            int npshCount = data.Hydraulic.CurveData.NpshQ.Length;
            int restoredCount = 0;
            if (npshCount > 2)
            {
                status = RestoreNpsh(data, data2, maxCount, data3.MaxCurve.Flow, data3.MaxCurve.NpshHead, data3.MaxCurve.Speed, ref restoredCount, data3.MaxCurve.NpshFlow, data3.MaxCurve.NpshHead);
                if (status <= 0)
                {
                    errParam = status;
                    return -5;
                }
            }

            // The min curve is built only when a positive minimum speed exists; otherwise result
            // becomes 6 and MinCurve keeps its earlier values, with minCount equal to its full
            // length.
            minCount = data3.MinCurve.Flow.Length;
            if (data.MinSpeed > 0.0)
            {
                minCount = data.Hydraulic.CurveData.Q.Length;
                for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
                {
                    data3.MinCurve.Speed[index] = data.MinSpeed;
                    // Repeats this point at rising speed until its power chain is usable: value is
                    // the smallest of the ratios P2/P1, P1/P0, P2/P0 and P3/P2 over the four
                    // position slots, and below 0.01 the speed goes up by 10%, so from 300 the
                    // tries are 300, 330, 363 and so on. A NaN ratio, as from 0/0, fails the <
                    // test and ends the loop.
                    while (true)
                    {
                        for (position = 0; position < 4; position++)
                        {
                            powers[position] = data3.MinCurve.PowerAtPosition[(PowerPosition)position][index];
                        }

                        Transfer2Speed(data,
                            data2,
                            data.Hydraulic.CurveData.Q[index],
                            data.Hydraulic.CurveData.H[index],
                            data.Hydraulic.CurveData.P[index],
                            (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0,
                            data3.MinCurve.Speed[index],
                            ref data3.MinCurve.Flow[index],
                            ref data3.MinCurve.Head[index],
                            ref data3.MinCurve.NpshHead[index],
                            ref powers,
                            ref data3.MinCurve.PowerFactor[index]);
                        DutyPointResult tr1 = new DutyPointResult();
                        FxP.GetForceAtDutypointForMinOrMaxCurve(data3.MinCurve.Flow[index], data3.MinCurve.Head[index], data3.MinCurve.Speed[index], data, data2, ref tr1);
                        data3.MinCurve.ForceF1[index] = tr1.Force[0];
                        data3.MinCurve.ForceF2[index] = tr1.Force[1];
                        data3.MinCurve.ForceF3[index] = tr1.Force[2];
                        for (position = 0; position < 4; position++)
                        {
                            data3.MinCurve.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                        }

                        value = powers[2] / powers[1];
                        if (powers[1] / powers[0] < value)
                        {
                            value = powers[1] / powers[0];
                        }

                        if (powers[2] / powers[0] < value)
                        {
                            value = powers[2] / powers[0];
                        }

                        if (powers[3] / powers[2] < value)
                        {
                            value = powers[3] / powers[2];
                        }

                        if (!(value < 0.01))
                        {
                            break;
                        }

                        data3.MinCurve.Speed[index] *= 1.1;
                    }

                    // A backward flow sets minCount to index − 1, so with flows 10, 20, 30, 25 the
                    // min curve keeps 2 points.
                    if (index > 0 && data3.MinCurve.Flow[index] < data3.MinCurve.Flow[index - 1])
                    {
                        minCount = index - 1;
                        break;
                    }
                }

                int minRestoredCount = 0;
                if (npshCount > 2)
                {
                    // A failed NPSH rebuild on the min curve sets result 5 and errParam but does
                    // not stop the method.
                    status = RestoreNpsh(data, data2, minCount, data3.MinCurve.Flow, data3.MinCurve.NpshHead, data3.MinCurve.Speed, ref minRestoredCount, data3.MinCurve.NpshFlow, data3.MinCurve.NpshHead);
                    if (status <= 0)
                    {
                        errParam = status;
                        result = 5;
                    }
                }
            }
            else
            {
                result = 6;
            }

            // Speeds are compared over the shorter of the two curves; any point where the max
            // curve runs slower than the min curve gives -7.
            if (maxCount < minCount)
            {
                status = maxCount;
            }
            else
            {
                status = minCount;
            }

            if (status > 2)
            {
                for (index = 0; index < status; index++)
                {
                    if (data3.MaxCurve.Speed[index] - data3.MinCurve.Speed[index] < 0.0)
                    {
                        result = -7;
                        errParam = 0;
                        return result;
                    }
                }
            }

            // Minimum-flow limit: the pump head at MinFlow defines the parabola H = headAtLimit /
            // MinFlow² · Q² through the origin, whose coefficient is passed to SIntersect against
            // the max and min curves to find their limit flows. With head 40 at MinFlow 20 the
            // coefficient is 0.1, so a limit point at flow 30 has head 90.
            minFlow = data.Hydraulic.Limits.MinFlow;
            if (minFlow > 0.0)
            {
                status = 1;
                double[] curveFlows = data.Hydraulic.CurveData.Q;
                double[] curveHeads = data.Hydraulic.CurveData.H;
                // The lookup takes its arrays and MinFlow by ref, and whatever it leaves in them
                // is stored back into the pump's curve arrays and Limits.MinFlow.
                status = SmoInt.SIntersect(ref curveFlows, ref curveHeads, 0, curveFlows.Length, 0.0, 0.0, 0.0, -2000, ref minFlow, ref headAtLimit);
                data.Hydraulic.CurveData.Q = curveFlows;
                data.Hydraulic.CurveData.H = curveHeads;
                data.Hydraulic.Limits.MinFlow = minFlow;
                if (status > 0)
                {
                    double[] maxFlows = data3.MaxCurve.Flow;
                    double[] maxHeads = data3.MaxCurve.Head;
                    status = SmoInt.SIntersect(ref maxFlows, ref maxHeads, 0, maxCount, 0.0, 0.0, headAtLimit / Math.Pow(minFlow, 2.0), 50, ref maxLimitFlow, ref value);
                    data3.MaxCurve.Flow = maxFlows;
                    data3.MaxCurve.Head = maxHeads;
                }

                // With a min curve of two points or fewer, the limit curve starts at zero flow.
                if (minCount > 2)
                {
                    if (status > 0)
                    {
                        double[] minFlows = data3.MinCurve.Flow;
                        double[] minHeads = data3.MinCurve.Head;
                        status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, 0.0, 0.0, headAtLimit / Math.Pow(minFlow, 2.0), 50, ref minLimitFlow, ref value);
                        data3.MinCurve.Flow = minFlows;
                        data3.MinCurve.Head = minHeads;
                    }
                }
                else
                {
                    minLimitFlow = 0.0;
                }

                // status here is the last lookup that ran: the min-curve crossing when it ran,
                // otherwise the max-curve or the pump-curve lookup.
                if (status <= 0)
                {
                    result = -8;
                    errParam = status;
                    return result;
                }

                // limitPoints is half the curve length plus one, at least 3, so a 7-point curve
                // gives 4. For any curve of three or more points this does not exceed the curve
                // length, so it fits the MinCurve limit arrays allocated at that length.
                limitPoints = (data.Hydraulic.CurveData.Q.Length / 2) + 1;
                if (limitPoints < 3)
                {
                    limitPoints = 3;
                }

                for (index = 0; index < limitPoints; index++)
                {
                    // Limit points are spaced evenly from the min-curve crossing to the max-curve
                    // crossing and placed on the parabola: from 10 to 40 with 4 points, the flows
                    // are 10, 20, 30 and 40.
                    data3.MinCurve.FlowLimit[index] = minLimitFlow + (index * (maxLimitFlow - minLimitFlow) / (limitPoints - 1));
                    data3.MinCurve.HeadLimit[index] = (headAtLimit / Math.Pow(minFlow, 2.0) * Math.Pow(data3.MinCurve.FlowLimit[index], 2.0));
                }
            }

            // Maximum-flow limit: the same construction with MaxFlow, feeding MaxCurve's limit
            // arrays instead of MinCurve's.
            maxFlow = data.Hydraulic.Limits.MaxFlow;
            if (maxFlow > 0.0)
            {
                status = 1;
                if (status > 0)
                {
                    double[] curveFlows = data.Hydraulic.CurveData.Q;
                    double[] curveHeads = data.Hydraulic.CurveData.H;
                    status = SmoInt.SIntersect(ref curveFlows, ref curveHeads, 0, curveFlows.Length, 0.0, 0.0, 0.0, -2000, ref maxFlow, ref headAtLimit);
                    data.Hydraulic.CurveData.Q = curveFlows;
                    data.Hydraulic.CurveData.H = curveHeads;
                }

                if (status > 0)
                {
                    double[] maxFlows = data3.MaxCurve.Flow;
                    double[] maxHeads = data3.MaxCurve.Head;
                    status = SmoInt.SIntersect(ref maxFlows, ref maxHeads, 0, maxCount, 0.0, 0.0, headAtLimit / Math.Pow(maxFlow, 2.0), 50, ref maxLimitFlow, ref value);
                    data3.MaxCurve.Flow = maxFlows;
                    data3.MaxCurve.Head = maxHeads;
                }

                if (minCount > 2)
                {
                    double[] minFlows = data3.MinCurve.Flow;
                    double[] minHeads = data3.MinCurve.Head;
                    if (status > 0)
                    {
                        status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, 0.0, 0.0, headAtLimit / Math.Pow(maxFlow, 2.0), 500, ref minLimitFlow, ref value);
                        data3.MinCurve.Flow = minFlows;
                        data3.MinCurve.Head = minHeads;
                    }
                }
                else
                {
                    minLimitFlow = 0.0;
                }

                if (status <= 0)
                {
                    result = -8;
                    errParam = status;
                    return result;
                }

                // limitPoints keeps the count from the minimum-flow block when that block ran;
                // otherwise it is derived the same way here.
                if (limitPoints < 3)
                {
                    limitPoints = data.Hydraulic.CurveData.Q.Length / 2 + 1;
                }

                if (limitPoints < 3)
                {
                    limitPoints = 3;
                }

                // MaxCurve's limit arrays are replaced by arrays of exactly limitPoints entries,
                // while MinCurve's keep their full allocated length.
                data3.MaxCurve.FlowLimit = new double[limitPoints];
                data3.MaxCurve.HeadLimit = new double[limitPoints];
                for (index = 0; index < limitPoints; index++)
                {
                    data3.MaxCurve.FlowLimit[index] = minLimitFlow + (index * (maxLimitFlow - minLimitFlow) / (limitPoints - 1));
                    data3.MaxCurve.HeadLimit[index] = (headAtLimit / Math.Pow(data.Hydraulic.Limits.MaxFlow, 2.0) * Math.Pow(data3.MaxCurve.FlowLimit[index], 2.0));
                }
            }

            // Summary values, efficiencies and torques are derived once both curves and limits are
            // final; a result still 0 here means no partial outcome was recorded, and it becomes
            // 1.
            MaxMinConvertSI(data, data2, data3);
            if (result == 0)
            {
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// Derives summary values and per-point efficiency and torque arrays from the finished
        /// curves. Each summary takes the largest entry of its array over the full allocated
        /// length. Currents use I = P / (V · pf · √3) with the largest input power and the largest
        /// power factor, which may come from different points. Per-point efficiencies divide each
        /// position's power by the one before it in the order input, VFD, motor, hydraulic, and
        /// EtaTotal divides 9.81 · Q · H · RelativeDensity by the input power.
        /// </summary>
        private static void MaxMinConvertSI(Pump data, Application data2, PumpResult data3)
        {
            double[] hydraulicEta;
            data3.MaxSpeed = data3.MaxCurve.Speed.Max();
            data3.MinSpeed = data3.MinCurve.Speed.Max();
            data3.MaxFlow = data3.MaxCurve.Flow.Max();
            data3.MinFlow = data3.MinCurve.Flow.Max();
            data3.MaxHead = data3.MaxCurve.Head.Max();
            data3.MinHead = data3.MinCurve.Head.Max();
            if (data2.Voltage > 0)
            {
                // Currents need a positive voltage; the motor's own maximum and minimum voltage
                // limits give two more max-curve values when they are positive.
                data3.MaxCurrentAtVoltage = data3.MaxCurve.PowerAtPosition[PowerPosition.Input].Max() / data2.Voltage / data3.MaxCurve.PowerFactor.Max() / Math.Sqrt(3);
                data3.MinCurrentAtVoltage = data3.MinCurve.PowerAtPosition[PowerPosition.Input].Max() / data2.Voltage / data3.MinCurve.PowerFactor.Max() / Math.Sqrt(3);
            }

            if (data.Motor.Limits.MaxVoltage > 0)
            {
                data3.MaxCurrentAtMaxVoltage = data3.MaxCurve.PowerAtPosition[PowerPosition.Input].Max() / data.Motor.Limits.MaxVoltage / data3.MaxCurve.PowerFactor.Max() / Math.Sqrt(3);
            }

            if (data.Motor.Limits.MinVoltage > 0)
            {
                data3.MaxCurrentAtMinVoltage = data3.MaxCurve.PowerAtPosition[PowerPosition.Input].Max() / data.Motor.Limits.MinVoltage / data3.MaxCurve.PowerFactor.Max() / Math.Sqrt(3);
            }

            data3.MaxCurve.EtaTotal = data3.MaxCurve.Flow.Select((a, i) => 9.81 * data3.MaxCurve.Flow[i] * data3.MaxCurve.Head[i] * data2.RelativeDensity / data3.MaxCurve.PowerAtPosition[PowerPosition.Input][i]).ToArray();
            data3.MinCurve.EtaTotal = data3.MinCurve.Flow.Select((a, i) => 9.81 * data3.MinCurve.Flow[i] * data3.MinCurve.Head[i] * data2.RelativeDensity / data3.MinCurve.PowerAtPosition[PowerPosition.Input][i]).ToArray();
            // The input position gets an empty array, and each other position is added once per
            // call.
            data3.MaxCurve.EtaAtPosition.Add(PowerPosition.Input, new double[] { });
            data3.MinCurve.EtaAtPosition.Add(PowerPosition.Input, new double[] { });
            data3.MaxCurve.EtaAtPosition.Add(PowerPosition.Vfd, data3.MaxCurve.PowerAtPosition[PowerPosition.Vfd].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Vfd][i] / data3.MaxCurve.PowerAtPosition[PowerPosition.Input][i]).ToArray());
            data3.MinCurve.EtaAtPosition.Add(PowerPosition.Vfd, data3.MinCurve.PowerAtPosition[PowerPosition.Vfd].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Vfd][i] / data3.MinCurve.PowerAtPosition[PowerPosition.Input][i]).ToArray());
            data3.MaxCurve.EtaAtPosition.Add(PowerPosition.Motor, data3.MaxCurve.PowerAtPosition[PowerPosition.Motor].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Motor][i] / data3.MaxCurve.PowerAtPosition[PowerPosition.Vfd][i]).ToArray());
            data3.MinCurve.EtaAtPosition.Add(PowerPosition.Motor, data3.MinCurve.PowerAtPosition[PowerPosition.Motor].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Motor][i] / data3.MinCurve.PowerAtPosition[PowerPosition.Vfd][i]).ToArray());
            hydraulicEta = data3.MaxCurve.Flow.Select((a, i) => 9.81 * data3.MaxCurve.Flow[i] * data3.MaxCurve.Head[i] * data2.RelativeDensity / data3.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic][i]).ToArray();
            data3.MaxCurve.EtaAtPosition.Add(PowerPosition.Hydraulic, data3.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic][i] / data3.MaxCurve.PowerAtPosition[PowerPosition.Motor][i]).ToArray());
            hydraulicEta = data3.MinCurve.Flow.Select((a, i) => 9.81 * data3.MinCurve.Flow[i] * data3.MinCurve.Head[i] * data2.RelativeDensity / data3.MinCurve.PowerAtPosition[PowerPosition.Hydraulic][i]).ToArray();
            data3.MinCurve.EtaAtPosition.Add(PowerPosition.Hydraulic, data3.MinCurve.PowerAtPosition[PowerPosition.Hydraulic].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Hydraulic][i] / data3.MinCurve.PowerAtPosition[PowerPosition.Motor][i]).ToArray());
            data3.MaxCurve.TorqueAtPosition.Add(PowerPosition.Input, new double[] { });
            data3.MinCurve.TorqueAtPosition.Add(PowerPosition.Input, new double[] { });
            // Torque is P · 30 / (π · speed), divided by the transfer ratio for the VFD and motor
            // positions but not for the hydraulic one; 15000 W at 1500 with ratio 1 gives about
            // 95.5.
            data3.MaxCurve.TorqueAtPosition.Add(PowerPosition.Vfd, data3.MaxCurve.PowerAtPosition[PowerPosition.Vfd].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Vfd][i] * 30.0 / Math.PI / data3.MaxCurve.Speed[i] / data.Transfer.Ratio).ToArray());
            data3.MinCurve.TorqueAtPosition.Add(PowerPosition.Vfd, data3.MinCurve.PowerAtPosition[PowerPosition.Vfd].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Vfd][i] * 30.0 / Math.PI / data3.MinCurve.Speed[i] / data.Transfer.Ratio).ToArray());
            data3.MaxCurve.TorqueAtPosition.Add(PowerPosition.Motor, data3.MaxCurve.PowerAtPosition[PowerPosition.Motor].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Motor][i] * 30.0 / Math.PI / data3.MaxCurve.Speed[i] / data.Transfer.Ratio).ToArray());
            data3.MinCurve.TorqueAtPosition.Add(PowerPosition.Motor, data3.MinCurve.PowerAtPosition[PowerPosition.Motor].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Motor][i] * 30.0 / Math.PI / data3.MinCurve.Speed[i] / data.Transfer.Ratio).ToArray());
            data3.MaxCurve.TorqueAtPosition.Add(PowerPosition.Hydraulic, data3.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic].Select((a, i) => data3.MaxCurve.PowerAtPosition[PowerPosition.Hydraulic][i] * 30.0 / Math.PI / data3.MaxCurve.Speed[i]).ToArray());
            data3.MinCurve.TorqueAtPosition.Add(PowerPosition.Hydraulic, data3.MinCurve.PowerAtPosition[PowerPosition.Hydraulic].Select((a, i) => data3.MinCurve.PowerAtPosition[PowerPosition.Hydraulic][i] * 30.0 / Math.PI / data3.MinCurve.Speed[i]).ToArray());
        }

        private static double GetDriveEfficiencyIterated(double nominalSpeed, double flow, double nominalTorque, double size, double[] efficiencyConstants)
        {
            double etaM = 0;
            double etaME = 0;
            double piDiv = Math.Atan(1.0) * 4.0;
            const int times = 100;
            etaM = 0.9;
            for (int idx = 0; idx < times; idx++)
            {
                etaME = GetDriveEfficiency(etaM * flow / nominalSpeed * 30 / piDiv, nominalSpeed, nominalTorque, size, efficiencyConstants);
                if (Math.Abs(etaME - etaM) < 0.00001)
                {
                    break;
                }

                etaM = etaME;
            }

            return etaME;
        }

        /// <summary>
        /// Builds the cross curve along the system curve between its crossings with the minimum-
        /// and maximum-speed curves, then picks an optimal speed on it. At Q.Length evenly spaced
        /// flows the duty speed is solved, the whole pump curve is rescaled to it, and powers,
        /// power factor and NPSH are read at that flow. The speed that SMinMax returns for input
        /// power per flow becomes the optimal point, whose flow, head, powers and other values are
        /// then read along the cross curve. Returns 1 or a negative code naming the stage that
        /// failed.
        /// </summary>
        public static int GetSpeedCurves(Pump data, Application data2, PumpResult data3, int errParam)
        {
            int status = 0;
            int index = 0;
            int position = 0;
            int row = 0;
            double intercept = 0.0;
            double slope = 0.0;
            double head = 0.0;
            double flow = 0.0;
            double systemHead = 0.0;
            double startFlow = 0.0;
            double startHead = 0.0;
            double endFlow = 0.0;
            double endHead = 0.0;
            // Buffers hold at least 100 slots, and more when the curve has more points.
            int bufferLength = Math.Max(100, data.Hydraulic.CurveData.Q.Length);
            // These buffers hold one rescaled pump curve at a time; only the first Q.Length
            // entries are filled and read.
            double[] crossFlows = new double[bufferLength];
            double[] crossHeads = new double[bufferLength];
            double[] crossNpsh = new double[bufferLength];
            double[,] crossPowers = new double[4, bufferLength];
            double[] crossPowerFactors = new double[bufferLength];
            // powers serves both as the four-slot position buffer for Transfer2Speed and as a
            // per-point scratch array, so it needs max(4, curve length) entries.
            index = 4;
            if (data.Hydraulic.CurveData.Q.Length > index)
            {
                index = data.Hydraulic.CurveData.Q.Length;
            }

            double[] powers = new double[index];
            status = 1;
            // For a system curve the walk starts at its first point; for a duty point it starts at
            // zero flow and the static head.
            if (data2.SystemType == SystemType.SystemCurve)
            {
                startFlow = data2.SystemCurve.Flow[0];
                startHead = data2.SystemCurve.Head[0];
            }
            else
            {
                startFlow = 0.0;
                startHead = data2.DutyPoint.StaticHead;
            }

            // These counts are the number of leading points with rising flow, which ends before
            // the backward point and the zeros after it. They are then used as the interpolation
            // lengths.
            int minCount = data3.MinCurve.Flow.Length == 0 ? 0 : 1 + data3.MinCurve.Flow.Skip(1).Zip(data3.MinCurve.Flow, (next, prev) => next > prev).TakeWhile(up => up).Count();
            // For MaxCurve flows 10, 20, 30, 25, 0 the pairwise rises are true, true, false,
            // false; TakeWhile keeps 2, so maxCount is 3.
            int maxCount = data3.MaxCurve.Flow.Length == 0 ? 0 : 1 + data3.MaxCurve.Flow.Skip(1).Zip(data3.MaxCurve.Flow, (next, prev) => next > prev).TakeWhile(up => up).Count();
            double[] minFlows = data3.MinCurve.Flow;
            double[] minHeads = data3.MinCurve.Head;
            double[] maxFlows = data3.MaxCurve.Flow;
            double[] maxHeads = data3.MaxCurve.Head;
            // The cross-curve arrays are sized to the pump curve because one cross point is
            // computed per pump-curve point.
            data3.DutyPoint.CrossCurveSpeed.Speed = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveSpeed.Flow = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveSpeed.Head = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveSpeed.NpshHead = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveSpeed.PowerFactor = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveSpeed.PowerAtPosition = new Dictionary<PowerPosition, double[]>
            {
                { PowerPosition.Input, new double[data.Hydraulic.CurveData.Q.Length] },
                { PowerPosition.Vfd, new double[data.Hydraulic.CurveData.Q.Length] },
                { PowerPosition.Motor, new double[data.Hydraulic.CurveData.Q.Length] },
                { PowerPosition.Hydraulic, new double[data.Hydraulic.CurveData.Q.Length] }
            };

            // Optimal powers start at 0 so each position key exists before the lookups below read
            // and overwrite it.
            data3.DutyPoint.Optimal.PowerAtPosition = new Dictionary<PowerPosition, double>
            {
                { PowerPosition.Input, 0.0 },
                { PowerPosition.Vfd, 0.0 },
                { PowerPosition.Motor, 0.0 },
                { PowerPosition.Hydraulic, 0.0 }
            };

            // The min curve is used only with more than two rising points. Its head at the start
            // flow is compared with the start head, and when the min curve lies above, the start
            // moves to where the system meets it.
            if (minCount > 2)
            {
                status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, 0.0, 0.0, 0.0, -2000, ref startFlow, ref head);
                data3.MinCurve.Flow = minFlows;
                data3.MinCurve.Head = minHeads;
                if (head > startHead)
                {
                    if (data2.SystemType == SystemType.SystemCurve)
                    {
                        // The walk looks for the first system segment whose end lies below the min
                        // curve and passes that segment's line, intercept and slope, to SIntersect
                        // for the crossing. For a segment from (10, 20) to (30, 40) the slope is 1
                        // and the intercept 10.
                        for (index = 1; index < data2.SystemCurve.Flow.Length; index++)
                        {
                            status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, 0.0, 0.0, 0.0, -2000, ref data2.SystemCurve.Flow[index], ref head);
                            data3.MinCurve.Flow = minFlows;
                            data3.MinCurve.Head = minHeads;
                            if (head > data2.SystemCurve.Head[index])
                            {
                                slope = (data2.SystemCurve.Head[index] - data2.SystemCurve.Head[index - 1]) / (data2.SystemCurve.Flow[index] - data2.SystemCurve.Flow[index - 1]);
                                intercept = data2.SystemCurve.Head[index] - slope * data2.SystemCurve.Flow[index];
                                if (status <= 0)
                                {
                                    break;
                                }

                                status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, intercept, slope, 0.0, 2000, ref startFlow, ref startHead);
                                data3.MinCurve.Flow = minFlows;
                                data3.MinCurve.Head = minHeads;
                                break;
                            }
                        }
                    }
                    else if (status > 0)
                    {
                        // For a duty-point system the crossing uses the parabola static head + k ·
                        // Q² with k = (duty head − static head) / duty flow²; a missing duty point
                        // ends with -1. With static 10 and duty head 30 at flow 50, k = 0.008.
                        if (data2.DutyPoint == null)
                        {
                            return -1;
                        }

                        status = SmoInt.SIntersect(ref minFlows, ref minHeads, 0, minCount, data2.DutyPoint.StaticHead, 0.0, (data2.DutyPoint.Head - data2.DutyPoint.StaticHead) / Math.Pow(data2.DutyPoint.Flow, 2.0), 50, ref startFlow, ref startHead);
                        data3.MinCurve.Flow = minFlows;
                        data3.MinCurve.Head = minHeads;
                    }
                }

                // A failed min-curve lookup here ends the method with -1.
                if (status <= 0)
                {
                    return -1;
                }
            }

            // The end flow defaults to the system curve's last flow and moves to the first segment
            // where the system rises above the max curve; for a duty-point system it is the
            // parabola's crossing with the max curve, computed only while status is still
            // positive.
            if (data2.SystemType == SystemType.SystemCurve)
            {
                endFlow = data2.SystemCurve.Flow.Last();
                for (index = 1; index < data2.SystemCurve.Flow.Length; index++)
                {
                    status = SmoInt.SIntersect(ref maxFlows, ref maxHeads, 0, maxCount, 0.0, 0.0, 0.0, -2000, ref data2.SystemCurve.Flow[index], ref head);
                    data3.MaxCurve.Flow = maxFlows;
                    data3.MaxCurve.Head = maxHeads;
                    if (head < data2.SystemCurve.Head[index])
                    {
                        slope = (data2.SystemCurve.Head[index] - data2.SystemCurve.Head[index - 1]) / (data2.SystemCurve.Flow[index] - data2.SystemCurve.Flow[index - 1]);
                        intercept = data2.SystemCurve.Head[index] - slope * data2.SystemCurve.Flow[index];
                        if (status <= 0)
                        {
                            break;
                        }

                        status = SmoInt.SIntersect(ref maxFlows, ref maxHeads, 0, maxCount, intercept, slope, 0.0, 2000, ref endFlow, ref endHead);
                        data3.MaxCurve.Flow = maxFlows;
                        data3.MaxCurve.Head = maxHeads;
                        break;
                    }
                }
            }
            else if (status > 0)
            {
                status = SmoInt.SIntersect(ref maxFlows, ref maxHeads, 0, maxCount, data2.DutyPoint.StaticHead, 0.0, (data2.DutyPoint.Head - data2.DutyPoint.StaticHead) / Math.Pow(data2.DutyPoint.Flow, 2.0), 50, ref endFlow, ref endHead);
                data3.MaxCurve.Flow = maxFlows;
                data3.MaxCurve.Head = maxHeads;
            }

            // -2 means the max-curve crossing, or an earlier failure, left no usable end point.
            if (status <= 0)
            {
                return -2;
            }

            // Cross points are spaced evenly from start to end, so start 10, end 70 and 7 curve
            // points give flows 10, 20, …, 70. The system head at each flow is interpolated on the
            // system curve or taken from the parabola: with static 10 and duty head 30 at 50, flow
            // 25 gives 15.
            for (int point = 0; point < data.Hydraulic.CurveData.Q.Length; point++)
            {
                // yp1 and ys1 are local handles, so whatever the by-ref lookup leaves in them is
                // stored back into the system curve.
                double[] yp1 = data2.SystemCurve.Flow;
                double[] ys1 = data2.SystemCurve.Head;
                flow = startFlow + point * (endFlow - startFlow) / (data.Hydraulic.CurveData.Q.Length - 1);
                if (data2.SystemType == SystemType.SystemCurve)
                {
                    status = SmoInt.SIntersect(ref yp1, ref ys1, 0, data2.SystemCurve.Flow.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref systemHead);
                    data2.SystemCurve.Flow = yp1;
                    data2.SystemCurve.Head = ys1;
                }
                else
                {
                    systemHead = data2.DutyPoint.StaticHead + (data2.DutyPoint.Head - data2.DutyPoint.StaticHead) * Math.Pow(flow / data2.DutyPoint.Flow, 2.0);
                }

                if (status <= 0)
                {
                    return -3;
                }

                // The speed is the one at which the rescaled pump curve passes through this flow
                // and system head; zero or negative ends with -4.
                data3.DutyPoint.CrossCurveSpeed.Speed[point] = GetSpeedAtDutypoint(data, data2, flow, systemHead);
                if (data3.DutyPoint.CrossCurveSpeed.Speed[point] <= 0.0)
                {
                    Convert.ToInt32(data3.DutyPoint.Speed);
                    return -4;
                }

                data3.DutyPoint.CrossCurveSpeed.Flow[point] = flow;
                data3.DutyPoint.CrossCurveSpeed.Head[point] = systemHead;
                // The whole pump curve is rescaled to this point's speed so powers, power factor
                // and NPSH can be read at the cross flow. crossPowers keeps one row per position,
                // and powers carries each point's four values into and out of Transfer2Speed.
                for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
                {
                    for (position = 0; position < 4; position++)
                    {
                        powers[position] = crossPowers[position, index];
                    }

                    Transfer2Speed(data,
                        data2,
                        data.Hydraulic.CurveData.Q[index],
                        data.Hydraulic.CurveData.H[index],
                        data.Hydraulic.CurveData.P[index],
                        (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0,
                        data3.DutyPoint.CrossCurveSpeed.Speed[point],
                        ref crossFlows[index],
                        ref crossHeads[index],
                        ref crossNpsh[index],
                        ref powers,
                        ref crossPowerFactors[index]);
                    for (position = 0; position < 4; position++)
                    {
                        crossPowers[position, index] = powers[position];
                    }
                }

                // status here still holds the system-head lookup, since Transfer2Speed is void and
                // returns no status.
                if (status <= 0)
                {
                    return -5;
                }

                status = 1;
                // Each position's row is copied into powers and read at the cross flow; after the
                // first failure the remaining lookups are skipped and status stays at zero or
                // below.
                for (position = 0; position < 4; position++)
                {
                    for (row = 0; row < data.Hydraulic.CurveData.Q.Length; row++)
                    {
                        powers[row] = crossPowers[position, row];
                    }

                    if (status > 0)
                    {
                        status = SmoInt.SIntersect(ref crossFlows, ref powers, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref data3.DutyPoint.CrossCurveSpeed.PowerAtPosition[(PowerPosition)position][point]);
                    }
                }

                if (status > 0)
                {
                    status = SmoInt.SIntersect(ref crossFlows, ref crossPowerFactors, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref data3.DutyPoint.CrossCurveSpeed.PowerFactor[point]);
                }

                // For the high-viscosity fluid, when the last rescaled flow differs from the raw
                // last flow by more than 0.01%, NPSH is read against the raw flows scaled linearly
                // by speed, using powers as scratch, instead of against the corrected cross flows.
                if (data2.FluidType == FluidType.ViscosityHi && Math.Abs(1.0 - data.Hydraulic.CurveData.Q[data.Hydraulic.CurveData.Q.Length - 1] / crossFlows[data.Hydraulic.CurveData.Q.Length - 1]) > 0.0001)
                {
                    for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
                    {
                        powers[index] = data.Hydraulic.CurveData.Q[index] * data3.DutyPoint.CrossCurveSpeed.Speed[point] / data.Hydraulic.CurveData.NominalSpeed;
                    }

                    if (status > 0)
                    {
                        status = SmoInt.SIntersect(ref powers, ref crossNpsh, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref data3.DutyPoint.CrossCurveSpeed.NpshHead[point]);
                    }
                }
                else if (status > 0)
                {
                    status = SmoInt.SIntersect(ref crossFlows, ref crossNpsh, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref data3.DutyPoint.CrossCurveSpeed.NpshHead[point]);
                }

                // -6 covers a failed power, power-factor or NPSH lookup at this point.
                if (status <= 0)
                {
                    return -6;
                }
            }

            // powers now holds input power per flow at each cross point, and extremum tracks the
            // largest of these from index 1 on. A zero first flow gets 1.1 times that largest
            // ratio instead of a division by zero: with ratios 5, 4 and 6 at points 1 to 3, point
            // 0 gets 6.6.
            double extremum = 0.0;
            for (index = 1; index < data3.DutyPoint.CrossCurveSpeed.Flow.Length; index++)
            {
                powers[index] = data3.DutyPoint.CrossCurveSpeed.PowerAtPosition[PowerPosition.Input][index] / data3.DutyPoint.CrossCurveSpeed.Flow[index];
                if (powers[index] > extremum)
                {
                    extremum = powers[index];
                }
            }

            if (data3.DutyPoint.CrossCurveSpeed.Flow[0] > 0.0)
            {
                powers[0] = data3.DutyPoint.CrossCurveSpeed.PowerAtPosition[PowerPosition.Input][0] / data3.DutyPoint.CrossCurveSpeed.Flow[0];
            }
            else
            {
                powers[0] = 1.1 * extremum;
            }

            // SMinMax is called with -1 here where the BEP search in FxpInit uses 1; as there, the
            // first ref output is the x value, here a speed, and a positive index means one was
            // found, otherwise the method returns -7.
            double[] yp2 = data3.DutyPoint.CrossCurveSpeed.Speed;
            index = SmoInt.SMinMax(ref yp2, ref powers, 0, data3.DutyPoint.CrossCurveSpeed.Flow.Length, -1, ref extremum, ref slope);
            data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
            if (index > 0)
            {
                data3.DutyPoint.Optimal.Speed = extremum;
            }
            else
            {
                return -7;
            }

            // The optimal flow, head, four powers, power factor and NPSH are read on the cross
            // curve at the optimal speed, each lookup skipped after a failure; any failure ends
            // with -8.
            double[] speedFlows = data3.DutyPoint.CrossCurveSpeed.Flow;
            double[] speedHeads = data3.DutyPoint.CrossCurveSpeed.Head;
            double optimalSpeed = data3.DutyPoint.Optimal.Speed;
            double optimalFlow = data3.DutyPoint.Optimal.Flow;
            double optimalHead = data3.DutyPoint.Optimal.Head;
            status = 1;
            if (status > 0)
            {
                status = SmoInt.SIntersect(ref yp2, ref speedFlows, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref optimalSpeed, ref optimalFlow);
                data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
                data3.DutyPoint.CrossCurveSpeed.Flow = speedFlows;
                data3.DutyPoint.Optimal.Speed = optimalSpeed;
                data3.DutyPoint.Optimal.Flow = optimalFlow;
            }

            if (status > 0)
            {
                status = SmoInt.SIntersect(ref yp2, ref speedHeads, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref optimalSpeed, ref optimalHead);
                data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
                data3.DutyPoint.CrossCurveSpeed.Head = speedHeads;
                data3.DutyPoint.Optimal.Speed = optimalSpeed;
                data3.DutyPoint.Optimal.Head = optimalHead;
            }

            for (position = 0; position < 4; position++)
            {
                for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
                {
                    powers[index] = data3.DutyPoint.CrossCurveSpeed.PowerAtPosition[(PowerPosition)position][index];
                }

                if (status > 0)
                {
                    double optimalPower = data3.DutyPoint.Optimal.PowerAtPosition[(PowerPosition)position];
                    status = SmoInt.SIntersect(ref yp2, ref powers, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref optimalSpeed, ref optimalPower);
                    data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
                    data3.DutyPoint.Optimal.Speed = optimalSpeed;
                    data3.DutyPoint.Optimal.PowerAtPosition[(PowerPosition)position] = optimalPower;
                }
            }

            if (status > 0)
            {
                double optimalPowerFactor = data3.DutyPoint.Optimal.PowerFactor;
                double[] speedPowerFactors = data3.DutyPoint.CrossCurveSpeed.PowerFactor;
                status = SmoInt.SIntersect(ref yp2, ref speedPowerFactors, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref optimalSpeed, ref optimalPowerFactor);
                data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
                data3.DutyPoint.Optimal.Speed = optimalSpeed;
                data3.DutyPoint.Optimal.PowerFactor = optimalPowerFactor;
                data3.DutyPoint.CrossCurveSpeed.PowerFactor = speedPowerFactors;
            }

            if (status > 0)
            {
                double[] speedNpsh = data3.DutyPoint.CrossCurveSpeed.NpshHead;
                double optimalNpsh = data3.DutyPoint.Optimal.NpshHead;
                status = SmoInt.SIntersect(ref yp2, ref speedNpsh, 0, data.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref optimalSpeed, ref optimalNpsh);
                data3.DutyPoint.CrossCurveSpeed.Speed = yp2;
                data3.DutyPoint.CrossCurveSpeed.NpshHead = speedNpsh;
                data3.DutyPoint.Optimal.Speed = optimalSpeed;
                data3.DutyPoint.Optimal.NpshHead = optimalNpsh;
            }

            if (status <= 0)
            {
                return -8;
            }

            // Torques use P · 30 / (π · speed), divided by the transfer ratio for the VFD and
            // motor positions; the input position gets no torque entry here.
            data3.DutyPoint.Optimal.TorqueAtPosition.Add(PowerPosition.Vfd, data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Vfd] * 30.0 / Math.PI / data3.DutyPoint.Optimal.Speed / data.Transfer.Ratio);
            data3.DutyPoint.Optimal.TorqueAtPosition.Add(PowerPosition.Motor, data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Motor] * 30.0 / Math.PI / data3.DutyPoint.Optimal.Speed / data.Transfer.Ratio);
            data3.DutyPoint.Optimal.TorqueAtPosition.Add(PowerPosition.Hydraulic, data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Hydraulic] * 30.0 / Math.PI / data3.DutyPoint.Optimal.Speed);
            if (data2.Voltage > 0)
            {
                data3.DutyPoint.Optimal.Current = data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Input] / data2.Voltage / data3.DutyPoint.Optimal.PowerFactor / Math.Sqrt(3);
            }

            // young is 9.81 · flow · head · RelativeDensity at the optimal point; it is divided by
            // input power for EtaTotal and by hydraulic power for EtaHydraulic. Specific energy,
            // input power per flow, is set only for a positive flow.
            double young = 9.81 * data3.DutyPoint.Optimal.Flow * data3.DutyPoint.Optimal.Head * data2.RelativeDensity;
            data3.DutyPoint.Optimal.EtaTotal = young / data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Input];
            data3.DutyPoint.Optimal.EtaAtPosition[PowerPosition.Vfd] = data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Vfd] / data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Input];
            data3.DutyPoint.Optimal.EtaAtPosition[PowerPosition.Motor] = data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Motor] / data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Vfd];
            data3.DutyPoint.Optimal.EtaAtPosition[PowerPosition.Hydraulic] = data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Hydraulic] / data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Motor];
            data3.DutyPoint.Optimal.EtaHydraulic = young / data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Hydraulic];
            if (data3.DutyPoint.Optimal.Flow > 0.0)
            {
                data3.DutyPoint.Optimal.SpecificEnergy = data3.DutyPoint.Optimal.PowerAtPosition[PowerPosition.Input] / data3.DutyPoint.Optimal.Flow;
            }

            return 1;
        }

        /// <summary>
        /// Tabulates drive characteristics for six load levels, 100% down to 10% of nominal torque,
        /// each over 11 speeds evenly spaced from the minimum to the maximum speed limit. Per point
        /// it stores the drive efficiency with the motor-and-VFD constants, the VFD efficiency as
        /// that divided by the motor-only efficiency, a power factor, and a current when voltage is
        /// positive. A NaN minimum speed becomes 0 and a NaN maximum the nominal speed, so speeds 0
        /// to 1500 step by 150.
        /// </summary>
        public static DrivePerformance GetDrivePerformance(Motor motorData, int voltage = 400)
        {
            DrivePerformance result = new DrivePerformance();

            int curveIndex = 0;
            int pointIndex = 0;
            double speed = 0.0;
            double torque = 0.0;
            double[] driveArray = {
                1.0, 0.75, 0.5, 0.4, 0.2, 0.1
            };
            result.DriveEfficiency = new EfficiencyCurve[6];
            result.VfdEfficiency = new EfficiencyCurve[6];
            result.PowerFactor = new PowerFactorCurve[6];
            result.Current = new CurrentCurve[6];
            double minSpeed = double.IsNaN(motorData.Limits.MinSpeed) ? 0.0 : motorData.Limits.MinSpeed;
            double maxSpeed = double.IsNaN(motorData.Limits.MaxSpeed) ? motorData.MotorAndVfdData.NominalSpeed : motorData.Limits.MaxSpeed;
            double percentageP;
            for (curveIndex = 0; curveIndex < driveArray.Length; curveIndex++)
            {
                percentageP = driveArray[curveIndex];
                torque = motorData.MotorAndVfdData.NominalTorque * percentageP;
                // The motor-only efficiency uses the same load fraction of the motor-only nominal
                // torque, so both models are compared at the same relative load.
                double nominalTorque = motorData.MotorData.NominalTorque * percentageP;
                result.VfdEfficiency[curveIndex] = new EfficiencyCurve(torque, 11u);
                result.DriveEfficiency[curveIndex] = new EfficiencyCurve(torque, 11u);
                result.PowerFactor[curveIndex] = new PowerFactorCurve(torque, 11u);
                result.Current[curveIndex] = new CurrentCurve(torque, 11u);
                for (pointIndex = 0; pointIndex < 11L; pointIndex++)
                {
                    speed = minSpeed + (maxSpeed - minSpeed) * pointIndex / 10.0;
                    result.DriveEfficiency[curveIndex].Speed[pointIndex] = speed;
                    result.DriveEfficiency[curveIndex].Efficiency[pointIndex] = GetDriveEfficiency(speed, torque, motorData.MotorAndVfdData.NominalSpeed, motorData.MotorAndVfdData.NominalTorque, motorData.MotorAndVfdData.EfficiencyConstants);
                    result.VfdEfficiency[curveIndex].Speed[pointIndex] = speed;
                    result.VfdEfficiency[curveIndex].Efficiency[pointIndex] = result.DriveEfficiency[curveIndex].Efficiency[pointIndex] / GetDriveEfficiency(speed, nominalTorque, motorData.MotorData.NominalSpeed, motorData.MotorData.NominalTorque, motorData.MotorData.EfficiencyConstants);
                    result.PowerFactor[curveIndex].Speed[pointIndex] = speed;
                    // The power-factor argument is speed over nominal speed times torque over
                    // nominal torque, divided by the drive efficiency; at nominal speed, full
                    // torque and efficiency 0.9 it is about 1.11.
                    result.PowerFactor[curveIndex].PowerFactor[pointIndex] = motorData.PowerFactorConstants[0] * Math.Pow(1.0 - Math.Exp(-motorData.PowerFactorConstants[1] * (motorData.PowerFactorConstants[2] + Math.Pow(speed / motorData.MotorAndVfdData.NominalSpeed * torque / motorData.MotorAndVfdData.NominalTorque / result.DriveEfficiency[curveIndex].Efficiency[pointIndex], motorData.PowerFactorConstants[3]))), motorData.PowerFactorConstants[4]);
                    // With no positive voltage the current entries for the point keep their
                    // constructed values.
                    if (voltage <= 0)
                    {
                        continue;
                    }

                    result.Current[curveIndex].Speed[pointIndex] = speed;
                    // Current is the shaft power T · n · π/30 divided by efficiency, voltage,
                    // power factor and √3; torque 100 at 1500 with efficiency 0.9, 400 V and pf
                    // 0.85 gives about 29.6.
                    result.Current[curveIndex].Current[pointIndex] = torque * speed * Math.PI / (30.0 * result.DriveEfficiency[curveIndex].Efficiency[pointIndex] * voltage * result.PowerFactor[curveIndex].PowerFactor[pointIndex] * Math.Sqrt(3.0));
                }
            }

            result.SpeedTorqueEfficiency = GetSpeedTorqueEfficiencyCurve(motorData);
            result.EfficiencyInRelationToSpeed = GetEfficiencyInRelationToSpeed(motorData);
            return result;
        }

        /// <summary>
        /// Efficiency along a constant-torque, then constant-power envelope. Eleven speeds are
        /// spaced between the speed limits, with efficiencyNorminalTorque holding the lower limit
        /// and efficiencyNorminalFlow the upper; torque stays nominal up to the nominal speed and
        /// above it is nominal power over speed. Because nominalPower divides by 9.5488 and
        /// GetTorque multiplies by it, that torque is nominal torque · nominal speed / speed, so
        /// 100 at 1500 becomes about 83.3 at 1800.
        /// </summary>
        public static SpeedTorqueEfficiencyCurve GetSpeedTorqueEfficiencyCurve(Motor motorData)
        {
            SpeedTorqueEfficiencyCurve result = new SpeedTorqueEfficiencyCurve();
            double efficiencyNorminalTorque = double.IsNaN(motorData.Limits.MinSpeed) ? 0.0 : motorData.Limits.MinSpeed;
            double efficiencyNorminalFlow = double.IsNaN(motorData.Limits.MaxSpeed) ? motorData.MotorAndVfdData.NominalSpeed : motorData.Limits.MaxSpeed;
            double nominalSpeed = motorData.MotorAndVfdData.NominalSpeed;
            double nominalTorque = motorData.MotorAndVfdData.NominalTorque;
            double nominalPower = nominalTorque * nominalSpeed / 9.5488;
            const int times = 11;
            for (int idx = 0; idx < times; idx++)
            {
                double currentV = efficiencyNorminalTorque + (efficiencyNorminalFlow - efficiencyNorminalTorque) * idx / 10.0;
                double currentI = currentV > nominalSpeed ? GetTorque(currentV, nominalPower) : nominalTorque;
                result.Torque[idx] = currentI;
                result.Speed[idx] = currentV;
                result.Efficiency[idx] = GetDriveEfficiency(currentV, currentI, motorData.MotorAndVfdData.NominalSpeed, motorData.MotorAndVfdData.NominalTorque, motorData.MotorAndVfdData.EfficiencyConstants);
            }

            return result;
        }

        /// <summary>
        /// Efficiency and power factor at five fixed load and speed pairs, from 100% load at 100%
        /// speed to 25% load at 60% speed. Speed is rounded to a whole number, power is the nominal
        /// power scaled by load, and torque is that power over the rounded speed; the 9.5488 factor
        /// cancels, so 75% load at 90% of 1500 with nominal torque 100 gives speed 1350 and torque
        /// 100 · 1500 · 0.75 / 1350 ≈ 83.3. result.Speed and the other result arrays need five
        /// entries.
        /// </summary>
        public static EfficiencyInRelationToSpeed GetEfficiencyInRelationToSpeed(Motor motorData)
        {
            EfficiencyInRelationToSpeed result = new EfficiencyInRelationToSpeed();
            double nominalSpeed = motorData.MotorAndVfdData.NominalSpeed;
            double nominalTorque = motorData.MotorAndVfdData.NominalTorque;
            result.LoadPercentage = new[] { 100, 75, 50, 40, 25 };
            result.SpeedPercentage = new[] { 100, 90, 80, 75, 60 };
            for (int i = 0; i < result.SpeedPercentage.Length; i++)
            {
                result.Speed[i] = (int)Math.Round(nominalSpeed * result.SpeedPercentage[i] / 100.0, 0);
                result.Power[i] = GetPowerInputNom(nominalSpeed, nominalTorque) * result.LoadPercentage[i] / 100.0;
                double torque = GetTorqueFromPower(result.Speed[i], result.Power[i]);
                result.Efficiency[i] = GetDriveEfficiency(
                    result.Speed[i],
                    torque,
                    motorData.MotorAndVfdData.NominalSpeed,
                    motorData.MotorAndVfdData.NominalTorque,
                    motorData.MotorAndVfdData.EfficiencyConstants);
                result.PowerFactor[i] = GetDrivePowerFactor(result.Power[i], motorData.MotorAndVfdData.NominalSpeed, motorData.MotorAndVfdData.NominalTorque, motorData.PowerFactorConstants);
            }

            return result;
        }

        /// <summary>
        /// Evaluates the application's duty point. It rejects duty points outside the flow-limit
        /// parabolas, solves the duty speed, rescales the pump curve to it and reads powers, power
        /// factor and NPSH at the duty flow, then checks each speed, head, torque, power, current
        /// and NPSH limit. It then builds the cross curve at the duty speed or, for other
        /// regulation types, at the duty power of the regulated position, clamping each point
        /// between its limit speed and the minimum speed. Returns 1 with CriteriaWereMet set, 0
        /// without a duty point, and other codes with a message.
        /// </summary>
        public static int GetDutyPointCurves(Pump data, Application data2, PumpResult data3, int errParam)
        {
            data3.DutyPoint = new DutyPointResult();
            data3.DutyPoint.CriteriaWereMet = false;
            // A flow below 0.0001 counts as no duty point; the result keeps only the message.
            if (data2.DutyPoint == null || data2.DutyPoint.Flow < 0.0001)
            {
                data3.DutyPoint.Message = Resources.StringTable.DutyPointParamEmptyMessage;
                return 0;
            }

            int index = 0;
            // The cross-curve arrays are replaced on each call, and CrossCurveSpeed's power arrays
            // are also reset to the curve length.
            data3.DutyPoint.CrossCurveFlow.Flow = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveFlow.Speed = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveFlow.Head = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveFlow.NpshFlow = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveFlow.PowerFactor = new double[data.Hydraulic.CurveData.Q.Length];
            data3.DutyPoint.CrossCurveFlow.NpshHead = new double[data.Hydraulic.CurveData.Q.Length];
            for (index = 0; index < 4; index++)
            {
                data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)index] = new double[data.Hydraulic.CurveData.Q.Length];
                data3.DutyPoint.CrossCurveSpeed.PowerAtPosition[(PowerPosition)index] = new double[data.Hydraulic.CurveData.Q.Length];
            }

            int position = 0;
            int status = 0;
            double speedLimit = 0.0;
            double maxAllowedSpeed = 0.0;
            double limitHead = 0.0;
            double limitFlow = 0.0;
            int pointCount = data.Hydraulic.CurveData.Q.Length;
            index = 4;
            if (pointCount > index)
            {
                index = pointCount;
            }

            double[] powers = new double[index];
            double dutyFlow = data2.DutyPoint.Flow;
            double dutyHead = data2.DutyPoint.Head;
            double minFlow = data.Hydraulic.Limits.MinFlow;
            double maxFlow = data.Hydraulic.Limits.MaxFlow;
            double[] flows = data.Hydraulic.CurveData.Q;
            double[] heads = data.Hydraulic.CurveData.H;
            double[] consumedPowers = data.Hydraulic.CurveData.P;
            // NpshPump holds the NPSH at each head point; with no NPSH data, a zero array is used so
            // the rescaling below still has a value at each point.
            double[] npshHeads = data.NpshPump.Length >= flows.Length
                ? data.NpshPump
                : new double[flows.Length];
            status = 0;
            // The pump head at MinFlow, carried along the origin parabola to the duty flow, is the
            // highest head allowed: head 40 at flow 20 carried to duty flow 40 gives 160, so a
            // duty head of 170 is rejected. The MaxFlow check gives the lowest allowed head the
            // same way, and either failure returns -7.
            if (minFlow > 0.0)
            {
                limitFlow = minFlow;
                index = SmoInt.SIntersect(ref flows, ref heads, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref limitFlow, ref limitHead);
                limitHead = limitHead * Math.Pow(dutyFlow, 2.0) / Math.Pow(limitFlow, 2.0);
                if (dutyHead > limitHead)
                {
                    status++;
                }
            }

            if (maxFlow > 0.0)
            {
                limitFlow = maxFlow;
                index = SmoInt.SIntersect(ref flows, ref heads, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref limitFlow, ref limitHead);
                limitHead = limitHead * Math.Pow(dutyFlow, 2.0) / Math.Pow(limitFlow, 2.0);
                if (dutyHead < limitHead)
                {
                    status++;
                }
            }

            if (status > 0)
            {
                data3.DutyPoint.Message = Resources.StringTable.DutyPointParamEmptyMessage;
                return -7;
            }

            // NaN for both arguments makes the speed solver use the application's duty flow and
            // head.
            double dutySpeed = GetSpeedAtDutypoint(data, data2, double.NaN, double.NaN);
            if (dutySpeed <= 0.0)
            {
                Convert.ToInt32(dutySpeed);
                data3.DutyPoint.Message = Resources.StringTable.DutyPointOutOfBoundaries;
                return -1;
            }

            // The whole pump curve is rescaled to the duty speed so the duty values can be read at
            // the duty flow; the same arrays are later overwritten by the regulated cross curve.
            for (index = 0; index < pointCount; index++)
            {
                data3.DutyPoint.CrossCurveFlow.Speed[index] = dutySpeed;
                for (position = 0; position < 4; position++)
                {
                    powers[position] = data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index];
                }

                Transfer2Speed(
                    data,
                    data2,
                    flows[index],
                    heads[index],
                    consumedPowers[index],
                    npshHeads[index],
                    dutySpeed,
                    ref data3.DutyPoint.CrossCurveFlow.Flow[index],
                    ref data3.DutyPoint.CrossCurveFlow.Head[index],
                    ref data3.DutyPoint.CrossCurveFlow.NpshHead[index],
                    ref powers,
                    ref data3.DutyPoint.CrossCurveFlow.PowerFactor[index]);
                for (position = 0; position < 4; position++)
                {
                    data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                }
            }

            status = 1;
            // Each position's power column is copied into powers and read at the duty flow into
            // DutyPoint.PowerAtPosition; later lookups are skipped after a failure.
            for (position = 0; position < 4; position++)
            {
                for (index = 0; index < pointCount; index++)
                {
                    powers[index] = data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index];
                }

                if (status > 0)
                {
                    double[] crossFlows = data3.DutyPoint.CrossCurveFlow.Flow;
                    double dutyPower = data3.DutyPoint.PowerAtPosition[(PowerPosition)position];
                    status = SmoInt.SIntersect(ref crossFlows, ref powers, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref dutyFlow, ref dutyPower);
                    data3.DutyPoint.PowerAtPosition[(PowerPosition)position] = dutyPower;
                    data3.DutyPoint.CrossCurveFlow.Flow = crossFlows;
                }
            }

            if (status > 0)
            {
                double[] crossFlows = data3.DutyPoint.CrossCurveFlow.Flow;
                double[] crossPowerFactors = data3.DutyPoint.CrossCurveFlow.PowerFactor;
                double dutyPowerFactor = data3.DutyPoint.PowerFactor;
                status = SmoInt.SIntersect(ref crossFlows, ref crossPowerFactors, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref dutyFlow, ref dutyPowerFactor);
                data3.DutyPoint.CrossCurveFlow.Flow = crossFlows;
                data3.DutyPoint.CrossCurveFlow.PowerFactor = crossPowerFactors;
                data3.DutyPoint.PowerFactor = dutyPowerFactor;
            }

            // As in GetSpeedCurves, a high-viscosity case whose last rescaled flow moved away from
            // the raw one reads NPSH against the raw flows scaled by speed.
            if (data2.FluidType == FluidType.ViscosityHi && Math.Abs(1.0 - flows[pointCount - 1] / data3.DutyPoint.CrossCurveFlow.Flow[pointCount - 1]) > 0.0001)
            {
                for (index = 0; index < pointCount; index++)
                {
                    powers[index] = flows[index] * dutySpeed / data.Hydraulic.CurveData.NominalSpeed;
                }

                if (status > 0)
                {
                    double[] crossNpsh = data3.DutyPoint.CrossCurveFlow.NpshHead;
                    double dutyNpsh = data3.DutyPoint.DutyPointNpsh;
                    status = SmoInt.SIntersect(ref powers, ref crossNpsh, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref dutyFlow, ref dutyNpsh);
                    data3.DutyPoint.DutyPointNpsh = dutyNpsh;
                    data3.DutyPoint.CrossCurveFlow.NpshHead = crossNpsh;
                }
            }
            else if (status > 0)
            {
                double[] crossFlows = data3.DutyPoint.CrossCurveFlow.Flow;
                double[] crossNpsh = data3.DutyPoint.CrossCurveFlow.NpshHead;
                double dutyNpsh = data3.DutyPoint.DutyPointNpsh;
                status = SmoInt.SIntersect(ref crossFlows, ref crossNpsh, 0, pointCount, 0.0, 0.0, 0.0, -2000, ref dutyFlow, ref dutyNpsh);
                data3.DutyPoint.CrossCurveFlow.Flow = crossFlows;
                data3.DutyPoint.CrossCurveFlow.NpshHead = crossNpsh;
                data3.DutyPoint.DutyPointNpsh = dutyNpsh;
            }

            if (status <= 0)
            {
                data3.DutyPoint.Message = Resources.StringTable.DutyPointOutOfBoundaries;
                return -3;
            }

            status = 0;
            // Each exceeded limit counts once and a limit of 0 or less is ignored. Torque at the
            // VFD and motor is P · 30 / (π · speed · ratio), and the current is P / (V · pf · √3).
            if (dutySpeed > data.MaxSpeed && data.MaxSpeed > 0.0)
            {
                status++;
            }

            if (dutyHead > data.MaxHead && data.MaxHead > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd] * 30.0 / Math.PI / dutySpeed / data.Transfer.Ratio > data.MaxTorque[PowerPosition.Vfd] && data.MaxTorque[PowerPosition.Vfd] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Motor] * 30.0 / Math.PI / dutySpeed / data.Transfer.Ratio > data.MaxTorque[PowerPosition.Motor] && data.MaxTorque[PowerPosition.Motor] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic] * 30.0 / Math.PI / dutySpeed > data.MaxTorque[PowerPosition.Hydraulic] && data.MaxTorque[PowerPosition.Hydraulic] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Input] > data.MaxPower[PowerPosition.Input] && data.MaxPower[PowerPosition.Input] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd] > data.MaxPower[PowerPosition.Vfd] && data.MaxPower[PowerPosition.Vfd] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Motor] > data.MaxPower[PowerPosition.Motor] && data.MaxPower[PowerPosition.Motor] > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic] > data.MaxPower[PowerPosition.Hydraulic] && data.MaxPower[PowerPosition.Hydraulic] > 0.0)
            {
                status++;
            }

            // The current check needs both a positive MaxCurrent and a positive voltage, tested
            // through their product.
            if (data3.DutyPoint.PowerAtPosition[PowerPosition.Input] / data2.Voltage / data3.DutyPoint.PowerFactor / Math.Sqrt(3.0) > data2.MaxCurrent && data2.MaxCurrent * data2.Voltage > 0.0)
            {
                status++;
            }

            if (data3.DutyPoint.DutyPointNpsh > data2.DutyPoint.NpshAvailable && data2.DutyPoint.NpshAvailable > 0.0)
            {
                status++;
            }

            if (status > 0)
            {
                data3.DutyPoint.Message = Resources.StringTable.DutyPointMaxSpeedOrTorqueOrPowerExceeded;
                return -4;
            }

            // The minimum-speed check comes after the upper limits, so a duty point breaking both
            // reports -4.
            if (dutySpeed < data.MinSpeed && data.MinSpeed > 0.0)
            {
                data3.DutyPoint.Message = Resources.StringTable.DutyPointLowerThenMinimalSpeed;
                return -5;
            }

            // lastPoint is the number of cross-curve points passed to the NPSH rebuild; it stays
            // at the full count unless flow turns backward.
            int lastPoint = pointCount;
            for (index = 0; index < pointCount; index++)
            {
                // For regulation types other than Speed, the type is cast to a power position and
                // each point's speed is solved so that power at that position equals the duty
                // point's value there; with Speed regulation the point keeps the duty speed set
                // earlier.
                if (data2.RegulationType != RegulationType.Speed)
                {
                    PowerPosition regulationPosition = (PowerPosition)data2.RegulationType;
                    data3.DutyPoint.CrossCurveFlow.Speed[index] = GetSpeedPower(data, data2, flows[index], heads[index], consumedPowers[index], (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0, data3.DutyPoint.PowerAtPosition[regulationPosition], regulationPosition);
                }

                for (position = 0; position < 4; position++)
                {
                    powers[position] = data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index];
                }

                Transfer2Speed(data, data2, flows[index], heads[index], consumedPowers[index], (data.NpshPump.Length > index) ? data.NpshPump[index] : 0.0, data3.DutyPoint.CrossCurveFlow.Speed[index], ref data3.DutyPoint.CrossCurveFlow.Flow[index], ref data3.DutyPoint.CrossCurveFlow.Head[index], ref data3.DutyPoint.CrossCurveFlow.NpshHead[index], ref powers, ref data3.DutyPoint.CrossCurveFlow.PowerFactor[index]);
                for (position = 0; position < 4; position++)
                {
                    data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                }

                // maxAllowedSpeed starts at MaxSpeed, or the largest double when no maximum is
                // set, and takes the smallest positive speed from each exceeded limit.
                maxAllowedSpeed = data.MaxSpeed > 0.0 ? data.MaxSpeed : double.MaxValue;
                speedLimit = maxAllowedSpeed;
                if (data3.DutyPoint.CrossCurveFlow.Head[index] > data.MaxHead && data.MaxHead > 0.0)
                {
                    // speedLimit is reset for each point and carries over only between the checks
                    // of that point.
                    speedLimit = GetSpeedHead(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data.MaxHead);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                if (data3.DutyPoint.CrossCurveFlow.NpshHead[index] > data2.DutyPoint.NpshAvailable && data2.DutyPoint.NpshAvailable > 0.0)
                {
                    speedLimit = GetSpeedNpsh(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data2.DutyPoint.NpshAvailable);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                if (data3.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Vfd][index] * 30.0 / Math.PI / dutySpeed / data.Transfer.Ratio > data.MaxTorque[PowerPosition.Vfd] && data.MaxTorque[PowerPosition.Vfd] > 0.0)
                {
                    speedLimit = GetSpeedTorque(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data.MaxTorque[PowerPosition.Vfd], PowerPosition.Vfd);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                if (data3.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Motor][index] * 30.0 / Math.PI / dutySpeed / data.Transfer.Ratio > data.MaxTorque[PowerPosition.Motor] && data.MaxTorque[PowerPosition.Motor] > 0.0)
                {
                    speedLimit = GetSpeedTorque(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data.MaxTorque[PowerPosition.Motor], PowerPosition.Motor);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                if (data3.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Hydraulic][index] * 30.0 / Math.PI / dutySpeed > data.MaxTorque[PowerPosition.Hydraulic] && data.MaxTorque[PowerPosition.Hydraulic] > 0.0)
                {
                    speedLimit = GetSpeedTorque(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data.MaxTorque[PowerPosition.Hydraulic], PowerPosition.Hydraulic);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                for (position = 0; position < 4; position++)
                {
                    if (data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index] > data.MaxPower[(PowerPosition)position] && data.MaxPower[(PowerPosition)position] > 0.0)
                    {
                        speedLimit = GetSpeedPower(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data.MaxPower[(PowerPosition)position], (PowerPosition)position);
                    }

                    if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                    {
                        maxAllowedSpeed = speedLimit;
                    }
                }

                if (data3.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Input][index] / data2.Voltage / data3.DutyPoint.CrossCurveFlow.PowerFactor[index] / Math.Sqrt(3.0) > data2.MaxCurrent && data2.MaxCurrent * data2.Voltage > 0.0)
                {
                    speedLimit = GetSpeedCurrent(data, data2, flows[index], heads[index], consumedPowers[index], npshHeads[index], data2.MaxCurrent);
                }

                if (speedLimit > 0.0 && speedLimit < maxAllowedSpeed)
                {
                    maxAllowedSpeed = speedLimit;
                }

                // A point above the allowed speed is lowered to that speed and recomputed.
                if (data3.DutyPoint.CrossCurveFlow.Speed[index] > maxAllowedSpeed)
                {
                    data3.DutyPoint.CrossCurveFlow.Speed[index] = maxAllowedSpeed;
                    for (position = 0; position < 4; position++)
                    {
                        powers[position] = data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index];
                    }

                    Transfer2Speed(data,
                        data2,
                        flows[index],
                        heads[index],
                        consumedPowers[index],
                        npshHeads[index],
                        data3.DutyPoint.CrossCurveFlow.Speed[index],
                        ref data3.DutyPoint.CrossCurveFlow.Flow[index],
                        ref data3.DutyPoint.CrossCurveFlow.Head[index],
                        ref data3.DutyPoint.CrossCurveFlow.NpshHead[index],
                        ref powers,
                        ref data3.DutyPoint.CrossCurveFlow.PowerFactor[index]);
                    for (position = 0; position < 4; position++)
                    {
                        data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                    }
                }

                // A point below MinSpeed is raised to it and recomputed; with MinSpeed 0 no point
                // qualifies.
                if (data3.DutyPoint.CrossCurveFlow.Speed[index] < data.MinSpeed)
                {
                    data3.DutyPoint.CrossCurveFlow.Speed[index] = data.MinSpeed;
                    for (position = 0; position < 4; position++)
                    {
                        powers[position] = data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index];
                    }

                    Transfer2Speed(data,
                        data2,
                        flows[index],
                        heads[index],
                        consumedPowers[index],
                        npshHeads[index],
                        data3.DutyPoint.CrossCurveFlow.Speed[index],
                        ref data3.DutyPoint.CrossCurveFlow.Flow[index],
                        ref data3.DutyPoint.CrossCurveFlow.Head[index],
                        ref data3.DutyPoint.CrossCurveFlow.NpshHead[index],
                        ref powers,
                        ref data3.DutyPoint.CrossCurveFlow.PowerFactor[index]);
                    for (position = 0; position < 4; position++)
                    {
                        data3.DutyPoint.CrossCurveFlow.PowerAtPosition[(PowerPosition)position][index] = powers[position];
                    }
                }

                // The backward-flow test starts at index 2, and lastPoint excludes the backward
                // point and the one before it: with flows 10, 20, 30, 25 it is 2.
                if (index > 1 && data3.DutyPoint.CrossCurveFlow.Flow[index] < data3.DutyPoint.CrossCurveFlow.Flow[index - 1])
                {
                    lastPoint = index - 1;
                    break;
                }
            }

            // An NPSH rebuild failure returns 6 with a message, leaving CriteriaWereMet false and
            // the system curve unset.
            if (data.Hydraulic.CurveData.NpshH.Length > 2)
            {
                int restoredCount = data3.DutyPoint.CrossCurveFlow.Flow.Length;
                status = RestoreNpsh(
                    data,
                    data2,
                    lastPoint,
                    data3.DutyPoint.CrossCurveFlow.Flow,
                    data3.DutyPoint.CrossCurveFlow.NpshHead,
                    data3.DutyPoint.CrossCurveFlow.Speed,
                    ref restoredCount,
                    data3.DutyPoint.CrossCurveFlow.NpshFlow,
                    data3.DutyPoint.CrossCurveFlow.NpshHead);
                if (status <= 0)
                {
                    data3.DutyPoint.Message = Resources.StringTable.DutyPointNpshProblem;
                    return 6;
                }
            }

            // System-curve points are copied up to and including the first one above the duty
            // head, into the DutyPoint's own SystemCurve arrays, which must be at least as long as
            // the part copied.
            if (data2.SystemType == SystemType.SystemCurve)
            {
                for (index = 0; index < data2.SystemCurve.Flow.Length; index++)
                {
                    data3.DutyPoint.SystemCurve.Flow[index] = data2.SystemCurve.Flow[index];
                    data3.DutyPoint.SystemCurve.Head[index] = data2.SystemCurve.Head[index];
                    if (data3.DutyPoint.SystemCurve.Head[index] > dutyHead)
                    {
                        break;
                    }
                }
            }
            else
            {
                // For a duty-point system the parabola is sampled from zero to the duty flow: duty
                // flow 60, 4 points, static 10 and duty head 30 give flows 0, 20, 40, 60 and heads
                // 10, 12.2, 18.9, 30.
                int systemPoints = pointCount / 2 + 1;
                if (systemPoints < 3)
                {
                    systemPoints = 3;
                }

                data3.DutyPoint.SystemCurve = new SystemCurve
                {
                    Flow = new double[systemPoints],
                    Head = new double[systemPoints]
                };
                for (index = 0; index < systemPoints; index++)
                {
                    data3.DutyPoint.SystemCurve.Flow[index] = index * dutyFlow / (systemPoints - 1);
                    data3.DutyPoint.SystemCurve.Head[index] = data2.DutyPoint.StaticHead + (dutyHead - data2.DutyPoint.StaticHead) / Math.Pow(dutyFlow, 2.0) * Math.Pow(data3.DutyPoint.SystemCurve.Flow[index], 2.0);
                }
            }

            data3.DutyPoint.CriteriaWereMet = true;
            data3.DutyPoint.Speed = dutySpeed;
            if (data3.DutyPoint.TorqueAtPosition == null)
            {
                data3.DutyPoint.TorqueAtPosition = new Dictionary<PowerPosition, double>();
            }

            data3.DutyPoint.TorqueAtPosition[PowerPosition.Input] = 0.0;
            data3.DutyPoint.TorqueAtPosition[PowerPosition.Vfd] = data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd] * 30.0 / Math.PI / data3.DutyPoint.Speed / data.Transfer.Ratio;
            data3.DutyPoint.TorqueAtPosition[PowerPosition.Motor] = data3.DutyPoint.PowerAtPosition[PowerPosition.Motor] * 30.0 / Math.PI / data3.DutyPoint.Speed / data.Transfer.Ratio;
            data3.DutyPoint.TorqueAtPosition[PowerPosition.Hydraulic] = data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic] * 30.0 / Math.PI / data3.DutyPoint.Speed;
            if (data2.Voltage > 0)
            {
                data3.DutyPoint.Current = data3.DutyPoint.PowerAtPosition[PowerPosition.Input] / data2.Voltage / data3.DutyPoint.PowerFactor / Math.Sqrt(3.0);
            }

            // Efficiencies use the requested duty flow and head, not the values read back from the
            // curve.
            double hydraulicPower = 9.81 * dutyFlow * dutyHead * data2.RelativeDensity;
            data3.DutyPoint.EtaTotal = hydraulicPower / data3.DutyPoint.PowerAtPosition[PowerPosition.Input];
            data3.DutyPoint.EtaAtPosition.Add(PowerPosition.Vfd, data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd] / data3.DutyPoint.PowerAtPosition[PowerPosition.Input]);
            data3.DutyPoint.EtaAtPosition.Add(PowerPosition.Motor, data3.DutyPoint.PowerAtPosition[PowerPosition.Motor] / data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd]);
            data3.DutyPoint.EtaAtPosition.Add(PowerPosition.Hydraulic, data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic] / data3.DutyPoint.PowerAtPosition[PowerPosition.Motor]);
            data3.DutyPoint.HydraulicEta = hydraulicPower / data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic];
            data3.DutyPoint.SpecificEnergy = data3.DutyPoint.PowerAtPosition[PowerPosition.Input] / dutyFlow;
            // RelUsage is the share of the first positive power limit in the order input, VFD,
            // motor, hydraulic; each later check runs only while RelUsage is still 0 or less. An
            // input power of 12000 against a 15000 limit gives 0.8.
            if (data.MaxPower[PowerPosition.Input] > 0.0)
            {
                data3.DutyPoint.RelUsage = data3.DutyPoint.PowerAtPosition[PowerPosition.Input] / data.MaxPower[PowerPosition.Input];
            }

            if (data.MaxPower[PowerPosition.Vfd] > 0.0 && data3.DutyPoint.RelUsage <= 0.0)
            {
                data3.DutyPoint.RelUsage = data3.DutyPoint.PowerAtPosition[PowerPosition.Vfd] / data.MaxPower[PowerPosition.Vfd];
            }

            if (data.MaxPower[PowerPosition.Motor] > 0.0 && data3.DutyPoint.RelUsage <= 0.0)
            {
                data3.DutyPoint.RelUsage = data3.DutyPoint.PowerAtPosition[PowerPosition.Motor] / data.MaxPower[PowerPosition.Motor];
            }

            if (data.MaxPower[PowerPosition.Hydraulic] > 0.0 && data3.DutyPoint.RelUsage <= 0.0)
            {
                data3.DutyPoint.RelUsage = data3.DutyPoint.PowerAtPosition[PowerPosition.Hydraulic] / data.MaxPower[PowerPosition.Hydraulic];
            }

            return 1;
        }

        /// <summary>
        /// Pump forces at the application's duty point from tabulated force data. A reference head
        /// per force-data flow is read from the pump curve after moving the flow to the curve's
        /// nominal speed; the duty flow is moved to the force data's speed, and the reference head
        /// and the three force components are read there. Each force is scaled by duty head over
        /// reference head and by RelativeDensity, and the static force is added. Returns 1, 0
        /// without force data or result, and -1 or a negative lookup status on failure or
        /// exception.
        /// </summary>
        public static int GetForceAtDutypoint(Pump data, Application data2, DutyPointResult ds)
        {
            int status = 0;
            if (data.Hydraulic.ForceData?.Q == null || ds == null)
            {
                return 0;
            }

            ds.Force = new double[3];
            double speed = ds.Speed;
            double flow = data2.DutyPoint.Flow;
            double head = data2.DutyPoint.Head;
            double referenceHead = 0.0;
            double force = 0.0;
            try
            {
                if (data.Hydraulic.ForceData.Q.Length < 3)
                {
                    return -1;
                }

                double[] values = new double[data.Hydraulic.ForceData.Q.Length];
                double[] curveFlows = data.Hydraulic.CurveData.Q;
                double[] curveHeads = data.Hydraulic.CurveData.H;
                for (int index = 0; index < data.Hydraulic.ForceData.Q.Length; index++)
                {
                    // A force-data flow of 75 at 1500 on a curve with nominal speed 1200 maps to
                    // 60, and the head read there is then multiplied by 1500 / 1200.
                    double value = data.Hydraulic.ForceData.Q[index] * data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.ForceData.NominalSpeed;
                    status = SmoInt.SIntersect(ref curveFlows, ref curveHeads, 0, curveFlows.Length, 0.0, 0.0, 0.0, -2000, ref value, ref values[index]);
                    if (status < 1)
                    {
                        return status < 0 ? status : -1;
                    }

                    values[index] = values[index] * data.Hydraulic.ForceData.NominalSpeed / data.Hydraulic.CurveData.NominalSpeed;
                }

                double[] forceFlows = data.Hydraulic.ForceData.Q;
                // The duty flow moves to the force data's speed: 60 at 1200 with force data at
                // 1500 becomes 75.
                double scaledFlow = flow * data.Hydraulic.ForceData.NominalSpeed / speed;
                status = SmoInt.SIntersect(ref forceFlows, ref values, 0, forceFlows.Length, 0.0, 0.0, 0.0, -2000, ref scaledFlow, ref referenceHead);
                if (status < 1)
                {
                    return status < 0 ? status : -1;
                }

                for (int component = 0; component < 3; component++)
                {
                    for (int index = 0; index < data.Hydraulic.ForceData.Q.Length; index++)
                    {
                        values[index] = data.Hydraulic.ForceData.Forces[component, index];
                    }

                    scaledFlow = flow * data.Hydraulic.ForceData.NominalSpeed / speed;
                    status = SmoInt.SIntersect(ref forceFlows, ref values, 0, forceFlows.Length, 0.0, 0.0, 0.0, -2000, ref scaledFlow, ref force);
                    if (status < 1)
                    {
                        return status < 0 ? status : -1;
                    }

                    // A tabulated force of 500 with reference head 40, duty head 30, density 1 and
                    // static force 100 gives 500 · 30 / 40 + 100 = 475.
                    ds.Force[component] = force * head / referenceHead * data2.RelativeDensity + data.Hydraulic.ForceData.StaticForce[component];
                }

                return 1;
            }
            catch
            {
                return status < 0 ? status : -1;
            }
        }

        /// <summary>
        /// Same computation as GetForceAtDutypoint for a given flow, head and speed instead of the
        /// application's duty point, writing into res.Force; MaxMin calls it for each max- and
        /// min-curve point.
        /// </summary>
        public static int GetForceAtDutypointForMinOrMaxCurve(double flow, double head, double speed, Pump data, Application data2, ref DutyPointResult res)
        {
            int status = 0;
            if (data.Hydraulic.ForceData?.Q == null || res == null)
            {
                return 0;
            }

            res.Force = new double[3];
            double referenceHead = 0.0;
            double force = 0.0;
            try
            {
                if (data.Hydraulic.ForceData.Q.Length < 3)
                {
                    return -1;
                }

                double[] values = new double[data.Hydraulic.ForceData.Q.Length];
                double[] curveFlows = data.Hydraulic.CurveData.Q;
                double[] curveHeads = data.Hydraulic.CurveData.H;
                for (int index = 0; index < data.Hydraulic.ForceData.Q.Length; index++)
                {
                    double value = data.Hydraulic.ForceData.Q[index] * data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.ForceData.NominalSpeed;
                    status = SmoInt.SIntersect(ref curveFlows, ref curveHeads, 0, curveFlows.Length, 0.0, 0.0, 0.0, -2000, ref value, ref values[index]);
                    if (status < 1)
                    {
                        return status < 0 ? status : -1;
                    }

                    values[index] = values[index] * data.Hydraulic.ForceData.NominalSpeed / data.Hydraulic.CurveData.NominalSpeed;
                }

                double[] forceFlows = data.Hydraulic.ForceData.Q;
                double scaledFlow = flow * data.Hydraulic.ForceData.NominalSpeed / speed;
                status = SmoInt.SIntersect(ref forceFlows, ref values, 0, forceFlows.Length, 0.0, 0.0, 0.0, -2000, ref scaledFlow, ref referenceHead);
                if (status < 1)
                {
                    return status < 0 ? status : -1;
                }

                for (int component = 0; component < 3; component++)
                {
                    for (int index = 0; index < data.Hydraulic.ForceData.Q.Length; index++)
                    {
                        values[index] = data.Hydraulic.ForceData.Forces[component, index];
                    }

                    scaledFlow = flow * data.Hydraulic.ForceData.NominalSpeed / speed;
                    status = SmoInt.SIntersect(ref forceFlows, ref values, 0, forceFlows.Length, 0.0, 0.0, 0.0, -2000, ref scaledFlow, ref force);
                    if (status < 1)
                    {
                        return status < 0 ? status : -1;
                    }

                    res.Force[component] = force * head / referenceHead * data2.RelativeDensity + data.Hydraulic.ForceData.StaticForce[component];
                }

                return 1;
            }
            catch
            {
                return status < 0 ? status : -1;
            }
        }

        /// <summary>
        /// Get different viscotiy duty point characteristic
        /// </summary>
        public static void GetQHPvisc(double yta,
            double dta,
            double nh,
            double nq,
            double nnpsh,
            double nnsq,
            double BEP_Q,
            double BEP_H,
            double BEP_NPSH,
            double BEP_SQ,
            ref double H_Q,
            ref double H_H,
            ref double H_NPSH,
            ref double H_SQ)
        {
            // Callers pass, in order, viscosity, density and speed, then flow, head, power and
            // NPSH in the slots named nq, nnpsh, nnsq and BEP_Q, and the BEP flow, head and NPSH
            // in BEP_H, BEP_NPSH and BEP_SQ. The outputs return flow, head, power times density
            // and NPSH in that order: H_Q = miu · flow, H_H = miualt · head, H_NPSH = miuq · power
            // · density and H_SQ = miunpsh · NPSH.
            double epsilon;
            double miu = 0.0;
            double miualt = 0.0;
            double miuq = 0.0;
            double miunpsh = 0.0;

            epsilon = 0;
            const double b = 0.1;
            // All four factors start at 1, so for a viscosity of 1 or less, or an epsilon of 1 or
            // less, flow, head and NPSH pass through unchanged and power is only multiplied by
            // density.
            miu = miualt = miuq = miunpsh = 1.0;
            // BEP_H and nq are multiplied by 3.6 for the formulas; the flow output divides by 3.6
            // again, so its units are unchanged.
            BEP_H *= 3.6;
            nq *= 3.6;
            if (yta > 1.0)
            {
                // epsilon = 16.5 · √viscosity · BEP_NPSH^0.0625 / BEP_H^0.375 / speed^0.25, in the
                // slot names. Above 40, H_Q is set to -1 and the method returns with the other
                // outputs untouched.
                epsilon = 16.5 * Math.Pow(yta, 0.5) * Math.Pow(BEP_NPSH, 0.0625) / Math.Pow(BEP_H, 0.375) / Math.Pow(nh, 0.25);
                if (epsilon > 40.0)
                {
                    H_Q = -1.0;
                    return;
                }

                if (epsilon > 1.0)
                {
                    // miu = exp(−0.165 · (log10 epsilon)^3.15), miualt = 1 − (1 − miu) · (nq /
                    // BEP_H)^0.75, miuq = miu · miualt · epsilon^(0.0547 · epsilon^0.69), and
                    // miunpsh grows with 1 / miualt − 1. At epsilon 10, log10 is 1 and miu =
                    // e^−0.165 ≈ 0.848.
                    miu = Math.Exp(-0.165 * Math.Pow(Math.Log(epsilon) / Math.Log(10.0), 3.15));
                    miualt = 1.0 - (1.0 - miu) * Math.Pow(nq / BEP_H, 0.75);
                    miuq = miu * miualt / Math.Pow(epsilon, -(0.0547 * Math.Pow(epsilon, 0.69)));
                    miunpsh = 1.0 + b * (1.0 / miualt - 1.0) * 274000.0 * (BEP_SQ / Math.Pow(BEP_H, 0.667) / Math.Pow(nh, 1.33));
                }
            }

            H_Q = miu * nq / 3.6;
            H_H = miualt * nnpsh;
            H_NPSH = miuq * nnsq * dta;
            H_SQ = miunpsh * BEP_Q;
        }

        /// <summary>
        /// Scales its two ref values by the concentration c, the first by 1 − c and the second by 1
        /// + c. Callers pass RelativeViscosity as c and a head and a power in that order, so with c
        /// = 0.2 the head becomes 0.8 and the power 1.2 times its value.
        /// </summary>
        public static void GetHPslurry(double concentration, ref double flow, ref double head)
        {
            head *= (1.0 + concentration);
            flow *= (1.0 - concentration);
        }

        /// <summary>
        /// Finds the speed at which this curve point's head, after the fluid correction, equals the
        /// head limit passed as minSpeedP. From the nominal speed it repeats speed ·= √(target /
        /// current), recomputing the corrected head, until the two agree within 0.01% or 1000
        /// passes. For clean water, head 40 at 1450 with a limit of 50 gives 1450 · √1.25 ≈ 1621.2
        /// in one pass. Returns 0 when no limit is set and -1 for missing inputs or a non-finite
        /// slurry head.
        /// </summary>
        public static double GetSpeedHead(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double minSpeedP)
        {
            int iteration = 0;
            double scaledFlow = 0.0;
            double scaledHead = 0.0;
            double scaledPower = 0.0;
            double outFlow = 0.0;
            double outNpsh = 0.0;
            double outSpecificSpeed = 0.0;
            double speed = 0.0;
            double nominalSpeed = 0.0;
            double targetHead = 0.0;
            double currentHead = 0.0;
            double result = -1.0;
            if (pumpData == null || applicationData == null)
            {
                return result;
            }

            if (minSpeedP > 0.0)
            {
                speed = pumpData.Hydraulic.CurveData.NominalSpeed;
                nominalSpeed = pumpData.Hydraulic.CurveData.NominalSpeed;
                targetHead = minSpeedP;
                currentHead = head;
                // A zero or negative head is replaced by 1% of the target so the first ratio is
                // finite; the first step then multiplies the speed by 10.
                if (currentHead <= 0.0)
                {
                    currentHead = minSpeedP / 100.0;
                }

                // A head already within tolerance is nudged by 0.02% so the loop runs at least
                // once through the fluid model.
                if (Math.Abs(currentHead - targetHead) / targetHead <= 0.0001)
                {
                    currentHead *= 1.0002;
                }

                while (Math.Abs(currentHead - targetHead) / targetHead > 0.0001 && iteration < 1000)
                {
                    speed *= Math.Pow(targetHead / currentHead, 0.5);
                    iteration++;
                    scaledFlow = flow * (speed / nominalSpeed);
                    scaledHead = head * Math.Pow(speed / nominalSpeed, 2.0);
                    scaledPower = consumedP * Math.Pow(speed / nominalSpeed, 3.0);
                    switch (applicationData.FluidType)
                    {
                        case FluidType.CleanWater:
                            currentHead = scaledHead;
                            break;
                        case FluidType.ViscosityHi:
                            // For the high-viscosity fluid the NPSH input is 0 and only the head
                            // output is used; BEP flow is scaled by the speed ratio and BEP head
                            // and NPSH by its square.
                            GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, scaledHead, scaledPower, 0, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref outFlow, ref currentHead, ref outNpsh, ref outSpecificSpeed);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            // The slurry correction scales the head by 1 − c; a non-finite head
                            // returns -1 at once.
                            GetHPslurry(applicationData.RelativeViscosity, ref scaledHead, ref scaledPower);
                            if (double.IsNaN(scaledHead) || double.IsInfinity(scaledHead))
                            {
                                return result;
                            }

                            currentHead = scaledHead;
                            break;
                    }
                }

                // The return applies one more correction from the last pass, so even after the
                // 1000-pass cap the result is moved toward the target.
                result = speed * Math.Pow(targetHead / currentHead, 0.5);
            }
            else
            {
                result = 0.0;
            }

            return result;
        }

        /// <summary>
        /// Finds the speed at which this point's input current reaches maxCurrent. The first
        /// estimate is consumed power / voltage / √3 without efficiencies; each pass moves speed by
        /// the cube root of target over current, rescales the power for the fluid, divides by
        /// transfer and drive efficiency, and forms the current with the power factor at that
        /// power. With 11000 W at 400 V the estimate is about 15.9 A, so a 20 A limit first raises
        /// speed by about 8%. Returns 0 unless maxCurrent times voltage is positive, and -1 for
        /// missing inputs or a non-finite slurry head.
        /// </summary>
        public static double GetSpeedCurrent(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double maxCurrent)
        {
            int iteration = 0;
            double scaledFlow = 0.0;
            double scaledHead = 0.0;
            double scaledPower = 0.0;
            double outFlow = 0.0;
            double outHead = 0.0;
            double outSpecificSpeed = 0.0;
            double speed = 0.0;
            double nominalSpeed = 0.0;
            double current = 0.0;
            double efficiency = 0.0;
            double result = -1.0;
            double targetCurrent = maxCurrent;
            if (pumpData == null || applicationData == null)
            {
                return result;
            }

            if (targetCurrent * applicationData.Voltage > 0.0)
            {
                speed = pumpData.Hydraulic.CurveData.NominalSpeed;
                nominalSpeed = pumpData.Hydraulic.CurveData.NominalSpeed;
                current = consumedP / applicationData.Voltage / Math.Sqrt(3.0);
                if (Math.Abs(current - targetCurrent) / targetCurrent <= 0.0001)
                {
                    current *= 1.0002;
                }

                while (Math.Abs(current - targetCurrent) / targetCurrent > 0.0001 && iteration < 1000)
                {
                    speed *= Math.Pow(targetCurrent / current, 0.3333333333333333);
                    iteration++;
                    scaledFlow = flow * (speed / nominalSpeed);
                    scaledHead = head * Math.Pow(speed / nominalSpeed, 2.0);
                    scaledPower = consumedP * Math.Pow(speed / nominalSpeed, 3.0);
                    switch (applicationData.FluidType)
                    {
                        case FluidType.CleanWater:
                            // The local named current holds a power until the last step of the
                            // pass turns it into a current.
                            current = scaledPower * applicationData.RelativeDensity;
                            break;
                        case FluidType.ViscosityHi:
                            GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, scaledHead, scaledPower, 0, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref outFlow, ref outHead, ref current, ref outSpecificSpeed);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            GetHPslurry(applicationData.RelativeViscosity, ref scaledHead, ref scaledPower);
                            if (double.IsNaN(scaledHead) || double.IsInfinity(scaledHead))
                            {
                                return result;
                            }

                            current = scaledPower * applicationData.RelativeDensity;
                            break;
                    }

                    // Each efficiency is floored at 0.0001 before dividing, so a zero efficiency
                    // multiplies the power by 10000 instead of making it infinite.
                    efficiency = GetTransferEfficiency(speed, current / speed * 30.0 / Math.PI, pumpData.Transfer.Constants);
                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    current /= efficiency;
                    // Drive efficiency here uses the motor-and-VFD constants, as for the input
                    // position in GetSpeedPower.
                    efficiency = GetDriveEfficiency(speed * pumpData.Transfer.Ratio, current / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorAndVfdData.EfficiencyConstants);
                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    current /= efficiency;
                    // efficiency now holds the power factor, taken at the input power in the same
                    // form as in Transfer2Speed.
                    efficiency = GetDrivePowerFactor(current, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.PowerFactorConstants);
                    current = current / applicationData.Voltage / efficiency / Math.Sqrt(3.0);
                }

                result = speed * Math.Pow(targetCurrent / current, 0.3333333333333333);
            }
            else
            {
                result = 0.0;
            }

            return result;
        }

        /// <summary>
        /// Finds the speed at which torque at the given position reaches maxTorque. VFD and motor
        /// limits are multiplied by the transfer ratio for comparison on the pump side, and the
        /// input position returns -2. Each pass moves speed by the square root of target over
        /// torque, rescales the power for the fluid, divides by transfer efficiency for positions
        /// whose ToInt is below 3 and by drive efficiency below 2, and forms torque as P · 30 / (π
        /// · speed). With 11000 W at 1450 the start is about 72.4, so a target of 90 raises speed
        /// by about 11.5%.
        /// </summary>
        public static double GetSpeedTorque(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double maxTorque,
            PowerPosition maxTorquePosition)
        {
            int iteration = 0;
            double torque = 0.0;
            double scaledFlow = 0.0;
            double scaledHead = 0.0;
            double scaledPower = 0.0;
            double outFlow = 0.0;
            double outHead = 0.0;
            double outSpecificSpeed = 0.0;
            double speed = 0.0;
            double nominalSpeed = 0.0;
            double targetTorque = 0.0;
            double efficiency = 0.0;
            double result = -1.0;
            switch (maxTorquePosition)
            {
                case PowerPosition.Input:
                    result = -2.0;
                    return result;
                case PowerPosition.Vfd:
                case PowerPosition.Motor:
                    targetTorque = (maxTorque * pumpData.Transfer.Ratio);
                    break;
                case PowerPosition.Hydraulic:
                    targetTorque = maxTorque;
                    break;
            }

            if (targetTorque > 0.0)
            {
                speed = pumpData.Hydraulic.CurveData.NominalSpeed;
                nominalSpeed = speed;
                torque = consumedP * 30.0 / Math.PI / speed;
                if (Math.Abs(torque - targetTorque) / targetTorque <= 0.0001)
                {
                    torque *= 1.0002;
                }

                iteration = 0;
                while (Math.Abs(torque - targetTorque) / targetTorque > 0.0001 && iteration < 1000)
                {
                    speed *= Math.Pow(targetTorque / torque, 0.5);
                    iteration++;
                    scaledFlow = flow * (speed / nominalSpeed);
                    scaledHead = head * Math.Pow(speed / nominalSpeed, 2.0);
                    scaledPower = consumedP * Math.Pow(speed / nominalSpeed, 3.0);
                    switch (applicationData.FluidType)
                    {
                        case FluidType.CleanWater:
                            // The local named torque holds a power here; it becomes a torque at
                            // the end of the pass.
                            torque = scaledPower * applicationData.RelativeDensity;
                            break;
                        case FluidType.ViscosityHi:
                            GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, scaledHead, scaledPower, 0, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref outFlow, ref outHead, ref torque, ref outSpecificSpeed);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            GetHPslurry(applicationData.RelativeViscosity, ref scaledHead, ref scaledPower);
                            if (double.IsNaN(scaledHead) || double.IsInfinity(scaledHead))
                            {
                                return result;
                            }

                            torque = scaledPower * applicationData.RelativeDensity;
                            break;
                    }

                    efficiency = (maxTorquePosition.ToInt() < 3) ? GetTransferEfficiency(speed, torque / speed * 30.0 / Math.PI, pumpData.Transfer.Constants) : 1.0;
                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    torque /= efficiency;
                    // Drive efficiency here reads the motor-only constants with the motor-and-VFD
                    // nominal speed and torque.
                    efficiency = (maxTorquePosition.ToInt() < 2) ? GetDriveEfficiency(speed * pumpData.Transfer.Ratio, torque / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorData.EfficiencyConstants) : 1.0;
                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    torque = torque * 30.0 / Math.PI / speed / efficiency;
                }

                result = speed * Math.Pow(targetTorque / torque, 0.5);
            }
            else
            {
                result = 0.0;
            }

            return result;
        }

        /// <summary>
        /// Finds the speed at which power at the given position reaches maxPower. Each pass moves
        /// speed by the cube root of target over power, rescales the power for the fluid, divides
        /// by transfer efficiency for positions whose ToInt is below 3, and then by a drive
        /// efficiency: the motor-and-VFD model for Input, the motor-only model for Vfd and 1 for
        /// the others. From 11000 W at 1450, a 15000 W limit gives a first step to about 1608.
        /// Returns 0 when maxPower is not positive.
        /// </summary>
        public static double GetSpeedPower(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double maxPower,
            PowerPosition powerPosition)
        {
            int iteration = 0;
            double speed = 0.0;
            double nominalSpeed = 0.0;
            double power = 0.0;
            double targetPower = 0.0;
            double efficiency = 0.0;
            double scaledFlow = 0.0;
            double scaledHead = 0.0;
            double scaledPower = 0.0;
            double outFlow = 0.0;
            double outHead = 0.0;
            double outSpecificSpeed = 0.0;

            double result = -1.0;
            targetPower = maxPower;
            if (targetPower > 0.0)
            {
                speed = pumpData.Hydraulic.CurveData.NominalSpeed;
                nominalSpeed = speed;
                power = consumedP;
                // A start within 0.01% is nudged by 0.02% so at least one pass applies the
                // efficiencies.
                if (Math.Abs(power - targetPower) / targetPower <= 0.0001)
                {
                    power *= 1.0002;
                }

                iteration = 0;
                while (Math.Abs(power - targetPower) / targetPower > 0.0001 && iteration < 1000)
                {
                    iteration++;
                    speed *= Math.Pow(targetPower / power, 0.3333333333333333);
                    scaledFlow = flow * (speed / nominalSpeed);
                    scaledHead = head * Math.Pow(speed / nominalSpeed, 2.0);
                    scaledPower = consumedP * Math.Pow(speed / nominalSpeed, 3.0);
                    switch (applicationData.FluidType)
                    {
                        case FluidType.CleanWater:
                            power = scaledPower * applicationData.RelativeDensity;
                            break;
                        case FluidType.ViscosityHi:
                            GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, scaledHead, scaledPower, 0, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref outFlow, ref outHead, ref power, ref outSpecificSpeed);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            GetHPslurry(applicationData.RelativeViscosity, ref scaledHead, ref scaledPower);
                            if (double.IsNaN(scaledHead) || double.IsInfinity(scaledHead))
                            {
                                return result;
                            }

                            power = scaledPower * applicationData.RelativeDensity;
                            break;
                    }

                    efficiency = (powerPosition.ToInt() < 3) ? GetTransferEfficiency(speed, power / speed * 30.0 / Math.PI, pumpData.Transfer.Constants) : 1.0;
                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    power /= efficiency;
                    efficiency = 1.0;
                    switch (powerPosition)
                    {
                        case PowerPosition.Input:
                            efficiency = GetDriveEfficiency(speed * pumpData.Transfer.Ratio, power / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorAndVfdData.EfficiencyConstants);
                            break;
                        case PowerPosition.Vfd:
                            efficiency = GetDriveEfficiency(speed * pumpData.Transfer.Ratio, power / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorData.EfficiencyConstants);
                            break;
                    }

                    if (efficiency < 0.0001)
                    {
                        efficiency = 0.0001;
                    }

                    power /= efficiency;
                }

                result = speed * Math.Pow(targetPower / power, 0.3333333333333333);
            }
            else
            {
                result = 0.0;
            }

            return result;
        }

        /// <summary>
        /// Rescales one pump-curve point to a speed and fills the four powers by position index.
        /// With r = speed / nominal speed, flow scales by r, head by r², NPSH by r to the scaling
        /// exponent and power by r³ before the fluid correction; at r = 0.5 flow halves, head
        /// quarters and power is an eighth. Hydraulic power over transfer efficiency gives motor
        /// power, which is divided by the motor-only efficiency for the VFD slot and by the
        /// motor-and-VFD efficiency for the input slot. nextPowers needs a slot for each position's
        /// ToInt value.
        /// </summary>
        public static void Transfer2Speed(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double speed,
            ref double scaledFlow,
            ref double metricHead,
            ref double scaledNpsh,
            ref double[] nextPowers,
            ref double powerFactor)
        {
            double efficiency = 0.0;
            scaledFlow = flow * (speed / pumpData.Hydraulic.CurveData.NominalSpeed);
            metricHead = head * Math.Pow(speed / pumpData.Hydraulic.CurveData.NominalSpeed, 2.0);
            scaledNpsh = npsh * Math.Pow(speed / pumpData.Hydraulic.CurveData.NominalSpeed, pumpData.Hydraulic.CurveData.NsphScalingExponent);
            nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] = consumedP * Math.Pow(speed / pumpData.Hydraulic.CurveData.NominalSpeed, 3.0);
            switch (applicationData.FluidType)
            {
                case FluidType.CleanWater:
                    nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] = nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] * applicationData.RelativeDensity;
                    break;
                case FluidType.ViscosityHi:
                    // For the high-viscosity fluid the corrected flow, head, power times density
                    // and NPSH replace the scaled values in place; for the other fluids the power
                    // is multiplied by RelativeDensity.
                    GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, metricHead, nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)], scaledNpsh, pumpData.BestEfficiencyPointForFlow * (speed / pumpData.Hydraulic.CurveData.NominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / pumpData.Hydraulic.CurveData.NominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / pumpData.Hydraulic.CurveData.NominalSpeed, 2.0), ref scaledFlow, ref metricHead, ref nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)], ref scaledNpsh);
                    break;
                case FluidType.SlugdeOrSlurry:
                    GetHPslurry(applicationData.RelativeViscosity, ref metricHead, ref nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)]);
                    nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] = nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] * applicationData.RelativeDensity;
                    break;
            }

            // Every efficiency is floored at 0.0001, so the power chain stays finite when a model
            // returns 0.
            efficiency = GetTransferEfficiency(speed, nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] / speed * 30.0 / Math.PI, pumpData.Transfer.Constants);
            if (efficiency < 0.0001)
            {
                efficiency = 0.0001;
            }

            nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Motor)] = nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Hydraulic)] / efficiency;
            efficiency = GetDriveEfficiency(speed * pumpData.Transfer.Ratio, nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Motor)] / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorData.EfficiencyConstants);
            if (efficiency < 0.0001)
            {
                efficiency = 0.0001;
            }

            nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Vfd)] = nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Motor)] / efficiency;
            efficiency = GetDriveEfficiency(speed * pumpData.Transfer.Ratio, nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Motor)] / speed / pumpData.Transfer.Ratio * 30.0 / Math.PI, pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.MotorAndVfdData.EfficiencyConstants);
            if (efficiency < 0.0001)
            {
                efficiency = 0.0001;
            }

            nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Input)] = nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Motor)] / efficiency;
            // The power factor is taken at the input power, so it already includes both drive
            // losses.
            powerFactor = GetDrivePowerFactor(nextPowers[PowerPositionExtensions.ToInt(PowerPosition.Input)], pumpData.Motor.MotorAndVfdData.NominalSpeed, pumpData.Motor.MotorAndVfdData.NominalTorque, pumpData.Motor.PowerFactorConstants);
        }

        /// <summary>
        /// Finds the speed at which this point's NPSH reaches npshAvailable, moving speed each pass
        /// by (target / current)^(1 / NPSH exponent). For clean water and slurry the NPSH only
        /// scales with speed, so one pass suffices: NPSH 4 at 1450 with exponent 2 and 9 available
        /// gives 1450 · 1.5 = 2175. The high-viscosity fluid uses the corrected NPSH output.
        /// Returns 0 unless the available and the point NPSH have the same sign and neither is 0.
        /// </summary>
        public static double GetSpeedNpsh(
            Pump pumpData,
            Application applicationData,
            double flow,
            double head,
            double consumedP,
            double npsh,
            double npshAvailable)
        {
            int iteration = 0;
            double speed = 0.0;
            double currentNpsh = 0.0;
            double nominalSpeed = 0.0;
            double outFlow = 0.0;
            double outHead = 0.0;
            currentNpsh = npsh;
            speed = pumpData.Hydraulic.CurveData.NominalSpeed;
            nominalSpeed = pumpData.Hydraulic.CurveData.NominalSpeed;
            double outPower = consumedP * 30.0 / Math.PI / speed;
            double targetNpsh = npshAvailable;
            if (npshAvailable * npsh > 0.0)
            {
                if (Math.Abs(currentNpsh - targetNpsh) / targetNpsh <= 0.0001)
                {
                    currentNpsh *= 1.0002;
                }

                // The counter starts at 1 before the loop, so it makes at most 999 passes.
                iteration++;
                while (Math.Abs(currentNpsh - targetNpsh) / targetNpsh > 0.0001 && iteration < 1000)
                {
                    speed *= Math.Pow(targetNpsh / currentNpsh, 1.0 / pumpData.Hydraulic.CurveData.NsphScalingExponent);
                    iteration++;
                    double scaledFlow = flow * (speed / nominalSpeed);
                    double scaledHead = head * Math.Pow(speed / nominalSpeed, 2.0);
                    double scaledPower = consumedP * Math.Pow(speed / nominalSpeed, 3.0);
                    double scaledNpsh = npsh * Math.Pow(speed / nominalSpeed, pumpData.Hydraulic.CurveData.NsphScalingExponent);
                    switch (applicationData.FluidType)
                    {
                        case FluidType.CleanWater:
                            currentNpsh = scaledNpsh;
                            break;
                        case FluidType.ViscosityHi:
                            GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, scaledFlow, scaledHead, scaledPower, scaledNpsh, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref outFlow, ref outHead, ref outPower, ref currentNpsh);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            currentNpsh = scaledNpsh;
                            break;
                    }
                }

                return speed * Math.Pow(targetNpsh / currentNpsh, 1.0 / pumpData.Hydraulic.CurveData.NsphScalingExponent);
            }

            return 0.0;
        }

        /// <summary>
        /// Solves the speed at which the pump curve, after the fluid correction, passes through a
        /// given flow and head, using the application's duty flow and head when both are NaN. It
        /// repeats speed ·= √(head / curve head), rescaling and correcting the whole curve each
        /// pass, until the two heads agree within 0.01% or 1000 passes. A curve head of 32 for a
        /// target of 40 at 1450 first gives about 1621.2. Returns 0 for no duty point or a
        /// non-positive head, -1 for an empty curve, and -2 or -3 for failed lookups.
        /// </summary>
        public static double GetSpeedAtDutypoint(Pump pumpData, Application applicationData, double muAlt = double.NaN, double phiT = double.NaN)
        {
            if (applicationData.DutyPoint == null)
            {
                return 0.0;
            }

            int status = 0;
            int iteration = 0;
            double speed = pumpData.Hydraulic.CurveData.NominalSpeed;
            double nominalSpeed = pumpData.Hydraulic.CurveData.NominalSpeed;
            double curveHead = 0.0;
            double crossFlow = 0.0;
            // Only both NaN select the duty point; a single NaN is used as given.
            if (double.IsNaN(phiT) && double.IsNaN(muAlt))
            {
                phiT = applicationData.DutyPoint.Head;
                muAlt = applicationData.DutyPoint.Flow;
            }

            double head = phiT;
            double flow = muAlt;
            double outPower = 0.0;
            double outSpecificSpeed = 0.0;
            if (pumpData.Hydraulic.CurveData.Q.Length == 0)
            {
                return -1.0;
            }

            double[] flows = new double[pumpData.Hydraulic.CurveData.Q.Length];
            double[] heads = new double[pumpData.Hydraulic.CurveData.H.Length];
            if (phiT > 0.0)
            {
                // The first pass corrects the raw curve at the nominal speed; later passes first
                // rescale Q and H by speed over nominal speed and then correct again, so the
                // correction always sees the rescaled curve.
                for (int index = 0; index < pumpData.Hydraulic.CurveData.Q.Length; index++)
                {
                    flows[index] = pumpData.Hydraulic.CurveData.Q[index];
                    heads[index] = pumpData.Hydraulic.CurveData.H[index];
                    switch (applicationData.FluidType)
                    {
                        case FluidType.ViscosityHi:
                            GetQHPvisc(
                                applicationData.RelativeViscosity,
                                applicationData.RelativeDensity,
                                speed,
                                flows[index],
                                heads[index],
                                0.0,
                                0.0,
                                pumpData.BestEfficiencyPointForFlow,
                                pumpData.BestEfficiencyPointForHead,
                                pumpData.BestEfficiencyForNpsh,
                                ref flows[index],
                                ref heads[index],
                                ref outPower,
                                ref outSpecificSpeed);
                            break;
                        case FluidType.SlugdeOrSlurry:
                            // outPower is 0, so the slurry call changes only the heads, by 1 − c.
                            GetHPslurry(applicationData.RelativeViscosity, ref heads[index], ref outPower);
                            break;
                    }
                }

                if (muAlt <= 0.0)
                {
                    status = SmoInt.SIntersect(ref flows, ref heads, 0, pumpData.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref curveHead);
                }
                else
                {
                    // The coefficient head / flow² describes the origin parabola through the
                    // target point; if that crossing fails, the head read at the target flow is
                    // used instead.
                    status = SmoInt.SIntersect(ref flows, ref heads, 0, pumpData.Hydraulic.CurveData.Q.Length, 0.0, 0.0, head / Math.Pow(flow, 2.0), 50, ref crossFlow, ref curveHead);
                    if (status < 0)
                    {
                        status = SmoInt.SIntersect(ref flows, ref heads, 0, pumpData.Hydraulic.CurveData.Q.Length, 0.0, 0.0, 0.0, -2000, ref flow, ref curveHead);
                    }
                }

                if (status < 0)
                {
                    return -2.0;
                }

                iteration = 0;
                while (Math.Abs(curveHead - head) / head > 0.0001 && iteration < 1000)
                {
                    speed *= Math.Pow(head / curveHead, 0.5);
                    iteration++;
                    for (int index = 0; index < pumpData.Hydraulic.CurveData.Q.Length; index++)
                    {
                        flows[index] = pumpData.Hydraulic.CurveData.Q[index] * (speed / nominalSpeed);
                        heads[index] = pumpData.Hydraulic.CurveData.H[index] * Math.Pow(speed / nominalSpeed, 2.0);
                        switch (applicationData.FluidType)
                        {
                            case FluidType.ViscosityHi:
                                GetQHPvisc(applicationData.RelativeViscosity, applicationData.RelativeDensity, speed, flows[index], heads[index], 0.0, 0.0, pumpData.BestEfficiencyPointForFlow * (speed / nominalSpeed), pumpData.BestEfficiencyPointForHead * Math.Pow(speed / nominalSpeed, 2.0), pumpData.BestEfficiencyForNpsh * Math.Pow(speed / nominalSpeed, 2.0), ref flows[index], ref heads[index], ref outPower, ref outSpecificSpeed);
                                break;
                            case FluidType.SlugdeOrSlurry:
                                GetHPslurry(applicationData.RelativeViscosity, ref heads[index], ref outPower);
                                break;
                        }
                    }

                    if (muAlt <= 0.0)
                    {
                        status = SmoInt.SIntersect(
                            ref flows,
                            ref heads,
                            0,
                            pumpData.Hydraulic.CurveData.Q.Length,
                            0.0,
                            0.0,
                            0.0,
                            -2000,
                            ref flow,
                            ref curveHead);
                    }
                    else
                    {
                        status = SmoInt.SIntersect(
                            ref flows,
                            ref heads,
                            0,
                            pumpData.Hydraulic.CurveData.Q.Length,
                            0.0,
                            0.0,
                            head / Math.Pow(flow, 2.0),
                            50,
                            ref crossFlow,
                            ref curveHead);
                        if (status < 0)
                        {
                            status = SmoInt.SIntersect(
                                ref flows,
                                ref heads,
                                0,
                                pumpData.Hydraulic.CurveData.Q.Length,
                                0.0,
                                0.0,
                                0.0,
                                -2000,
                                ref flow,
                                ref curveHead);
                        }
                    }

                    if (status < 0)
                    {
                        return -3.0;
                    }
                }

                return speed * Math.Pow(head / curveHead, 0.5);
            }

            return 0.0;
        }

        /// <summary>
        /// Prepares the pump for the curve builders and returns a PumpResult with allocated curves.
        /// It folds speed, head, torque and power limits from hydraulic, transfer, motor and
        /// application data into Pump, can derate power with a temperature table, takes the
        /// best-efficiency flow from the extremum SMinMax returns for Q · H / P, reads the head and
        /// NPSH there, fills NpshPump per curve point, and allocates MaxCurve and MinCurve at the
        /// curve length. Failures return a PumpResult with success false and a message.
        /// </summary>
        public static PumpResult FxpInit(Pump data, Application data2, ref double massflow)
        {
            int index = 0;
            int pointCount = 0;
            double[] flows = null;
            double[] values = null;
            double limitSum = 0.0;
            double curveValue = 0.0;
            double flowValue;
            double bepFlow = 0.0;
            PumpResult result = new PumpResult(true, string.Empty);
            // Each maximum starts at the 99999 sentinel and takes the smallest positive candidate;
            // a value still above 99998 means none was set and becomes 0. Hydraulic 3000, no
            // transfer limit, a motor limit of 3600 with ratio 1.5 (2400) and no application limit
            // give 2400.
            data.MaxSpeed = 99999.0;
            if (data.Hydraulic.Limits.MaxSpeed > 0.0 && data.Hydraulic.Limits.MaxSpeed < data.MaxSpeed)
            {
                data.MaxSpeed = data.Hydraulic.Limits.MaxSpeed;
            }

            if (data.Transfer.MaxSpeed > 0.0 && data.Transfer.MaxSpeed < data.MaxSpeed)
            {
                data.MaxSpeed = data.Transfer.MaxSpeed;
            }

            if (data.Motor.Limits.MaxSpeed / data.Transfer.Ratio > 0.0 && data.Motor.Limits.MaxSpeed / data.Transfer.Ratio < data.MaxSpeed)
            {
                data.MaxSpeed = data.Motor.Limits.MaxSpeed / data.Transfer.Ratio;
            }

            if (data2.MaxSpeed > 0.0 && data2.MaxSpeed < data.MaxSpeed)
            {
                data.MaxSpeed = data2.MaxSpeed;
            }

            if (data.MaxSpeed > 99998.0)
            {
                data.MaxSpeed = 0.0;
            }

            // The minimum speed takes the largest candidate, starting from 0; the motor minimum is
            // divided by the transfer ratio for comparison on the pump side.
            data.MinSpeed = 0.0;
            if (data.Hydraulic.Limits.MinSpeed > data.MinSpeed)
            {
                data.MinSpeed = data.Hydraulic.Limits.MinSpeed;
            }

            if (data.Motor.Limits.MinSpeed / data.Transfer.Ratio > data.MinSpeed)
            {
                data.MinSpeed = data.Motor.Limits.MinSpeed / data.Transfer.Ratio;
            }

            if (data2.MinSpeed > data.MinSpeed)
            {
                data.MinSpeed = data2.MinSpeed;
            }

            data.MaxHead = 99999.0;
            if (data.Hydraulic.Limits.MaxHead > 0.0 && data.Hydraulic.Limits.MaxHead < data.MaxHead)
            {
                data.MaxHead = data.Hydraulic.Limits.MaxHead;
            }

            if (data2.MaxHead > 0.0 && data2.MaxHead < data.MaxHead)
            {
                data.MaxHead = data2.MaxHead;
            }

            if (data.MaxHead > 99998.0)
            {
                data.MaxHead = 0.0;
            }

            data.MaxTorque[PowerPosition.Vfd] = 99999.0;
            if (data.Motor.Limits.MaxTorqueAtVfd > 0.0 && data.Motor.Limits.MaxTorqueAtVfd < data.MaxTorque[PowerPosition.Vfd])
            {
                data.MaxTorque[PowerPosition.Vfd] = data.Motor.Limits.MaxTorqueAtVfd;
            }

            if (data.MaxTorque[PowerPosition.Vfd] > 99998.0)
            {
                data.MaxTorque[PowerPosition.Vfd] = 0.0;
            }

            data.MaxTorque[PowerPosition.Motor] = 99999.0;
            if (data.Motor.Limits.MaxTorque > 0.0 && data.Motor.Limits.MaxTorque < data.MaxTorque[PowerPosition.Motor])
            {
                data.MaxTorque[PowerPosition.Motor] = data.Motor.Limits.MaxTorque;
            }

            if (data.MaxTorque[PowerPosition.Motor] > 99998.0)
            {
                data.MaxTorque[PowerPosition.Motor] = 0.0;
            }

            data.MaxTorque[PowerPosition.Hydraulic] = 99999.0;
            if (data.Transfer.MaxTorque > 0.0 && data.Transfer.MaxTorque < data.MaxTorque[PowerPosition.Hydraulic])
            {
                data.MaxTorque[PowerPosition.Hydraulic] = data.Transfer.MaxTorque;
            }

            if (data.MaxTorque[PowerPosition.Hydraulic] > 99998.0)
            {
                data.MaxTorque[PowerPosition.Hydraulic] = 0.0;
            }

            data.MaxPower[PowerPosition.Input] = 99999.0;
            if (data.Motor.Limits.MaxInputPower > 0.0 && data.Motor.Limits.MaxInputPower < data.MaxPower[PowerPosition.Input])
            {
                data.MaxPower[PowerPosition.Input] = data.Motor.Limits.MaxInputPower;
            }

            // The application's power limit applies only at the position named by its Position.
            if (data2.MaxPowerAtPosition > 0.0 & data2.Position == PowerPosition.Input && data2.MaxPowerAtPosition < data.MaxPower[PowerPosition.Input])
            {
                data.MaxPower[PowerPosition.Input] = data2.MaxPowerAtPosition;
            }

            if (data.MaxPower[PowerPosition.Input] > 99998.0)
            {
                data.MaxPower[PowerPosition.Input] = 0.0;
            }

            data.MaxPower[PowerPosition.Vfd] = 99999.0;
            if (data.Motor.Limits.MaxPowerAtVfd > 0.0 && data.Motor.Limits.MaxPowerAtVfd < data.MaxPower[PowerPosition.Vfd])
            {
                data.MaxPower[PowerPosition.Vfd] = data.Motor.Limits.MaxPowerAtVfd;
            }

            if (data2.MaxPowerAtPosition > 0.0 & data2.Position == PowerPosition.Vfd && data2.MaxPowerAtPosition < data.MaxPower[PowerPosition.Vfd])
            {
                data.MaxPower[PowerPosition.Vfd] = data2.MaxPowerAtPosition;
            }

            if (data.MaxPower[PowerPosition.Vfd] > 99998.0)
            {
                data.MaxPower[PowerPosition.Vfd] = 0.0;
            }

            data.MaxPower[PowerPosition.Motor] = 99999.0;
            if (data.Motor.Limits.MaxOutputPower > 0.0 && data.Motor.Limits.MaxOutputPower < data.MaxPower[PowerPosition.Motor])
            {
                data.MaxPower[PowerPosition.Motor] = data.Motor.Limits.MaxOutputPower;
            }

            if (data2.MaxPowerAtPosition > 0.0 & data2.Position == PowerPosition.Motor && data2.MaxPowerAtPosition < data.MaxPower[PowerPosition.Motor])
            {
                data.MaxPower[PowerPosition.Motor] = data2.MaxPowerAtPosition;
            }

            if (data.MaxPower[PowerPosition.Motor] > 99998.0)
            {
                data.MaxPower[PowerPosition.Motor] = 0.0;
            }

            data.MaxPower[PowerPosition.Hydraulic] = 99999.0;
            if (data.Transfer.MaxPower > 0.0 && data.Transfer.MaxPower < data.MaxPower[PowerPosition.Hydraulic])
            {
                data.MaxPower[PowerPosition.Hydraulic] = data.Transfer.MaxPower;
            }

            if (data2.MaxPowerAtPosition > 0.0 & data2.Position == PowerPosition.Hydraulic && data2.MaxPowerAtPosition < data.MaxPower[PowerPosition.Hydraulic])
            {
                data.MaxPower[PowerPosition.Hydraulic] = data2.MaxPowerAtPosition;
            }

            if (data.MaxPower[PowerPosition.Hydraulic] > 99998.0)
            {
                data.MaxPower[PowerPosition.Hydraulic] = 0.0;
            }

            // With a maximum temperature set, the power limit for the duty class is interpolated
            // linearly in the temperature table: temperatures 40 and 50 with powers 10 and 8 give
            // 10 + (8 − 10) / 10 · 5 = 9 at 45. At or below the first temperature the first power
            // is used; above the last one limitSum stays 0 and the call fails as too low. The
            // derated value replaces the limit at the motor's LimitPosition only when lower.
            if (!double.IsNaN(data2.MaxTemperature))
            {
                // The table must exist for the duty class, be non-empty and have matching lengths;
                // otherwise the call fails with a message.
                if (data.Motor.Limits.TemperatureLimit == null || data.Motor.Limits.PowerLimit == null || data.Motor.Limits.TemperatureLimit[data2.DutyClass].Length == 0 || data.Motor.Limits.PowerLimit[data2.DutyClass].Length == 0)
                {
                    return new PumpResult(false, "Thermal Limits parameters empty");
                }

                if (data.Motor.Limits.TemperatureLimit[data2.DutyClass].Length != data.Motor.Limits.PowerLimit[data2.DutyClass].Length)
                {
                    return new PumpResult(false, "Thermal Limits parameters not same size");
                }

                limitSum = 0.0;
                for (index = 0; index < data.Motor.Limits.TemperatureLimit[data2.DutyClass].Length; index++)
                {
                    if (data2.MaxTemperature <= data.Motor.Limits.TemperatureLimit[data2.DutyClass][index])
                    {
                        if (index == 0)
                        {
                            limitSum = data.Motor.Limits.PowerLimit[data2.DutyClass][index];
                            break;
                        }

                        limitSum = data.Motor.Limits.PowerLimit[data2.DutyClass][index - 1] + (data.Motor.Limits.PowerLimit[data2.DutyClass][index] - data.Motor.Limits.PowerLimit[data2.DutyClass][index - 1]) / (data.Motor.Limits.TemperatureLimit[data2.DutyClass][index] - data.Motor.Limits.TemperatureLimit[data2.DutyClass][index - 1]) * (data2.MaxTemperature - data.Motor.Limits.TemperatureLimit[data2.DutyClass][index - 1]);
                        break;
                    }
                }

                if (limitSum < 0.0001)
                {
                    return new PumpResult(false, "Thermal de-rated power too low");
                }

                if (limitSum > 0.0 && limitSum < data.MaxPower[data.Motor.Limits.LimitPosition])
                {
                    data.MaxPower[data.Motor.Limits.LimitPosition] = limitSum;
                }
            }

            // limitSum is reused as the sum of all limits; when every limit is 0 no curve can be
            // bounded and the call fails.
            limitSum = data.MaxSpeed + data.MaxHead + data2.MaxCurrent;
            for (index = 0; index < 4; index++)
            {
                limitSum += data.MaxTorque[(PowerPosition)index];
            }

            for (index = 0; index < 4; index++)
            {
                limitSum += data.MaxPower[(PowerPosition)index];
            }

            if (limitSum < 0.0001)
            {
                return new PumpResult(false, "Transfer curves setting params empty.");
            }

            if (data.Hydraulic.CurveData.Q.Length < 3)
            {
                return new PumpResult(false, "Too few input data.");
            }

            flows = new double[data.Hydraulic.CurveData.Q.Length];
            values = new double[data.Hydraulic.CurveData.Q.Length];
            for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
            {
                flows[index] = data.Hydraulic.CurveData.Q[index];
                // values holds Q · H / P per point; SMinMax with 1 returns the flow of its
                // extremum in bepFlow and the value in curveValue, and massflow receives 9.81
                // times that value.
                values[index] = flows[index] * data.Hydraulic.CurveData.H[index] / data.Hydraulic.CurveData.P[index];
            }

            index = SmoInt.SMinMax(ref flows, ref values, 0, flows.Length, 1, ref bepFlow, ref curveValue);
            if (index > 0)
            {
                data.BestEfficiencyPointForFlow = bepFlow;
                massflow = curveValue * 9.81;
            }
            else
            {
                return new PumpResult(false, "Too many input filtered data");
            }

            for (index = 0; index < data.Hydraulic.CurveData.H.Length; index++)
            {
                values[index] = data.Hydraulic.CurveData.H[index];
            }

            flowValue = data.BestEfficiencyPointForFlow;
            // The BEP flow goes into the lookup by ref and is stored back, then the head at that
            // flow becomes the BEP head.
            index = SmoInt.SIntersect(ref flows, ref values, 0, data.Hydraulic.CurveData.H.Length, 0.0, 0.0, 0.0, -2000, ref flowValue, ref curveValue);
            data.BestEfficiencyPointForFlow = flowValue;
            if (index > 0)
            {
                data.BestEfficiencyPointForHead = curveValue;
            }
            else
            {
                return new PumpResult(false, "Too many input filtered data");
            }

            // With more than two NPSH points, the NPSH curve is moved to the hydraulic nominal
            // speed and read at the BEP flow. NpshPump is allocated at the pump curve's length
            // only in this case, which is why callers check its length before indexing it.
            if (data.Hydraulic.CurveData.NpshQ.Length > 2)
            {
                flows = new double[data.Hydraulic.CurveData.NpshQ.Length];
                values = new double[data.Hydraulic.CurveData.NpshQ.Length];
                data.NpshPump = new double[data.Hydraulic.CurveData.Q.Length];
                for (index = 0; index < data.Hydraulic.CurveData.NpshQ.Length; index++)
                {
                    // These arrays have the NPSH curve's length and are filled from NpshQ by
                    // index.
                    flows[index] = data.Hydraulic.CurveData.NpshQ[index] * (data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.CurveData.NpshNominalSpeed);
                    values[index] = data.Hydraulic.CurveData.NpshH[index] * Math.Pow(data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.CurveData.NpshNominalSpeed, data.Hydraulic.CurveData.NsphScalingExponent);
                }

                if (SmoInt.SIntersect(ref flows, ref values, 0, data.Hydraulic.CurveData.NpshQ.Length, 0.0, 0.0, 0.0, -2000, ref flowValue, ref curveValue) > 0)
                {
                    data.BestEfficiencyForNpsh = curveValue;
                    data.BestEfficiencyPointForFlow = flowValue;
                }
                else
                {
                    return new PumpResult(false, "Can't calculate best efficiency NPSH");
                }
            }

            // The NPSH arrays are rebuilt the same way and read at every pump-curve flow; a point
            // that cannot be read fails the whole call with the BEP NPSH message.
            if (data.Hydraulic.CurveData.NpshQ.Length > 2)
            {
                flows = new double[data.Hydraulic.CurveData.NpshQ.Length];
                values = new double[data.Hydraulic.CurveData.NpshQ.Length];
                for (index = 0; index < data.Hydraulic.CurveData.NpshQ.Length; index++)
                {
                    flows[index] = data.Hydraulic.CurveData.NpshQ[index] * (data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.CurveData.NpshNominalSpeed);
                    values[index] = data.Hydraulic.CurveData.NpshH[index] * Math.Pow(data.Hydraulic.CurveData.NominalSpeed / data.Hydraulic.CurveData.NpshNominalSpeed, data.Hydraulic.CurveData.NsphScalingExponent);
                }

                for (index = 0; index < data.Hydraulic.CurveData.Q.Length; index++)
                {
                    if (SmoInt.SIntersect(ref flows, ref values, 0, data.Hydraulic.CurveData.NpshQ.Length, 0.0, 0.0, 0.0, -2000, ref data.Hydraulic.CurveData.Q[index], ref curveValue) > 0)
                    {
                        data.NpshPump[index] = curveValue;
                    }
                    else
                    {
                        data.NpshPump[index] = 0.0;
                        return new PumpResult(false, "Can't calculate best efficiency NPSH");
                    }
                }
            }

            pointCount = data.Hydraulic.CurveData.Q.Length;
            // Every curve array has the pump curve's length; MaxMin may stop short of it and
            // counts how many leading points it used.
            result.MaxCurve = new FieldCurve
            {
                Flow = new double[pointCount],
                FlowLimit = new double[pointCount],
                Speed = new double[pointCount],
                Head = new double[pointCount],
                HeadLimit = new double[pointCount],
                NpshFlow = new double[pointCount],
                PowerFactor = new double[pointCount],
                NpshHead = new double[pointCount],
                ForceF1 = new double[pointCount],
                ForceF2 = new double[pointCount],
                ForceF3 = new double[pointCount]
            };
            result.MinCurve = new FieldCurve
            {
                Flow = new double[pointCount],
                FlowLimit = new double[pointCount],
                Speed = new double[pointCount],
                Head = new double[pointCount],
                HeadLimit = new double[pointCount],
                NpshFlow = new double[pointCount],
                PowerFactor = new double[pointCount],
                NpshHead = new double[pointCount],
                ForceF1 = new double[pointCount],
                ForceF2 = new double[pointCount],
                ForceF3 = new double[pointCount]
            };
            for (index = 0; index < 4; index++)
            {
                result.MaxCurve.PowerAtPosition[(PowerPosition)index] = new double[pointCount];
                result.MinCurve.PowerAtPosition[(PowerPosition)index] = new double[pointCount];
            }

            result.Bep = new BestEfficiencyPoint
            {
                Flow = data.BestEfficiencyPointForFlow,
                Head = data.BestEfficiencyPointForHead,
                Npsh = data.BestEfficiencyForNpsh
            };

            return result;
        }

        /// <summary>
        /// power · 9.5488 / speed; GetPowerInputNom divides by the same factor, so the two calls
        /// invert each other.
        /// </summary>
        internal static double GetTorque(double speed, double power)
        {
            return power * 9.5488 / speed;
        }

        internal static double GetPowerInputNom(double nominalSpeed, double nominalTorque)
        {
            return nominalTorque * nominalSpeed / 9.5488;
        }

        /// <summary>
        /// Same computation as GetTorque.
        /// </summary>
        internal static double GetTorqueFromPower(double speed, double power)
        {
            return power * 9.5488 / speed;
        }
    }
}
