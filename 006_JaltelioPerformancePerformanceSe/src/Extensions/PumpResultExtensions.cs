/*
 * Converts a calculation PumpResult into the service's output shapes: either a ProductField that
 * holds the max and min curves, or a DutyPointSearchCurve ready for a duty point search response.
 * ToProductField copies the max and min curve arrays one power position at a time, so
 * ProductFieldExtensions can later turn those fields into max or min search curves. The two
 * ToDpSearchCurve overloads skip that step and build a search curve straight from the result. One
 * uses the max curve; the other uses the curve the duty point search crossed.
 */
using System.Linq;
using Jaltelio.Performance.FlexSpeedPump.Calculations.Model;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Jaltelio.Performance.PerformanceService.Models;
using DutyPoint = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.DutyPoint;
using SystemCurve = Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel.SystemCurve;

namespace Jaltelio.Performance.PerformanceService.Extensions
{
    public static class PumpResultExtensions
    {
        public static ProductField ToProductField(this PumpResult result)
        {
            var productField = new ProductField();
            // Validity is copied first. On failure the message is wrapped in an Exception, which
            // ProductFieldExtensions unwraps again through ErrorMessage?.Message. The curve arrays
            // below are read whether or not the result is valid.
            productField.isValid = result.IsValid;
            if (!productField.isValid)
            {
                productField.ErrorMessage = new System.Exception(result.Message);
            }
            // Power positions map as follows: Input is input power, Motor is output power, and Vfd
            // is motor input power.
            productField.MaxInputPower = result.MaxCurve.PowerAtPosition[PowerPosition.Input];
            productField.MaxPower = result.MaxCurve.PowerAtPosition[PowerPosition.Motor];
            // The single current values are wrapped in one-element arrays to fit ProductField's
            // array fields.
            productField.MaxCurrentAtMaxVoltage = new double[] { result.MaxCurrentAtMaxVoltage };
            productField.MaxCurrentAtMinVoltage = new double[] { result.MaxCurrentAtMinVoltage };
            productField.MaxEfficiencyForDriveUnit = result.MaxCurve.EtaAtPosition[PowerPosition.Vfd];
            productField.MaxEfficiencyForPump = result.MaxCurve.EtaAtPosition[PowerPosition.Hydraulic];
            productField.MaxMotorEfficiency = result.MaxCurve.EtaAtPosition[PowerPosition.Motor];
            productField.MaxEfficiencyTotal = result.MaxCurve.EtaTotal;
            productField.MaxFlow = result.MaxCurve.Flow;
            productField.MaxHead = result.MaxCurve.Head;
            productField.MaxMotorInputPower = result.MaxCurve.PowerAtPosition[PowerPosition.Vfd];
            productField.MaxNpshFlow = result.MaxCurve.NpshFlow;
            productField.MaxNpshHead = result.MaxCurve.NpshHead;
            productField.MaxSpeed = result.MaxCurve.Speed;
            productField.MaxPowerFactor = result.MaxCurve.PowerFactor;
            productField.MaxTorque = result.MaxCurve.TorqueAtPosition[PowerPosition.Motor];
            // The min fields mirror the max fields above but read from MinCurve. No Npsh3Perc
            // values are assigned here for either curve.
            productField.MinInputPower = result.MinCurve.PowerAtPosition[PowerPosition.Input];
            productField.MinPower = result.MinCurve.PowerAtPosition[PowerPosition.Motor];
            productField.MinEfficiencyForDriveUnit = result.MinCurve.EtaAtPosition[PowerPosition.Vfd];
            productField.MinEfficiencyForPump = result.MinCurve.EtaAtPosition[PowerPosition.Hydraulic];
            productField.MinMotorEfficiency = result.MinCurve.EtaAtPosition[PowerPosition.Motor];
            productField.MinEfficiencyTotal = result.MinCurve.EtaTotal;
            productField.MinFlow = result.MinCurve.Flow;
            productField.MinHead = result.MinCurve.Head;
            productField.MinMotorInputPower = result.MinCurve.PowerAtPosition[PowerPosition.Vfd];
            productField.MinNpshFlow = result.MinCurve.NpshFlow;
            productField.MinNpshHead = result.MinCurve.NpshHead;
            productField.MinSpeed = result.MinCurve.Speed;
            productField.MinPowerFactor = result.MinCurve.PowerFactor;
            productField.MinTorque = result.MinCurve.TorqueAtPosition[PowerPosition.Motor];

            return productField;
        }

