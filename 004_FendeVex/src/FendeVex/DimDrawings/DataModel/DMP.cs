/*
 * Defines the JSON shapes read from the drawings REST service. These are a metadata search result
 * with drawings and sales IDs, a single-drawing result with file entries and URLs, and an error
 * record (code, status, message) carried by an exception.
 */
using System.Collections.Generic;
using System.Net.Http;


namespace FendeVex.DimDrawings.DataModel
{
    public class DimDrawingsException : System.Exception
    {
        /// <summary>
        /// When error is null or has no message, Message falls back to the base exception text, so
        /// a missing error record doesn't leave Message null.
        /// </summary>
        public DimDrwError error { get; set; }

        /// <summary>
        /// The PLM's own message, so it reaches the client in the repackaged exception.
        /// </summary>
        public override string Message => error?.message ?? base.Message;
    }

    public class DimDrwErrorHelper
    {
        /// <summary>
        /// Holds the same DimDrwError under a property also named error, so a body whose top-level
        /// key is error can be read into it.
        /// </summary>
        public DimDrwError error { get; set; }
    }

    public class DimDrwError
    {
        public string code { get; set; }
        public string status { get; set; }
        public string message { get; set; }
    }

    public class DrawingMetaDataResponse
    {
        public DrawingsContainer Drawings { get; set; }
        public class DrawingsContainer
        {
            public List<Drawing> Drawing { get; set; }
        }
        public class Drawing
        {
            public string Ufid { get; set; }
            public string DrawingNumber { get; set; }
            public List<SalesIDs> SalesIDs { get; set; }
            public string SalesCode { get; set; }
            public List<string> VersionCodes { get; set; }
            public List<string> PressureCharacteristics { get; set; }

            /// <summary>
            /// Diameters stay strings; this model does no unit conversion or number parsing.
            /// </summary>
            public string InletDiameter_Inch { get; set; }
            public string InletDiameter_Metric { get; set; }
            public string SuctionInletDiameter_Inch { get; set; }
            public string SuctionInletDiameter_Metric { get; set; }
            public string OutletDiameter_Inch { get; set; }
            public string OutletDiameter_Metric { get; set; }
            public string DischargeDiameter_Inch { get; set; }
            public string DischargeDiameter_Metric { get; set; }

            public List<string> DriveUnits { get; set; }

            public string Extra1 { get; set; }
            public string Extra2 { get; set; }

            public string DrawingType { get; set; }
            public string LifecycleState { get; set; }
            public string ModifiedDate { get; set; }
            public string Issue { get; set; }
        }
        public class SalesIDs
        {
            /// <summary>
            /// These upper-case names match the response keys; RESTToThrift renames them to
            /// SalesID, HydraulicEndType and InstallationType.
            /// </summary>
            public string SALES_ID { get; set; }
            public string HYD_TYPE { get; set; }
            public string INST_TYPE { get; set; }
        }
    }

    // Service: GetDrawingsByUfid
    internal class GetDrawingsByUfidResponse
    {
        public InlineModel Drawing { get; set; }
        public class InlineModel
        {
            public string DrawingNumber { get; set; }
            public string ufid { get; set; }
            public List<FileInfo> File { get; set; }
        }
        public class FileInfo
        {
            public string FileName { get; set; }

            /// <summary>
            /// A response may carry the type under either key; RESTToThrift prefers DrawingType and
            /// falls back to Drawing_Type when it is null or empty.
            /// </summary>
            public string DrawingType { get; set; }    // IML DrawingType
            public string Drawing_Type { get; set; }   // CDS DrawingType

            public string Unit { get; set; }
            public string FileFormat { get; set; }
            public string DocumentIssueType { get; set; }

            public FileURL FileURL { get; set; }
        }
        public class FileURL
        {
            /// <summary>
            /// The JSON key "#cdata-section" is bound to this property, so the text under that key
            /// is what RESTToThrift passes on as FileURL.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("#cdata-section")]
            public string CDataSection { get; set; }
        }
    }
}
