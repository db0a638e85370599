/*
 * Product lookup response that adds a requestId and a candidate list to the cmd, status and
 * message it inherits.
 */
using System.Collections.Generic;

namespace ZalneVio.WeighPluginAI
{
    public class ShifangGetProductResponseEntity : ShifangResponseEntity
    {
        public string requestId { get; set; }
        /// <summary>
        /// 识别到的候选结果
        /// </summary>
        public List<ShifangGetProductEntity> data { get; set; }
    }

    /// <summary>
    /// One candidate from the lookup: a PLU code with a decimal confidence.
    /// </summary>
    public class ShifangGetProductEntity
    {
        /// <summary>
        /// 商品PLU码
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 置信度
        /// </summary>
        public decimal confidence { get; set; }
    }
}
