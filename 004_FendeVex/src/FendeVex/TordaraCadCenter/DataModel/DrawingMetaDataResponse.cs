/*
 * Shape of a paged drawing metadata reply: one container with series details, page counts and a
 * drawing list. Each drawing gives an ID, a name and up to five file URLs.
 */
#pragma warning disable IDE1006 // Naming Styles

namespace FendeVex.TordaraCadCenter.DataModel;

public class DrawingMetaDataResponse
{
    public DrawingsContainer Drawings { get; set; }

    public class DrawingsContainer
    {
        public string? SeriesID { get; set; }
        public string? SeriesName { get; set; }
        public int TotalPages { get; set; }
        public int TotalResultCount { get; set; }
        public int Page { get; set; }
        public List<Drawing>? Drawing { get; set; }
    }

    public class Drawing
    {
        public string? ID { get; set; }
        public string? Name { get; set; }
        /// <summary>
        /// RESTToThrift copies these URL values only when they are non-empty.
        /// </summary>
        public string? stp_url { get; set; }
        public string? dxf_url { get; set; }
        public string? rfa_url { get; set; }
        public string? ddd_url { get; set; }
        public string? wmf_url { get; set; }
    }
}
