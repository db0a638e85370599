namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Base company fields shared by records returned from the Lorvevia ERP.
    /// </summary>
    public class LorveviaErpBasicResponse
    {
        public long companyID { get; set; }

        public string companyCode { get; set; }

        public string companyName { get; set; }
        
    }
    /// <summary>
    /// Adds no fields; it exists so customer rows can be used as the type argument of the paged
    /// wrapper.
    /// </summary>
    public class LorveviaErpCustomerResponse : LorveviaErpBasicResponse
    {
    }
}
