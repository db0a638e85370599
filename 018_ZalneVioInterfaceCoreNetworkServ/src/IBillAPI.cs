using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.NetworkEntity.RequestEntity.Member;
using static ZalneVio.Entitys.NetworkEntity.WebRoute;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 订单相关API
    /// </summary>
    public interface IBillAPI
    {
        /// <summary>
        /// 订单积分
        /// </summary>
        [NetworkRequest("CompetentBill")]
        int BillPoint(BillMasterEntity bill);

        /// <summary>
        /// 上传订单方法
        /// </summary>
        [NetworkRequest("PostBill")]
        BillUploadResponse PostBill(BillMasterEntity bill);

        /// <summary>
        /// 查询指定订单方法
        /// </summary>
        [NetworkRequest("GetBill")]
        BillMasterEntity GetBill(string billNumber);

        /// <summary>
        /// 查询订单集合方法
        /// </summary>
        [NetworkRequest("GetBills")]
        BillDatasResponse GetBills(string keyword, string beginDate, string endDate, int skipCount, int maxResultCount, long memberUserId);

        /// <summary>
        /// 查询会员的存酒押金账单集合方法
        /// </summary>
        [NetworkRequest("ClientBillMasterGetAllForMemberDepositBill")]
        BillDatasResponse GetBillList4MemberDepositBill(ClientBillMasterGetAllInput input);

        /// <summary>
        /// 获取账单的发票状态
        /// </summary>
        [NetworkRequest("GetInvoiceState")]
        int GetInvoiceState(string billNumber);
    }
}
