/*
 * Takes a consumption code from the cashier and sends a points redemption order for the amount and
 * trade number the caller set in PayMoney and OutTradeNo beforehand. On confirm, the input is
 * checked and the store code is split into service area and merchant IDs. The network call then
 * runs under a loading form, and its response is stored in OrderResult. The form closes through
 * the base confirm handler only when a result came back, so the caller reads OrderResult
 * afterwards.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 积分核销
    /// </summary>
    public partial class JTMemberHXJFForm : ContentForm
    {
        #region 成员区

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal PayMoney { get; set; }

        /// <summary>
        /// 支付码
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 核销结果
        /// </summary>
        public JTMemberIntegralOrderResDto OrderResult { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 积分核销
        /// </summary>
        public JTMemberHXJFForm()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        #endregion

        #region 控件初始化

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {


        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 事件绑定
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// Enter runs the same confirm path as the OK button, with null sender and args; every
        /// other key goes to the base handler.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BtnOk_Click(null, null);
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }


        /// <summary>
        /// 确认按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only code stops here with a tip, before any store-code
            // parsing or network call.
            if (string.IsNullOrWhiteSpace(txtCardNumber.Content))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入消费码");
                return;
            }

            // For example, a store code "A-B-C" gives ServiceAreaId "A" and MerchantId "B".
            var codeArr = CommonData.CommonBasicData.PosBindInfo.StoreCode.Split('-');
            // A store code without a '-' yields one segment, so the request is refused with a
            // format error instead of failing when the second element is indexed.
            if (codeArr.Length < 2)
            {
                MessageBoxEx.ShowErrorMassage("机构编码格式错误", "请设置正确的机构编码格式，格式为：服务区编号-商户编号-机构编号");
                return;
            }
            //发起核销
            var inputDto = new JTMemberIntegralOrderInput()
            {
                Fee = Convert.ToInt64(PayMoney * 100),
                ServiceAreaId = codeArr[0],
                MerchantId = codeArr[1],
                OutTradeNo = OutTradeNo,
                PaymentCode = txtCardNumber.Content
            };
            // The request is awaited synchronously through .Result inside the loading form's
            // callback. Fee is sent in hundredths of PayMoney, so 12.34 becomes 1234.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                OrderResult = IocService.NetworkRequestAsync<IMemberAPI, JTMemberIntegralOrderResDto>(NetworkRequestEnum.JTMemberIntegralOrder, inputDto).Result;
            });
            // A null response leaves the form open with the code still entered, so the cashier can
            // retry.
            if (OrderResult == null) return;

            base.BtnOk_Click(sender, e);
        }
        #endregion

        #region 窗体释放

        /// <summary>
        /// The designer container is released only on explicit disposal, then the base form's
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
