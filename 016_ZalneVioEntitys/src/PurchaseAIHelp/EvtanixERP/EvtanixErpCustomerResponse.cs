using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Paged reply wrapper from the Evtanix ERP; T limits the rows to types that derive from
    /// EvtanixErpBasicResponse.
    /// </summary>
    public class EvtanixErpCustomerItemResponse<T>
        where T : EvtanixErpBasicResponse
    {
        /// <summary>
        /// Result code returned by the ERP; read it before reading Response.
        /// </summary>
        public int Code { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Page count reported by the ERP for the whole query.
        /// </summary>
        public int Pagetotal { get; set; }
        /// <summary>
        /// Rows of the current page; may be null when the call fails.
        /// </summary>
        public List<T> Response { get; set; }
    }

    /// <summary>
    /// Base row fields shared by records returned from the Evtanix ERP.
    /// </summary>
    public class EvtanixErpBasicResponse
    {
        public int rownum { get; set; }
        public int rec { get; set; }
        public string typeId { get; set; }
        public string userCode { get; set; }
        public string fullName { get; set; }
        public string name { get; set; }
        public string namePy { get; set; }
        public string unit1  { get; set; }

    }
}
