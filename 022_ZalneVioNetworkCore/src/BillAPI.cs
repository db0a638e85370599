/*
 * Wraps the bill-related network calls. Bills and point uploads are posted as request bodies.
 * Lookups build a string-keyed query dictionary and go through the base class's Get. Each lookup
 * that returns bill entities (by number, by keyword and dates, or as a member deposit list) passes
 * the result through SetLocalState. That step fills local-only fields on every order and pay
 * detail before the caller sees them. Payment-way flags depend on the shared
 * CommonBasicData.PaymentWays list, so they are only set for ways already loaded there.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;
using System;
using ZalneVio.Entitys.NetworkEntity.RequestEntity.Member;
using ZalneVio.CommonData;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 单据接口
    /// </summary>
    [BusinessInterface(typeof(IBillAPI))]
    public class BillAPI : NetworkRequestBase, IBillAPI
    {
        public BillAPI(NetworkRequestEnum request) : base(request)
        { }

        /// <summary>
        /// 上传积分
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public int BillPoint(BillMasterEntity bill)
        {
            // The whole bill entity is the request body, and the int reply is returned as the base
            // Post yields it, with no check here.
            return this.Post<int>(bill);
        }

        /// <summary>
        /// 上传单据
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public BillUploadResponse PostBill(BillMasterEntity bill)
        {
            return this.Post<BillUploadResponse>(bill);
        }

        /// <summary>
        /// 根据单号获取线上单据
        /// </summary>
        /// <param name="billNumber">单据号</param>
        /// <returns></returns>
        public BillMasterEntity GetBill(string billNumber)
        {
            var pram = new Dictionary<string, string>()
            {
                { "BillNumber",  billNumber },
            };

            // A null reply returns null before any local fields are set, so SetLocalState never
            // sees an empty single lookup.
            var bill = this.Get<BillMasterEntity>(pram);
            if (bill == null)
            {
                return null;
            }

            // The single bill is wrapped in a one-item response with TotalCount 1 so that the same
            // pass used for lists fills its local fields. TotalCount must be above zero or
            // SetLocalState skips the items.
            SetLocalState(new BillDatasResponse()
            {
                TotalCount = 1,
                Items = new List<BillMasterEntity>() { bill }
            });

            return bill;
        }

        /// <summary>
        /// 获取单据列表
        /// </summary>
        /// <param name="keyword"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="skipCount"></param>
        /// <param name="maxResultCount"></param>
        /// <returns></returns>
        public BillDatasResponse GetBills(string keyword, string beginDate, string endDate, int skipCount,
            int maxResultCount, long memberUserId)
        {
            // Every value is sent as a string, and keyword goes out under both Keyword and Remark.
            // skipCount and maxResultCount page the results: skip 20 with max 10 asks for the
            // third page of ten.
            var pram = new Dictionary<string, string>()
            {
                { "Keyword",  keyword   },
                { "BeginDate", beginDate  },
                { "EndDate", endDate  },
                { "Remark", keyword   },
                { "SkipCount", skipCount.ToString() },
                { "MaxResultCount", maxResultCount.ToString() },
                { "MemberUserId", memberUserId.ToString() }
            };

            // The response is filled in place and returned as the same instance.
            return SetLocalState(this.Get<BillDatasResponse>(pram));
        }

        /// <summary>
        /// 获取会员单据列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BillDatasResponse GetBillList4MemberDepositBill(ClientBillMasterGetAllInput input)
        {
            // BeginDate is formatted as a date only, while EndDate keeps hours, minutes and
            // seconds. A null date puts a null value under its key rather than dropping the key.
            // Booleans are sent through ToString, giving "True" or "False".
            var pram = new Dictionary<string, string>()
            {
                { "Keyword",  input.Keyword   },
                { "BeginDate", input.BeginDate?.ToString("yyyy-MM-dd")  },
                { "EndDate", input.EndDate?.ToString("yyyy-MM-dd HH:mm:ss")  },
                { "BillType", input.BillType.ToString()             },
                { "SkipCount", input.SkipCount.ToString() },
                { "MaxResultCount", input.MaxResultCount.ToString() },
                { "MemberUserId", input.MemberUserId.ToString()  },
                { "IsErpBillQueryBatchNoProductionDutDate", input.IsErpBillQueryBatchNoProductionDutDate.ToString() }
            };

            return SetLocalState(this.Get<BillDatasResponse>(pram));
        }

        /// <summary>
        /// 获取单据发票状态
        /// </summary>
        /// <param name="billNumber">单号</param>
        /// <returns></returns>
        public int GetInvoiceState(string billNumber)
        {
            var pram = new Dictionary<string, string>()
            {
                { "BillNumber",  billNumber },
            };

            // The invoice state comes back as the service's raw int, with no mapping to named
            // states here.
            return this.Get<int>(pram);
        }

        /// <summary>
        /// 设置一些线上线下本地字段
        /// </summary>
        /// <param name="billDatas"></param>
        /// <returns></returns>
        private BillDatasResponse SetLocalState(BillDatasResponse billDatas)
        {
            // Items are walked only when TotalCount is above zero.
            if (billDatas.TotalCount > 0)
            {
                foreach (var bill in billDatas.Items)
                {
                    // The null-conditional makes a null detail list compare as false, so bills
                    // without order details are skipped.
                    if (bill.ClientBillOrderDetailList?.Count > 0)
                    {
                        foreach (var item in bill.ClientBillOrderDetailList)
                        {
                            // OrderDetailId must be a string the Guid constructor accepts,
                            // otherwise it throws and the rest of the pass does not run.
                            item.GUID = new Guid(item.OrderDetailId);
                        }
                    }

                    if (bill.ClientBillPayDetailList != null && bill.ClientBillPayDetailList.Count > 0)
                    {
                        foreach (var item in bill.ClientBillPayDetailList)
                        {
                            // Pay details without a PayDetailId keep the GUID they already had.
                            if (item.PayDetailId != null)
                            {
                                item.GUID = new Guid(item.PayDetailId);
                            }

                            #region 设置付款方式为线下支付方式
                            // PaymentWayId is matched against the shared payment-way list. With no
                            // match, none of the flags below are touched, and they keep their
                            // prior values.
                            var paymentWay = CommonBasicData.PaymentWays.Find(lp => lp.Id.Equals(item.PaymentWayId));
                            if (paymentWay != null)
                            {
                                item.PaymentWayType = paymentWay.PaymentWayType;
                                // Each flag is true only for its exact code string, so at most one
                                // of these three is true for a given way.
                                item.IsFreeOrderPaymentWay = paymentWay.Code == "YH005";
                                item.IsGiftPaymentWay = paymentWay.Code == "YH003";
                                item.IsGotRidOfPaymentWay = paymentWay.Code == "YH001";

                                // The coupon and gift card flags come from whether the matching
                                // pay log is attached, not from the way's code. They are still
                                // only set when a payment way was found.
                                item.IsCouponPaymentWay = item.CouponPayLog != null;
                                item.IsGiftCardPaymentWay = item.GiftCardPayLog != null;
                            }
                            #endregion
                        }
                    }
                }
            }

            // The same object is returned after in-place changes, which lets GetBills and
            // GetBillList4MemberDepositBill return the call directly.
            return billDatas;
        }
    }
}
