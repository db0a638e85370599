/*
 * A borderless help dialog that lists keyboard shortcuts in three columns: module, function and
 * key. The constructor runs in a fixed order. It lays out the controls, fills the list from the
 * shared shortcut collection CommonKeyboards.KeyboardShortcuts, and then attaches the close
 * button. The close button is the only way out shown here, and it closes with a cancel result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Controls;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 帮助窗体：按模块列出当前可用的快捷键
    /// </summary>
    public class HelpForm : FilletedCornerForm
    {
        #region 控件
        private Label lblTitle;
        private ListView listShortcuts;
        private CommonPanel btnClose;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public HelpForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 初始
        /// <summary>
        /// 填充快捷键列表（只列出帮助页显示的快捷键）
        /// </summary>
        private void InitControl()
        {
            // A shortcut is listed only when both ShowHelpPage and ShowKeyValue are true. Rows are
            // sorted by ModuleSort and then by RowIndex, so each module's entries stay together in
            // row order. For example, entries with sort values (2,1), (1,3) and (1,1) appear as
            // (1,1), (1,3), (2,1).
            var shortcuts = CommonKeyboards.KeyboardShortcuts
                .Where(k => k.ShowHelpPage && k.ShowKeyValue)
                .OrderBy(k => k.ModuleSort)
                .ThenBy(k => k.RowIndex)
                .ToList();
            foreach (var shortcut in shortcuts)
            {
                // The sub-items are added in the same order as the columns: module, function, key.
                // Reordering these lines would put values under the wrong headers.
                var item = new ListViewItem(shortcut.ModuleName);
                item.SubItems.Add(shortcut.ControlText);
                item.SubItems.Add(GetShortcutsString(shortcut));
                listShortcuts.Items.Add(item);
            }
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.btnClose.Click += (sender, e) =>
            {
                DialogResultCancelClose();
            };
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            this.lblTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.btnClose.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        #endregion

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.listShortcuts = new System.Windows.Forms.ListView();
            this.btnClose = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblTitle.Location = new System.Drawing.Point(24, 20);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "快捷键帮助";
            // 
            // listShortcuts
            // 
            this.listShortcuts.Columns.Add("模块", 160);
            this.listShortcuts.Columns.Add("功能", 260);
            this.listShortcuts.Columns.Add("快捷键", 160);
            this.listShortcuts.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.listShortcuts.FullRowSelect = true;
            this.listShortcuts.Location = new System.Drawing.Point(24, 64);
            this.listShortcuts.Name = "listShortcuts";
            this.listShortcuts.Size = new System.Drawing.Size(600, 420);
            this.listShortcuts.TabIndex = 0;
            this.listShortcuts.View = System.Windows.Forms.View.Details;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(494, 500);
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 14;
            this.btnClose.Size = new System.Drawing.Size(130, 45);
            this.btnClose.TabIndex = 1;
            this.btnClose.TextContent = "关    闭";
            // 
            // HelpForm
            // 
            this.ClientSize = new System.Drawing.Size(648, 565);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.listShortcuts);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HelpForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
