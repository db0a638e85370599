/*
 * Lists payment ways from CommonBasicData.PaymentWays with one checkbox each for a per-payment
 * flag, and saves the changed flags in SaveConfig. The virtual members choose which payment ways
 * appear, the column title, the empty-selection tip, and which flag is read and written, so a
 * subclass can reuse the whole grid for another flag. Clicks change only the grid cells; the
 * PaymentWayEntity objects in the row Tags are updated only on save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 付款方式设置：付款方式是否在收银（结算）界面显示（本地记录的 IsCashier）
    /// </summary>
    public partial class PaymentWayConfigControl : BaseSystemConfigControl
    {
        #region 构造函数
        public PaymentWayConfigControl()
        {
            this.InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }
        #endregion

        #region 可重写的设置项
        /// <summary>
        /// 勾选列的标题
        /// </summary>
        protected virtual string StateTitle => "收银显示";

        /// <summary>
        /// 一个都不勾选时的提示
        /// </summary>
        protected virtual string NoneCheckedTip => "请至少选择一种在收银界面显示的付款方式";

        /// <summary>
        /// 列出的付款方式：结算界面可选的（线下付款方式、优惠券、礼品卡）
        /// </summary>
        protected virtual bool IsListed(PaymentWayEntity payment)
        {
            // The coupon and gift card entries are listed even when their type is not Offline.
            return payment.PaymentWayType == (int)PaymentWayTypeEnum.Offline
                || payment == CommonBasicData.CouponPaymentWay || payment == CommonBasicData.GiftCardPaymentWay;
        }

        /// <summary>
        /// 付款方式的勾选状态
        /// </summary>
        protected virtual bool GetState(PaymentWayEntity payment)
        {
            return payment.IsCashier;
        }

        /// <summary>
        /// 设置付款方式的勾选状态
        /// </summary>
        protected virtual void SetState(PaymentWayEntity payment, bool state)
        {
            payment.IsCashier = state;
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // This runs from the constructor, so the virtual StateTitle is read before any
            // subclass constructor body runs. Overrides must therefore not rely on subclass
            // instance state.
            this.isActive.HeaderText = this.StateTitle;
            this.dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.PaymentWayConfigControl_Load;
            this.dataGrid.CellClick += this.DataGrid_CellClick;
        }
        #endregion

        #region 基类方法
        /// <summary>
        /// 保存操作的结果
        /// </summary>
        public override bool SaveConfig()
        {
            var rows = this.dataGrid.Rows.Cast<DataGridViewRow>().ToList();
            // With no rows, the check is skipped and the save succeeds with no changes. With rows
            // but none checked, nothing is saved and false is returned.
            if (rows.Count > 0 && !rows.Any(r => (bool)r.Cells[0].Value))
            {
                MessageBoxEx.ShowCommonTip(this, this.NoneCheckedTip);
                return false;
            }

            // Only rows whose cell differs from the entity flag count as changed. For example,
            // cells true, false, false against flags true, true, false give one changed row, the
            // second.
            var changed = rows.Where(r => this.GetState((PaymentWayEntity)r.Tag) != (bool)r.Cells[0].Value).ToList();
            if (changed.Count <= 0)
            {
                return true;
            }

            // The flags are local settings: the payment ways in memory get them at once, and the
            // local database keeps them for the next base data download (ServerDataReceive).
            changed.ForEach(r => this.SetState((PaymentWayEntity)r.Tag, (bool)r.Cells[0].Value));
            // A failed database update is only logged. The in-memory flags are already set, and
            // the method still returns true.
            if (!IocService.DBOperaion<IBaseDataBLL, bool>(DatabaseOperationEnum.UpdatePaymentWaysFastCasherState, changed.Select(r => (PaymentWayEntity)r.Tag).ToList()))
            {
                LogLibrary.ErrorLoggerWrite("保存付款方式设置失败", this.GetType().Name + "中，保存本地付款方式失败");
            }

            return true;
        }
        #endregion

        #region 内部事件
        /// <summary>
        /// 窗体加载完成的事件
        /// </summary>
        private void PaymentWayConfigControl_Load(object sender, EventArgs e)
        {
            // A null PaymentWays list gives an empty grid. Every checkbox cell gets a bool here,
            // which the (bool) casts in SaveConfig and the click handler rely on.
            foreach (PaymentWayEntity payment in (CommonBasicData.PaymentWays ?? new System.Collections.Generic.List<PaymentWayEntity>()).Where(this.IsListed))
            {
                int rowIndex = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[rowIndex].Tag = payment;
                this.dataGrid[0, rowIndex].Value = this.GetState(payment);
                this.dataGrid[1, rowIndex].Value = payment.Name;
                this.dataGrid[2, rowIndex].Value = payment.Code;
                this.dataGrid[3, rowIndex].Value = payment.ShortcutKey;
            }
        }

        /// <summary>
        /// 点击勾选列切换状态
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 0)
            {
                return;
            }

            // The column is read-only, so the checkbox is toggled here rather than by the grid's
            // own editing. Clicks on the column header (row -1) are filtered out above.
            this.dataGrid[0, e.RowIndex].Value = !(bool)this.dataGrid[0, e.RowIndex].Value;
        }
        #endregion
    }
}
