using System;
using System.Collections.Generic;
using System.Linq;
using Jaltelio.Service.Analysis.DataContracts.Request;
using Jaltelio.Service.Analysis.DataContracts;


namespace FendeVex.EnergyReport
{
    /// <summary>
    /// Thrift to Energy Analysis WSDL parameter convertion methods
    /// </summary>
    internal class EAThriftToWsdl
    {

        /// <summary>
        /// Fill common Energy Anylsis Smart Run and Concertor requests. 
        /// </summary>
        /// <param name="req"> thrift base request</param>
        /// <param name="result">energy analysis base request</param>
        private static void RequestBase( MineVan.EnergyAnalysisV2.RequestBase req, Jaltelio.Service.Analysis.DataContracts.Request.RequestBase result )
        {
            // Copies the fields shared by the Smart Run and Concertor requests into the service's
            // base request.
            result.DesignFlow = req.DesignFlow;
            result.Language = req.Language;
            result.NetFrequency = req.NetFrequency;
            result.NumberOfPumps = req.NumberOfPumps;
            result.PumpName = req.PumpName;
            result.StaticHead = req.StaticHead;
            result.SystemCurveFlow = req.SystemCurveFlow;
            result.SystemCurveHead = req.SystemCurveHead;

            // Units are rebuilt element by element into a new array of the same length; a null
            // Units list throws.
            result.Units = new Unit[req.Units.Count];

            for ( Int32 i = 0; i < req.Units.Count; i++ )
            {
                result.Units[i] = new Unit();
                result.Units[i].Id = req.Units[i].Id;
                result.Units[i].SubId = req.Units[i].SubId;
            }
        }

        /// <summary>
        /// Fill the Energy anylsis CurvePoints array.
        /// </summary>
        /// <param name="lCp"></param>
        /// <returns></returns>
        private static CurvePoint[] CurvePointListToArray( List<MineVan.EnergyAnalysisV2.CurvePoint> lCp )
        {
            // Copies each curve point into a new array of the same length and order; a null list
            // throws.
            var albl = new CurvePoint[lCp.Count];

            for ( Int32 i = 0; i < lCp.Count; i++ )
            {
                albl[i] = new CurvePoint();
                albl[i].X = lCp[i].X;
                albl[i].Y = lCp[i].Y;
            }
            return albl;
        }

        /// <summary>
        /// Convert Energy Analysis SmatRun request to WSDL. 
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static SmartRunRequest RunRequest( MineVan.EnergyAnalysisV2.SmartRunRequest req )
        {
            var result = new SmartRunRequest();

            // Convert the Input Power curve arrays of type MineVan.EnergyAnalysisV2.CurvePoints
            result.InputPowerCurve = CurvePointListToArray( req.InputPowerCurve );
            result.LspmMotor = req.LspmMotor;
            result.OperatingFrequency = req.OperatingFrequency;
            result.QhCurve = CurvePointListToArray( req.QhCurve );

            // Filled after the curve fields; BaseVars must be non-null or this throws.
            RequestBase( req.BaseVars, result );
            return result;
        }

        /// <summary>
        /// Convert Energy Analysis Concertor request to WSDL. 
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public static Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest ConcertorRequest( MineVan.EnergyAnalysisV2.ConcertorRequest req )
        {
            var result = new Jaltelio.Service.Analysis.DataContracts.Request.ConcertorRequest();

            // Set Dutypoint values
            result.DutyPointFlow = req.DutyPointFlow.ToArray();
            result.DutyPointHead = req.DutyPointHead.ToArray();
            result.DutyPointInputPower = req.DutyPointInputPower.ToArray();
            result.DutyPointSpeed = req.DutyPointSpeed.ToArray();

            // Set max values
            result.MaxFlow = req.MaxFlow.ToArray();
            result.MaxHead = req.MaxHead.ToArray();
            result.MaxInputPower = req.MaxInputPower.ToArray();
            result.MaxSpeed = req.MaxSpeed.ToArray();
            // set min values
            result.MinFlow = req.MinFlow.ToArray();
            result.MinHead = req.MinHead.ToArray();
            result.MinInputPower = req.MinInputPower.ToArray();
            result.MinSpeed = req.MinSpeed.ToArray();

            // push this out to the base class.
            RequestBase( req.BaseVars, result );
            return result;
        }
    }
}
