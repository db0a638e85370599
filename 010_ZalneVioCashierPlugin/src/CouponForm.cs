/*
 * Lets the cashier look up one coupon by number, or pick from the current member's coupons, and
 * then validate and redeem it against the bill. A search or a grid pick stores the chosen coupon
 * in _couponData, and SetCouponInfo shows it in the labels. Pressing OK runs the local check,
 * which sets PayDetail from BillMaster, and only then the network redeem. The form switches
 * between two modes: a search box with detail labels, or a member coupon grid. Each mode change
 * swaps which control is visible and moves cirCouponData.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class CouponForm : ContentForm
    {
        /// <summary>
        /// 单据信息
        /// </summary>
        public BillMasterEntity BillMaster { get; set; }

        /// <summary>
        /// 优惠券参与优惠详情
        /// </summary>
        public BillPayDetailEntity PayDetail { get; set; }

        /// <summary>
        /// 优惠券信息
        /// </summary>
        private CouponMasterEntity _couponData = null;

        /// <summary>
        /// 会员更新项目表功能，如果已会员更新项目表ture，没有添加成功false
        /// </summary>
        public Func<bool, bool> CheckMemberProjectClear = null;

        /// <summary>
        /// 优惠券核销
        /// </summary>
        public CouponForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {
            // Placeholder shown while the search box is empty.
            txtSearch.ContentTextBox.DefaultText = "请输入优惠券编号";
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += CouponForm_Load;
            txtSearch.SearchButton.Click += SearchButton_Click;
            dataGrid.CellClick += DataGrid_CellClick;
            btnMemberCoupon.Click += BtnMemberCoupon_Click;
        }
        /// <summary>
        /// 键盘回车触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the flow one step at a time: with no coupon chosen it picks the grid's
            // current row or runs a search, and once a coupon is chosen it confirms. Enter and F2
            // return early, so base handling only sees other keys.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (_couponData == null)
                    {
                        if (dataGrid.Visible == true)
                        {
                            // Column 4 is the action column, so this acts the same as clicking its
                            // link on the current row.
                            DataGrid_CellClick(null, new DataGridViewCellEventArgs(4, dataGrid.CurrentRow.Index));
                            return;
                        }
                        SearchButton_Click(null, null);
                        return;
                    }
                    BtnOk_Click(null, null);
                    return;
                case Keys.F2://已会员优惠券查询
                    BtnMemberCoupon_Click(btnMemberCoupon, null);
                    return;
                default:
                    break;
            }

            base.Window_KeyDown(sender, e);
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (_couponData == null)
            {
                string msg = "请查询优惠券信息";
                if (dataGrid.Visible == true)
                {
                    msg = "请选择优惠券信息";
                }
                MessageBoxEx.ShowCommonTip(this, msg);
                return;
            }

            // The local check runs before the redeem request, so a coupon is only sent to the
            // server after it has been accepted for this bill.
            if (!CheckEffectiveness())
                return;

            // When the redeem request returns false the form stays open, and no message is shown
            // here.
            if (!ConsumeCoupon(_couponData))
            {
                return;
            }

            DialogResultOKClose();
        }



        /// <summary>
        ///优惠券核销窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CouponForm_Load(object sender, EventArgs e)
        {
            // The member coupon button, and so also F2, is only usable when a member is attached.
            btnMemberCoupon.Visible = CommonBasicData.MemberPerson != null;
            // Lays out the bottom buttons again, because the member button's visibility may have
            // just changed.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }
        /// <summary>
        /// 优惠券查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // In grid mode the search box is hidden, and this stops a search from running then.
            if (!txtSearch.Visible)
                return;

            if (string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入查询内容");
                return;
            }

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The request runs inside the loading form. _couponData is read only after
                // ShowLoadingForm returns, and a null result means no usable coupon.
                _couponData = IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, txtSearch.TextBoxText).Result;
            });

            if (_couponData == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有找到可用优惠券");
                return;
            }
            SetCouponInfo();
        }
        /// <summary>
        /// 单击选择优惠券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on data rows in the action column (index 4) select a coupon. Header
            // clicks and other columns are ignored.
            if (e.RowIndex <= -1 || e.ColumnIndex != 4)
                return;
            _couponData = dataGrid.CurrentRow.Tag as CouponMasterEntity;
            SetCouponInfo();
        }
        /// <summary>
        /// 已会员优惠券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnMemberCoupon_Click(object sender, EventArgs e)
        {
            // Blocks F2 when there is no member, since the button is hidden in that case.
            if (!btnMemberCoupon.Visible)
                return;
            List<CouponMasterEntity> couponDatas = null;

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // MemberPerson is not null here, because the button is only visible when a member
                // is set.
                couponDatas = IocService.NetworkRequestAsync<ICouponAPI, List<CouponMasterEntity>>(NetworkRequestEnum.GetMemberCouponMaster, CommonBasicData.MemberPerson.MemberUser.Id.ToString()).Result;
            });

            if (couponDatas == null || couponDatas.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "会员没有可用优惠券");
                return;
            }

            dataGrid.Rows.Clear();
            for (int i = 0; i < couponDatas.Count; i++)
            {
                var couponData = couponDatas[i];
                var nRow = dataGrid.Rows.Add();
                // The rows were just cleared, so i and nRow are the same index. The Tag holds the
                // entity that DataGrid_CellClick reads back.
                dataGrid.Rows[i].Tag = couponData;
                dataGrid[0, nRow].Value = couponData.CouponTypeName;
                dataGrid[1, nRow].Value = couponData.CouponNo;
                dataGrid[2, nRow].Value = couponData.Name;
                dataGrid[3, nRow].Value = couponData.EndDate.ToString("yyyy-MM-dd");
                dataGrid[4, nRow].Value = "选 取";
            }
            // Clears any earlier pick, so Enter and OK need a new choice from the grid.
            _couponData = null;
            dataGrid.Visible = true;
            txtSearch.Visible = false;
            // Centers the panel vertically in grid mode. For example, (379 - 282) / 2 = 48,
            // compared with the fixed 84 used by SetCouponInfo.
            cirCouponData.Location = new Point(19, (cirContent.Height - cirCouponData.Height) / 2);
        }
        /// <summary>
        /// 填充优惠券信息
        /// </summary>
        private void SetCouponInfo()
        {
            var member = CommonBasicData.MemberPerson?.MemberUser;
            // A coupon tied to a member (MemberUserId > 0) must match the current member's Id.
            // With no member, member?.Id is null, so the coupon is rejected. For example, coupon
            // member 12 with current member 12 passes.
            if (_couponData?.MemberUserId > 0 && _couponData.MemberUserId != member?.Id)
            {
                _couponData = null;
                MessageBoxEx.ShowWarning("该优惠券已被会员关联", "请录入持有该优惠券的会员再使用");
                return;
            }

            lblType.TextContent = _couponData.CouponTypeName;
            lblName.TextContent = _couponData.Name;
            lblCode.TextContent = _couponData.CouponNo;
            lblDate.TextContent = _couponData.EndDate.ToString("yyyy-MM-dd");

            // Goes back to search mode and shows the chosen coupon's number in the search box.
            dataGrid.Visible = false;
            txtSearch.Visible = true;
            txtSearch.TextBoxText = _couponData.CouponNo;
            cirCouponData.Location = new Point(19, 84);
        }
        /// <summary>
        /// 检验优惠券有效性
        /// </summary>
        /// <returns></returns>
        private bool CheckEffectiveness()
        {

            // The delegate is called with false. If it is null, the result is null, which is not
            // false, so the check goes on.
            if (CheckMemberProjectClear?.Invoke(false) == false)
            {
                return false;
            }

            string appendMsg = string.Empty;
            // PayDetail is assigned even when validation fails. A non-empty appendMsg, not the
            // return value, is what marks a failure.
            PayDetail = BusinessDataCalculate.HandleCoupon(BillMaster, _couponData, ref appendMsg, true);
            if (!string.IsNullOrEmpty(appendMsg))
            {
                MessageBoxEx.ShowMessage("优惠券验券失败", appendMsg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 核销优惠券
        /// </summary>
        /// <param name="coupon"></param>
        /// <returns></returns>
        private bool ConsumeCoupon(CouponMasterEntity coupon)
        {
            bool result = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The redeem request is sent using the coupon number, and result stays false
                // unless the call returns true.
                result = IocService.NetworkRequestAsync<ICouponAPI, bool>(NetworkRequestEnum.UseCoupon, coupon.CouponNo).Result;
            });

            return result;
        }
    }
}
