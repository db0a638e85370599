/*
 * Lets the user choose member labels from the full list on the server. Load fetches the labels and
 * adds one row per label with the entity in Tag. Labels named in MemberLabels start checked.
 * Because the grid is read-only, a click on a row toggles its check instead of editing the cell.
 * OK collects the entities of the checked rows into SelectMemberLabels. If no labels come back,
 * the form warns and closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 选择会员标签
    /// </summary>
    public partial class SelectMemberLabelsForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 当前显示的会员标签（"[编码]名称"，以 app_special_separator 分隔），对应的标签默认勾选
        /// </summary>
        public string MemberLabels { get; set; }

        /// <summary>
        /// 勾选的会员标签
        /// </summary>
        public List<MemberLabelEntity> SelectMemberLabels { get; private set; } = new List<MemberLabelEntity>();

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SelectMemberLabelsForm()
        {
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
            this.Load += SelectMemberLabelsForm_Load;
            // Needed because the designer makes the grid read-only, so the checkbox cannot be
            // edited directly.
            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        #endregion

        #region 事件

        private void SelectMemberLabelsForm_Load(object sender, EventArgs e)
        {
            List<MemberLabelEntity> labels = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                labels = IocService.NetworkRequestAsync<IMemberAPI, List<MemberLabelEntity>>(NetworkRequestEnum.GetMemberLabelPaged).Result;
            });
            // A null or empty result closes the form with Cancel, so SelectMemberLabels stays
            // empty.
            if (labels == null || labels.Count <= 0)
            {
                MessageBoxEx.ShowWarning("未获取到会员标签", "请查看服务器是否创建会员标签");
                this.DialogResultCancelClose();
                return;
            }
            // A label is checked when its "[Code]Name" text is one of the labels shown now.
            var separator = Theme.GetResToSetting("app_special_separator");
            // With separator S, the text "[01]VIP" S "[02]New" splits into two entries, and empty
            // pieces are dropped. An empty MemberLabels or separator leaves the whole text as one
            // entry; an empty text then matches no label.
            var current = string.IsNullOrEmpty(this.MemberLabels) || string.IsNullOrEmpty(separator)
                ? new List<string> { this.MemberLabels ?? string.Empty }
                : this.MemberLabels.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Clearing first avoids duplicate rows if Load runs again.
            this.dataGrid.Rows.Clear();
            foreach (var label in labels)
            {
                int rowIndex = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[rowIndex].Tag = label;
                // An exact, case-sensitive text match; for example, Code "01" and Name "VIP" must
                // appear as "[01]VIP". Every row gets a bool here, which the casts on click and on
                // OK rely on.
                this.dataGrid[0, rowIndex].Value = current.Contains("[" + label.Code + "]" + label.Name);
                this.dataGrid[1, rowIndex].Value = label.Code;
                this.dataGrid[2, rowIndex].Value = label.Name;
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // A click anywhere on a row toggles its check.
            this.dataGrid[0, e.RowIndex].Value = !(bool)this.dataGrid[0, e.RowIndex].Value;
        }

        /// <summary>
        /// 确定：返回勾选的标签（可为空，表示清除会员标签）
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // A fresh list on each OK, so repeated clicks never add labels twice.
            this.SelectMemberLabels = new List<MemberLabelEntity>();
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                if ((bool)this.dataGrid[0, i].Value)
                {
                    this.SelectMemberLabels.Add(this.dataGrid.Rows[i].Tag as MemberLabelEntity);
                }
            }
            this.DialogResultOKClose();
        }

        #endregion
    }
}
