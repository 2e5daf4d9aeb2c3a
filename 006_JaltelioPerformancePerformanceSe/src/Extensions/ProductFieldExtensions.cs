using System.Linq;
using Jaltelio.Performance.PerformanceService.Model.DutyPointSearchModel;
using Jaltelio.Performance.PerformanceService.Models;

namespace Jaltelio.Performance.PerformanceService.Extensions
{
    /// <summary>
    /// Maps a ProductField to duty point search curves. Each overload returns a curve with only
    /// error, type and index set when the field is not valid, so callers always get an object back.
    /// </summary>
    public static class ProductFieldExtensions
    {
        /// <summary>
        /// Creates a new duty point search curve, as the maximum curve.
        /// </summary>
        /// <param name="fieldCurve"></param>
        /// <param name="outputPower"></param>
        /// <param name="inputPower"></param>
        /// <param name="setPower"></param>
        /// <param name="curveType"></param>
        /// <param name="index">Index of the curve</param>
        /// <returns>Returns the duty point search curve created for the maximum performance of the pump.</returns>
        public static DutyPointSearchCurve ToMaxCurve(this ProductField fieldCurve, double outputPower, double inputPower, double setPower, int curveType, int index = 1)
        {
            // The caller supplies SetPower here. When the field is invalid, P1 and all curve
            // arrays stay unset and only P2 is carried over.
            return fieldCurve.isValid ? new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                P1 = inputPower,
                CurveType = curveType,
                CurveIndex = index,
                Flow = fieldCurve.MaxFlow,
                Head = fieldCurve.MaxHead,
                InputPower = fieldCurve.MaxInputPower,
                OutputPower = fieldCurve.MaxPower,
                NpshHead = fieldCurve.MaxNpshHead,
                NpshFlow = fieldCurve.MaxNpshFlow,
                Npsh3PercFlow = fieldCurve.MaxNpsh3PercFlow,
                Npsh3PercHead = fieldCurve.MaxNpsh3PercHead,
                Speed = fieldCurve.MaxSpeed,
                SetPower = setPower
            } : new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                CurveType = curveType,
                CurveIndex = index
            };
        }

        /// <summary>
        /// Creates a new duty point search curve, as the maximum curve.
        /// </summary>
        /// <param name="fieldCurve"></param>
        /// <param name="outputPower"></param>
        /// <param name="inputPower"></param>
        /// <param name="curveType"></param>
        /// <param name="index">Index of the curve</param>
        /// <returns>Returns the duty point search curve created for the maximum performance of the pump.</returns>
        public static DutyPointSearchCurve ToMaxCurve(this ProductField fieldCurve, double outputPower, double inputPower, int curveType, int index = 1)
        {
            // SetPower is the mean of MaxMotorInputPower, so with points 2.0, 3.0 and 4.0 it
            // becomes 3.0. Average throws on an empty sequence, so a valid field needs at least
            // one drive unit power point.
            return fieldCurve.isValid ? new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                P1 = inputPower,
                CurveType = curveType,
                CurveIndex = index,
                Flow = fieldCurve.MaxFlow,
                Head = fieldCurve.MaxHead,
                InputPower = fieldCurve.MaxInputPower,
                OutputPower = fieldCurve.MaxPower,
                NpshHead = fieldCurve.MaxNpshHead,
                NpshFlow = fieldCurve.MaxNpshFlow,
                Npsh3PercFlow = fieldCurve.MaxNpsh3PercFlow,
                Npsh3PercHead = fieldCurve.MaxNpsh3PercHead,
                Speed = fieldCurve.MaxSpeed,
                SetPower = fieldCurve.MaxMotorInputPower.Average()
            } : new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                CurveType = curveType,
                CurveIndex = index
            };
        }

        /// <summary>
        /// Creates a new duty point search curve, as the maximum curve. Without a set power the
        /// mean motor input power is taken, as in the overload without one.
        /// </summary>
        /// <param name="fieldCurve"></param>
        /// <param name="outputPower"></param>
        /// <param name="inputPower"></param>
        /// <param name="curveType"></param>
        /// <param name="index">Index of the curve</param>
        /// <param name="setPower"></param>
        /// <returns>Returns the duty point search curve created for the maximum performance of the pump.</returns>
        public static DutyPointSearchCurve ToMaxCurve(this ProductField fieldCurve, double outputPower, double inputPower, int curveType, int index, double? setPower)
        {
            return setPower.HasValue
                ? fieldCurve.ToMaxCurve(outputPower, inputPower, setPower.Value, curveType, index)
                : fieldCurve.ToMaxCurve(outputPower, inputPower, curveType, index);
        }

        /// <summary>
        /// Creates a new duty point search curve, as the minimum curve.
        /// </summary>
        /// <param name="fieldCurve"></param>
        /// <param name="outputPower"></param>
        /// <param name="inputPower"></param>
        /// <param name="setPower"></param>
        /// <param name="curveType"></param>
        /// <returns>Returns the duty point search curve created for the minimum performance of the pump.</returns>
        public static DutyPointSearchCurve ToMinCurve(this ProductField fieldCurve, double outputPower, double inputPower, double setPower, int curveType)
        {
            // The minimum curve always uses index 0. Unlike the maximum curve, the invalid branch
            // here does not carry P2 over.
            return fieldCurve.isValid ? new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                P1 = inputPower,
                CurveType = curveType,
                CurveIndex = 0,
                Flow = fieldCurve.MinFlow,
                Head = fieldCurve.MinHead,
                InputPower = fieldCurve.MinInputPower,
                OutputPower = fieldCurve.MinPower,
                NpshHead = fieldCurve.MinNpshHead,
                NpshFlow = fieldCurve.MinNpshFlow,
                Npsh3PercFlow = fieldCurve.MinNpsh3PercFlow,
                Npsh3PercHead = fieldCurve.MinNpsh3PercHead,
                Speed = fieldCurve.MinSpeed,
                SetPower = setPower
            } : new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                CurveType = curveType,
                CurveIndex = 0
            };
        }

        /// <summary>
        /// Creates a new duty point search curve, as the minimum curve.
        /// </summary>
        /// <param name="fieldCurve"></param>
        /// <param name="outputPower"></param>
        /// <param name="inputPower"></param>
        /// <param name="curveType"></param>
        /// <returns>Returns the duty point search curve created for the minimum performance of the pump.</returns>
        public static DutyPointSearchCurve ToMinCurve(this ProductField fieldCurve, double outputPower, double inputPower, int curveType)
        {
            // SetPower is the mean of MinMotorInputPower, so an empty array throws for a valid
            // field. The invalid branch also leaves P2 unset.
            return fieldCurve.isValid ? new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                P2 = outputPower,
                P1 = inputPower,
                CurveType = curveType,
                CurveIndex = 0,
                Flow = fieldCurve.MinFlow,
                Head = fieldCurve.MinHead,
                InputPower = fieldCurve.MinInputPower,
                OutputPower = fieldCurve.MinPower,
                NpshHead = fieldCurve.MinNpshHead,
                NpshFlow = fieldCurve.MinNpshFlow,
                Npsh3PercFlow = fieldCurve.MinNpsh3PercFlow,
                Npsh3PercHead = fieldCurve.MinNpsh3PercHead,
                Speed = fieldCurve.MinSpeed,
                SetPower = fieldCurve.MinMotorInputPower.Average()
            } : new DutyPointSearchCurve()
            {
                ErrorMessage = fieldCurve.ErrorMessage?.Message,
                CurveType = curveType,
                CurveIndex = 0
            };
        }
    }
}
