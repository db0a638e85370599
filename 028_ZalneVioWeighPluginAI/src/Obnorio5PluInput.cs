namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Product record sent to the device; plu_code is the key results return.
    /// </summary>
    public class Obnorio5PluInput
    {
        /// <summary>
        /// plu编码
        /// </summary>
        public string plu_code { get; set; }
        /// <summary>
        /// plu名称
        /// </summary>
        public string plu_name { get; set; }
    }
}
