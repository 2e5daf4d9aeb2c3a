/*
 * Copies the Energy Analysis report and value responses field by field into the matching Thrift
 * response objects. The result flag, its message, and either the report file path or the energy
 * value pass through unchanged. A null response is dereferenced and throws.
 */
using System;
using Jaltelio.Service.Analysis.DataContracts.Response;

namespace FendeVex.EnergyReport
{
    /// <summary>
    /// Convert Energy Analysis WSDL to Thrift
    /// </summary>
    internal class EAWsdlToThrift
    {
        public static MineVan.EnergyAnalysisV2.EnergyReportResponse ReportResponse( EnergyReportResponse resp )
        {
            var result = new MineVan.EnergyAnalysisV2.EnergyReportResponse();
            result.FilePath = resp.FilePath;
            result.Result = resp.Result;
            result.ResultMessage = resp.ResultMessage;
            return result;
        }

        public static MineVan.EnergyAnalysisV2.EnergyValueResponse ValueResponse( EnergyValueResponse resp )
        {
            var result = new MineVan.EnergyAnalysisV2.EnergyValueResponse();
            result.EnergyValue = resp.EnergyValue;
            result.Result = resp.Result;
            result.ResultMessage = resp.ResultMessage;
            return result;
        }
    }
}
