/*
 * Three small holders for channel-specific payment extension settings, two of them marked
 * Serializable.
 */
using System;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    public class ChasePayExtensionEntity
    {
        /// <summary>
        /// 驰加项目号，通道项号
        /// </summary>
        public string MchProjectNo { get; set; }
        /// <summary>
        /// Defaults to true, so the flag stays on unless a caller or deserialized data sets it to
        /// false.
        /// </summary>
        public bool AllowEmptyMchEmpId { get; set; } = true;
        /// <summary>
        /// 驰加项目私钥，通道的私钥
        /// </summary>
        public string PrivateKey { get; set; }
    }
    [Serializable]
    public class FuiouPayExtensionEntity
    {
        /// <summary>
        /// 富掌柜订单交流流水
        /// </summary>
        public string serial_num { get; set; }
    }
    /// <summary>
    /// Unlike the two classes above, this class carries no Serializable attribute.
    /// </summary>
    public class TotalPayExtensionEntity
    {
        /// <summary>
        /// 通联私钥
        /// </summary>
        public string PrivateKey { get; set; }
    }
}
