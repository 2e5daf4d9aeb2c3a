/*
 * Holds one material record as read from a service response. Every field, dates included, is a
 * string, so nothing is parsed or checked here, and RESTToThrift copies each property one-to-one
 * into the outgoing Material.
 */
namespace FendeVex.PerfDataService.DataModel
{
    public class Material
    {
        public string MaterialStdNo { get; set; }
        public string Denomination { get; set; }
        public string MaterialNote { get; set; }
        public string SmsStd { get; set; }
        public string DinStd { get; set; }
        public string IsoStd { get; set; }
        public string AnsiStd { get; set; }
        public string BsStd { get; set; }
        public string JisStd { get; set; }
        public string NfStd { get; set; }
        public string EnStd { get; set; }
        public string Created { get; set; }
        public string LastUpdate { get; set; }
        public string ValidFrom { get; set; }
        public string ValidThru { get; set; }
        public string QuillID { get; set; }
    }
}
