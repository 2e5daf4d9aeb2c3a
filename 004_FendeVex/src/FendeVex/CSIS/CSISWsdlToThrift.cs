using MineVan;
using MineVan.CSIS;

namespace FendeVex.CSIS
{
    using Basics;

    /// <summary>
    /// Class converting SOAP datamodel into Thrift datamodel for CSIS
    /// </summary>
    internal class CSISWsdlToThrift
    {
    } 
}
