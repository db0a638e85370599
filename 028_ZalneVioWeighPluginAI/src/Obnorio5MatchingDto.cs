using System.Collections.Generic;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// 优优视频匹配结果
    /// </summary>
    public class Obnorio5MatchingDto: ObnorioResponseEntity
    {
        /// <summary>
        /// Output
        /// </summary>
        public List<OutputItem> Output { get; set; }
        /// <summary>
        /// Transaction_Id
        /// </summary>
        public long Transaction_Id { get; set; }
    }

    /// <summary>
    /// One ranked candidate from a matching result; Score is its similarity, and a higher score is
    /// a closer match.
    /// </summary>
    public class OutputItem
    {
        /// <summary>
        /// Plu_Code
        /// </summary>
        public string Plu_Code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Plu_Name { get; set; }
        /// <summary>
        /// Key of the stored image for this candidate.
        /// </summary>
        public string Image_Key { get; set; }
        /// <summary>
        /// 相似度
        /// </summary>
        public decimal Score { get; set; }
    }
}
