using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Paged reply wrapper from the Lorvevia ERP; T must derive from LorveviaErpBasicResponse.
    /// </summary>
    public class LorveviaErpCustomerItemResponse<T> 
        where T : LorveviaErpBasicResponse
    {
        /// <summary>
        /// Result code returned by the ERP; read it before using Response.
        /// </summary>
        public int Code { get; set; }
        public string Message { get; set; }
        public int Pagetotal { get; set; }
        /// <summary>
        /// Rows of the current page; may be null when the call fails.
        /// </summary>
        public List<T> Response { get; set; }
    }
}
