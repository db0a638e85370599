using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Reply from aggregated payment. Data is an untyped object, and the caller must read its shape
    /// according to StatusCode. Success and StatusCode are separate fields, so both should be
    /// checked. Further down, AuthenticateResponse.ExpireInSeconds counts from the moment the reply
    /// is received; the token should be renewed before that time runs out. In
    /// BaseResponse&lt;T&gt;, Result is meaningful only when Success is true, and Error carries the
    /// details when it is false. UnAuthorizedRequest set to true means the call should be retried
    /// after signing in again.
    /// </summary>
    public class AggregatePayResponse
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// statuscode对应的文字描述
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// Data JSON格式
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Success { get; set; }
    }

    /// <summary>
    /// 认证返回类
    /// </summary>
    public class AuthenticateResponse
    {
        /// <summary>
        /// Access Token
        /// </summary>
        public string AccessToken { get; set; }

        /// <summary>
        /// Access token 过期时间
        /// </summary>
        public int ExpireInSeconds { get; set; }

        /// <summary>
        /// 权限
        /// </summary>
        public string Permission { get; set; }
    }
    
    /// <summary>返回类
    /// </summary>
    public class BarCodeResponse
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specs { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// 销售价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 采购价
        /// </summary>
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// 生产地
        /// </summary>
        public string ProducingArea { get; set; }
    }

    /// <summary>
    /// 基础返回类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BaseResponse<T>
    {
        /// <summary>
        /// 返回数据
        /// </summary>
        public T Result { get; set; }

        /// <summary>
        /// 是否正确
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// 错误
        /// </summary>
        public ServerErrorResponse Error { get; set; }

        /// <summary>
        /// 是否授权
        /// </summary>
        public bool UnAuthorizedRequest { get; set; }
    }
}
