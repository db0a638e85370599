/*
 * Shows the members in MemberList in a grid, then loads the full record of the one the user picks.
 * The caller sets MemberList before showing the form. The Load handler copies each list entry into
 * a row and keeps the entry in the row's Tag. Double-clicking a row or pressing OK sends the row's
 * Id to GetMemberInfo. The result goes into SelectMember, and the form closes with an OK result
 * only when that lookup returns a member.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 选择会员（模糊查询命中多个会员时）
    /// </summary>
    public partial class SelectMemberPersonForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 查询到的会员列表
        /// </summary>
        public List<MemberPersonListEntity> MemberList { get; set; }

        /// <summary>
        /// 选中的会员（完整会员信息）
        /// </summary>
        public MemberPersonEntity SelectMember { get; private set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectMemberPersonForm()
        {
            // InitializeComponent must run first because InitControl and InitEvent both use
            // dataGrid.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            this.dataGrid.SetGridColumnStyle(true);
        }

        private void InitEvent()
        {
            this.Load += SelectMemberPersonForm_Load;
            // Focusing the grid once the form is visible lets the arrow keys move the current row
            // straight away.
            this.Shown += (sender, e) => this.dataGrid.Focus();
            this.dataGrid.CellDoubleClick += (sender, e) =>
            {
                // A RowIndex of -1 means the header row, so a double-click on a column header does
                // not confirm a choice.
                if (e.RowIndex >= 0)
                {
                    // A double-click goes through the OK handler, so it gets the same
                    // empty-selection check and network lookup as the button.
                    this.BtnOk_Click(this.btnOk, e);
                }
            };
        }

        #endregion

        #region 事件

        private void SelectMemberPersonForm_Load(object sender, EventArgs e)
        {
            // Clearing first means a repeated Load does not add the same members twice; a null
            // MemberList leaves the grid empty.
            this.dataGrid.Rows.Clear();
            if (this.MemberList == null)
            {
                return;
            }
            foreach (var member in this.MemberList)
            {
                int rowIndex = this.dataGrid.Rows.Add();
                // BtnOk_Click reads the member Id back from this Tag rather than from the cell
                // text.
                this.dataGrid.Rows[rowIndex].Tag = member;
                // Cell indexes 0 to 4 follow the column order set in the designer: card number,
                // name, phone, card type, join store.
                this.dataGrid[0, rowIndex].Value = member.CardNumber;
                this.dataGrid[1, rowIndex].Value = member.PersonName;
                this.dataGrid[2, rowIndex].Value = member.PersonPhone;
                this.dataGrid[3, rowIndex].Value = member.MemberCardTypeName;
                this.dataGrid[4, rowIndex].Value = member.JoinStoreName;
            }
        }

        /// <summary>
        /// 确定：按所选行的会员Id查询完整会员信息
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, and that case falls into the "请选择会员"
            // tip.
            var row = this.dataGrid.CurrentRow?.Tag as MemberPersonListEntity;
            if (row == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择会员");
                return;
            }
            MemberPersonEntity member = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Result blocks until the request finishes, and the Id is sent as a string; member
                // is then checked after ShowLoadingForm returns.
                member = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, row.Id.ToString()).Result;
            });
            // A null reply keeps the dialog open, so SelectMember is only ever set to a member
            // that was found.
            if (member == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                return;
            }
            this.SelectMember = member;
            this.DialogResultOKClose();
        }

        #endregion
    }
}