        /// <summary>
        /// Builds a search curve from the max curve alone. CurveType is 2 when another fluid is
        /// used and 1 otherwise.
        /// </summary>
        public static DutyPointSearchCurve ToDpSearchCurve(this PumpResult result, int curveIndex, bool hasOtherFluid)
        {
            // P1, P2 and SetPower are the largest entries of the input, motor and Vfd power
            // arrays. For example, Vfd powers {3.1, 4.2, 5.0} give a SetPower of 5.0, and LINQ Max
            // throws on an empty array. The Npsh3Perc arrays are zero-filled with one entry per
            // flow point, so they line up with Flow.
            var curve = new DutyPointSearchCurve
            {
                IsValid = result.IsValid,
                ErrorMessage = result.IsValid ? null : result.Message,
                CurveType = hasOtherFluid ? 2 : 1,
                CurveIndex = curveIndex,
                Flow = result.MaxCurve.Flow,
                Head = result.MaxCurve.Head,
                InputPower = result.MaxCurve.PowerAtPosition[PowerPosition.Input],
                OutputPower = result.MaxCurve.PowerAtPosition[PowerPosition.Motor],
                Speed = result.MaxCurve.Speed,
                NpshFlow = result.MaxCurve.NpshFlow,
                NpshHead = result.MaxCurve.NpshHead,
                SetPower = result.MaxCurve.PowerAtPosition[PowerPosition.Vfd].Max(),
                Npsh3PercFlow = new double[result.MaxCurve.Flow.Length],
                Npsh3PercHead = new double[result.MaxCurve.Flow.Length],
                P1 = result.MaxCurve.PowerAtPosition[PowerPosition.Input].Max(),
                P2 = result.MaxCurve.PowerAtPosition[PowerPosition.Motor].Max()
            };

            return curve;
        }

        /// <summary>
        /// Builds a search curve for one requested duty point from the curve the search crossed.
        /// CurveType is 4 when another fluid is used and 3 otherwise.
        /// </summary>
        public static DutyPointSearchCurve ToDpSearchCurve(this PumpResult result, DutyPoint dutyPoint, int curveIndex, bool hasOtherFluid)
        {
            // The curve counts as valid only when the result is valid and the duty point criteria
            // were met. ErrorMessage is null on success. Otherwise it is the calculation message
            // if the result itself is invalid, or the duty point message if only the criteria
            // failed.
            var dpSearchCurve = new DutyPointSearchCurve
            {
                IsValid = result.IsValid && result.DutyPoint.CriteriaWereMet,
                ErrorMessage = (result.IsValid && result.DutyPoint.CriteriaWereMet) ? null : !result.IsValid ? result.Message : result.DutyPoint.Message,
                CurveType = hasOtherFluid ? 4 : 3,
                CurveIndex = curveIndex,
                Flow = result.DutyPoint.CrossCurveFlow.Flow,
                Head = result.DutyPoint.CrossCurveFlow.Head,
                InputPower = result.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Input],
                OutputPower = result.DutyPoint.CrossCurveFlow.PowerAtPosition[PowerPosition.Motor],
                Speed = result.DutyPoint.CrossCurveFlow.Speed,
                NpshFlow = result.DutyPoint.CrossCurveFlow.NpshFlow,
                NpshHead = result.DutyPoint.CrossCurveFlow.NpshHead,
                SetPower = result.DutyPoint.PowerAtPosition[PowerPosition.Vfd]
            };
            // P1, P2 and SetPower come from the single operating point, not from array maxima as
            // in the other overload.
            dpSearchCurve.P1 = result.DutyPoint.PowerAtPosition[PowerPosition.Input];
            dpSearchCurve.P2 = result.DutyPoint.PowerAtPosition[PowerPosition.Motor];

            // Extended data is attached only on success; on failure ExtendedData is left
            // unassigned.
            if (result.IsValid && result.DutyPoint.CriteriaWereMet)
            {
                var curveData = new ExtendedCurveData();
                curveData.SystemCurve = new SystemCurve
                {
                    Flow = result.DutyPoint.SystemCurve.Flow,
                    Head = result.DutyPoint.SystemCurve.Head
                };

                curveData.SpecificEnergyAtDutyPoint = new SpecificEnergyResult();
                // Specific energy and speed are the calculated values, while flow and head come
                // from the requested dutyPoint argument rather than from the computed point.
                curveData.SpecificEnergyAtDutyPoint.SpecificEnergy = result.DutyPoint.SpecificEnergy;
                curveData.SpecificEnergyAtDutyPoint.Speed = result.DutyPoint.Speed;
                curveData.SpecificEnergyAtDutyPoint.Flow = dutyPoint.Flow;
                curveData.SpecificEnergyAtDutyPoint.Head = dutyPoint.TotalHead;

                curveData.MinimumSpecificEnergy = new SpecificEnergyResult();
                curveData.MinimumSpecificEnergy.SpecificEnergy = 0;
                curveData.MinimumSpecificEnergy.Flow = 0;
                curveData.MinimumSpecificEnergy.Head = 0;
                curveData.MinimumSpecificEnergy.Speed = 0;
                curveData.MinimumSpecificEnergy.Torque = 0;

                dpSearchCurve.ExtendedData = curveData;
            }

            return dpSearchCurve;
        }
    }
}
