/*
 * Verifies and redeems coupons in two modes, switched by two select buttons. In coupon-number
 * mode, one coupon is fetched and shown in four labels, then redeemed with the OK button or Enter.
 * In member mode, the member is looked up first and their coupons fill a grid, whose link column
 * redeems a row. The fields _focusButton and _currentCoupon carry the mode and the last fetched
 * coupon between handlers, and "-" in lblCode means no coupon is loaded. Network calls run inside
 * LoadingWaitForm and block on .Result; after a successful redemption the labels are cleared, or
 * the grid row is removed and the rest renumbered.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class ConsumeCouponForm: ContentForm
    {
        /// <summary>
        /// Currently selected mode button. It stays null until Load runs, and every mode check
        /// below compares against it.
        /// </summary>
        private GSelectButton _focusButton;        
        /// <summary>
        /// 当前优惠券
        /// </summary>
        private CouponMasterEntity _currentCoupon;
        /// <summary>
        /// Placeholder texts for the search box; after a redemption the box is reset to whichever
        /// one is active.
        /// </summary>
        private string _defCouponTxt = "请输入优惠券编号";
        private string _defMemberTxt = "请输入会员卡号或会员手机号";
        public ConsumeCouponForm()
        {
            // Controls must exist before InitEvent subscribes to their events.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += ConsumeCouponForm_Load;
            // Both mode buttons share one handler, which uses sender to tell them apart.
            btnCoupon.SelectedChanged += BtnCoupon_SelectedChanged;
            btnMember.SelectedChanged += BtnCoupon_SelectedChanged;
            txtSearch.SearchButton.Click += SearchButton_Click;
            dataGrid.CellContentClick += DataGrid_CellContentClick;
        }
        /// <summary>
        /// 窗口按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter redeems only in coupon mode with a coupon loaded; otherwise it searches. The
            // return keeps Enter from reaching the base handler.
            if(e.KeyCode == Keys.Return)
            {
                if (btnOk.Visible && !lblCode.TextContent.Equals("-"))
                {
                    BtnOk_Click(null, null);
                }
                else
                {
                    SearchButton_Click(null, null);
                }
                return;                
            }
            base.Window_KeyDown(sender, e);
        }
        /// <summary>
        /// 确认按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (lblCode.TextContent != "-")
            {
                // If _currentCoupon is null the comparison fails, so the user is told to search
                // again instead of redeeming.
                if(lblCode.TextContent == _currentCoupon?.CouponNo)
                {
                    // A coupon tied to a member (MemberUserId > 0) is refused here; it can only be
                    // redeemed through member mode.
                    if (_currentCoupon.MemberUserId > 0)
                    {
                        MessageBoxEx.ShowMessage("该优惠券已被会员关联，请先录入会员再使用", "");
                        return;
                    }
                    ConsumeCoupon(lblCode.TextContent);
                }
                else
                {
                    MessageBoxEx.ShowCommonTip(this, "请重新搜索优惠券");
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConsumeCouponForm_Load(object sender, EventArgs e)
        {
            _focusButton = this.btnCoupon;
            txtSearch.ContentTextBox.DefaultText = _defCouponTxt;
        }
        /// <summary>
        /// 优惠券类型按钮按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCoupon_SelectedChanged(object sender, EventArgs e)
        {
            // Clicking the already selected button does nothing. Otherwise the two buttons are
            // toggled by hand so only one stays selected.
            GSelectButton current = sender as GSelectButton;
            if (_focusButton != current)
            {
                current.IsSelected = true;
                _focusButton.IsSelected = false;
                _focusButton = current;

                // Coupon placeholder is set first and replaced in the member branch.
                txtSearch.ContentTextBox.DefaultText = _defCouponTxt;
                // Grid is shown only in member mode, and btnOk is hidden there, which also sends
                // Enter to search.
                dataGrid.Visible = _focusButton != btnCoupon;
                btnOk.Visible = !dataGrid.Visible;
                if (_focusButton == btnCoupon)
                {
                    ClearCouponData();
                }
                else
                {
                    txtSearch.ContentTextBox.DefaultText = _defMemberTxt;
                    dataGrid.Rows.Clear();
                }
                // Called after btnOk's visibility changes.
                cirDown.ControlHorizontalConterAutoLayoutDESC();
                txtSearch.ContentTextBox.Focus();
            }
        }
        /// <summary>
        /// 搜索按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Only null or empty input is rejected; whitespace-only text still goes to the server.
            if (string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }
            MemberPersonEntity mPerson = null;
            if (_focusButton == btnMember)
            {
                // The member lookup runs before the loading form, on the UI thread; if no member
                // is found, no coupon request is made.
                mPerson = CommonData.CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.TraceMemberMethod, new object[] { txtSearch.TextBoxText, false,true,false,false }) as MemberPersonEntity;
                if (mPerson == null)
                {
                    MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                    return;
                }
            }            
            // The lambda returns a Tuple of (null, value) on success. When nothing is found it
            // shows a message whose Result is null, so result is null and the method returns
            // below.
            object result = LoadingWaitForm.ShowLoadingForm(
                new LoadingWaitForm.LoadingWaitResult<object>(()=>
                {
                    object coupon = null;
                    if (_focusButton == btnCoupon)
                    {
                        // Coupon mode fetches one coupon by number; member mode fetches a list by
                        // the member's user id.
                        coupon = IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, txtSearch.TextBoxText).Result;
                    }
                    else
                    {
                        coupon = IocService.NetworkRequestAsync<ICouponAPI, List<CouponMasterEntity>>(NetworkRequestEnum.GetMemberCouponMaster, mPerson.MemberUser.Id.ToString()).Result;
                    }
                    if (coupon == null)
                    {
                        return LoadingMessageBoxEx<object>(new TipContentEntity<object>()
                        {
                            MessageBoxType = MessageTypeEnum.Ok,
                            MessageTitle = "没有查询到相关优惠券信息",
                            Result = null
                        });
                    }
                    return new Tuple<Func<object>, object>(null,coupon);
                })) ;
            if (result == null)
                return;
            if (_focusButton != btnCoupon)
            {
                // Member mode: an empty list only warns and leaves the grid as it was.
                List<CouponMasterEntity> _array = result as List<CouponMasterEntity>;
                if (_array.Count <= 0)
                {
                    MessageBoxEx.ShowWarning("没有查询到优惠券信息，请确认优惠券是否已生效", "");
                    return;
                }
                dataGrid.Rows.Clear();
                // Column 0 holds a 1-based sequence number, with the entity in its Tag. Column 3
                // holds the coupon number that the grid click reads back, and column 5 holds the
                // redeem link text.
                int i = 1;
                foreach (CouponMasterEntity coupon in _array)
                {
                    int index = dataGrid.Rows.Add();

                    dataGrid[0, index].Tag = coupon;
                    dataGrid[0, index].Value = i;
                    dataGrid[1, index].Value = coupon.CouponTypeName;
                    dataGrid[2, index].Value = coupon.Name;
                    dataGrid[3, index].Value = coupon.CouponNo;
                    dataGrid[4, index].Value = coupon.EndDate.ToString("yyyy-MM-dd");
                    dataGrid[5, index].Value = "核 销";
                    i++;
                }
            }
            else
            {
                // Coupon mode: lblCode now matches _currentCoupon.CouponNo, which BtnOk_Click
                // checks before redeeming.
                _currentCoupon = result as CouponMasterEntity;
                lblType.TextContent = _currentCoupon.CouponTypeName;
                lblName.TextContent = _currentCoupon.Name;
                lblCode.TextContent = _currentCoupon.CouponNo;
                lblDate.TextContent = _currentCoupon.EndDate.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 核销优惠券
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores header clicks (RowIndex -1) and every column except the link column 5.
            if (e.RowIndex < 0 || e.ColumnIndex != 5)
            {
                return;
            }
            string _couponNo = dataGrid[3,e.RowIndex].Value.ToString();
            ConsumeCoupon(_couponNo);
        }
        /// <summary>
        /// 清除优惠券显示
        /// </summary>
        private void ClearCouponData()
        {
            // "-" is the marker Window_KeyDown and BtnOk_Click test for "no coupon loaded".
            _currentCoupon = null;
            lblType.TextContent = "-";
            lblName.TextContent = "-";
            lblCode.TextContent = "-";
            lblDate.TextContent = "-";
        }
        /// <summary>
        /// 核销优惠券
        /// </summary>
        /// <param name="couponNo">优惠券编号</param>
        private void ConsumeCoupon(string couponNo)
        {
            if (string.IsNullOrWhiteSpace(couponNo))
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }
            // On a failed request the lambda's message carries Result false, so the method returns
            // without the success message or any UI change.
            if(!LoadingWaitForm.ShowLoadingForm(new LoadingWaitForm.LoadingWaitResult<bool>(() => {
                if (!IocService.NetworkRequestAsync<ICouponAPI, bool>(NetworkRequestEnum.UseCoupon,couponNo).Result)
                {
                    return LoadingMessageBoxEx<bool>(
                        new TipContentEntity<bool>
                        {
                            MessageBoxType = MessageTypeEnum.Ok,
                            MessageTitle = $"核销优惠券失败，请稍后重试",
                            Result = false
                        });
                }
                return new Tuple<Func<bool>, bool>(null, true);
            })))
                return;
            MessageBoxEx.ShowMessage("核销优惠券成功！", "");

            if (_focusButton != btnCoupon)
            {
                // Removes the current row, which is expected to be the row whose link was clicked.
                // Rows are then renumbered: removing row 2 of 3 leaves 1,3, which becomes 1,2.
                dataGrid.Rows.RemoveAt(dataGrid.CurrentRow.Index);
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    dataGrid[0, i].Value = i + 1;
                }
            }
            else
            {
                ClearCouponData();
            }
            // Refills the box with the active mode's placeholder and refocuses it for the next
            // entry.
            txtSearch.TextBoxText = txtSearch.ContentTextBox.DefaultText;
            txtSearch.ContentTextBox.Focus();
        }
    }
}
