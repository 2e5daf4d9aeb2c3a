using System;

namespace FendeVex.PerfDataService.DataModel
{
    /// <summary>
    /// Carries the service's structured error alongside the exception; error may be null when no
    /// body was parsed.
    /// </summary>
    public class PerfDataServiceException : Exception
    {
        public DimDrwError error { get; set; }
    }

    /// <summary>
    /// Wrapper type for a JSON body whose top-level "error" object holds the error details.
    /// </summary>
    public class DimDrwErrorHelper
    {
        public DimDrwError error { get; set; }
    }

    public class DimDrwError
    {
        /// <summary>
        /// Non-HTTP error code used by service to identify a specific error. Location #Error_Codes 
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// Non-HTTP error status used by service to identify type of a specific error. Location #Error_Status
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// A clear text message describing the error. This may be shown to an end user if programmed.
        /// </summary>
        public string message { get; set; }
    }
}
