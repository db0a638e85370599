/*
 * Modal viewer for one piece of debug log text. The caller sets Content before showing the form,
 * Load copies it over the designer's placeholder label text, and SetTheme colours the label from
 * the theme.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.MorePlugin.Forms
{
    /// <summary>
    /// 显示日志内容窗体
    /// </summary>
    public partial class ShowDebugLogContentForm : ContentForm
    {
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>构造函数
        /// 
        /// </summary>
        public ShowDebugLogContentForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>初始化控件
        /// 
        /// </summary>
        void InitControl()
        {
            btnOk.Visible = false;
        }

        /// <summary>初始化事件
        /// 
        /// </summary>
        void InitEvent()
        {
            Load += ShowDebugLogContentForm_Load;
        }

        private void ShowDebugLogContentForm_Load(object sender, EventArgs e)
        {
            // Content is read only at Load, so it must be set before ShowDialog. Later changes are
            // not shown.
            lblText.Text = Content;
        }

        #region 重写

        /// <summary>
        /// 设置主题贴图
        /// </summary>
        protected override void SetTheme()
        {
            base.SetTheme();
            // Runs the base theming first, then sets the label colour from the theme's content
            // text colour.
            lblText.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
        }

        #endregion 重写
    }
}
