using ZalneVio.Entitys.ClientEntity;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 客户端子项新老对比输出
    /// </summary>
    public class NewProductResponse
    {
        /// <summary>
        /// Product master as the server sends it, for comparison with the client's local copy.
        /// </summary>
        public ProductEntity BaseProduct { get; set; }
        /// <summary>
        /// Specifications of BaseProduct; null means none were sent, not that none exist.
        /// </summary>
        public List<ProductStandardEntity> BaseProductStandardList { get; set; }
        /// <summary>
        /// Barcodes of the specifications above; each is tied to its specification by id, not by
        /// list position.
        /// </summary>
        public List<ProductStandardBarCodeEntity> BaseProductStandardBarCodeList { get; set; }
    }

    /// <summary>
    /// 门店绑定POS机（商户端的）
    /// </summary>
    public class PosDetailInfoResponse
    {
        /// <summary>
        /// 门店设备绑定表的
        /// </summary>
        public PosInfoEntity ManagePosBind { get; set; }
        /// <summary>
        /// 门店的
        /// </summary>
        public StoreInfoEntity Store { get; set; }
    }

    /// <summary>
    /// 用于返回的商品Id与序列号匹配字段
    /// </summary>
    public class ProductIdSequenceNumberDto
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public string SequenceNumber { get; set; }
    }
}
