/*
 * Edits the display settings of one grid column, which are stored as JSON inside a
 * LocationConfigEntity. The caller must set FontConfig before the form loads. On load, its
 * DataJson is parsed into GridStyleData and the controls are filled from it. The font and color
 * dialogs write straight into GridStyleData and refresh the preview labels. OK copies visibility,
 * width, height and remark into the same object and writes it back to FontConfig.DataJson. Any
 * other way of closing leaves FontConfig's JSON as it was, even if fonts or colors were picked.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class UpdateGridStyleForm : ContentForm
    {
        /// <summary>
        /// 修改好的对象
        /// </summary>
        public LocationConfigEntity FontConfig { get; set; }

        /// <summary>
        /// 需要修改的对象
        /// </summary>
        public LocationGridConfig GridStyleData { get; set; }

        public UpdateGridStyleForm()
        {
            InitializeComponent();
            // InitializeComponent must run first, because InitControl and InitEvent use the
            // controls it creates.
            InitControl();
            InitEvent();
        }

        #region 初始化处理

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Keys pressed on the on-screen keyboard go into the remark box, so the remark can be
            // typed without a physical keyboard.
            keyboard.InputDataControl = txtRemark;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load rather than the constructor reads FontConfig, because the caller can only
            // assign that property after construction.
            this.Load += UpdateGridStyleForm_Load;
            this.btnFontStyle.Click += BtnFontStyle_Click;
            this.btnMoreColor.Click += BtnMoreColor_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            Color c = this.label8.ForeColor = this.label10.ForeColor = this.label12.ForeColor = base.Theme.GetResToColor("theme_common_title_text_color");
            this.lblStyle.ForeColor = this.lblSize.ForeColor = this.lblFamilyName.ForeColor = base.Theme.GetResToColor("theme_common_title_text_font_color");
            // Both input panels get the same operation-control colors, and so do the number boxes
            // inside them.
            SetControlTextBoxsStyle(this.panelWidth);
            SetControlTextBoxsStyle(this.panelHeight);
            this.txtRemark.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");
            base.SetTheme();
        }

        /// <summary>
        /// 输入面板与其中文本框的配色（与系统设置页相同）
        /// </summary>
        private void SetControlTextBoxsStyle(CommonPanel control)
        {
            // The panels only frame text boxes, so the cursor does not change when the mouse
            // enters them.
            control.MouseEnterCursorChnange = false;
            control.BackColor = base.Theme.GetResToColor("theme_common_operation_control_bgcolor");
            control.ForeColor = base.Theme.GetResToColor("theme_common_operation_control_font_color");
            for (int i = 0; i < control.Controls.Count; i++)
            {
                // Only TextBoxEx children are recolored, so their background and text blend into
                // the panel's new colors.
                if (control.Controls[i] is TextBoxEx textBoxEx)
                {
                    textBoxEx.BackColor = control.BackColor;
                    textBoxEx.ForeColor = control.ForeColor;
                    textBoxEx.InputTextColor = control.ForeColor;
                }
            }
        }
        #endregion

        #region 确定按钮

        /// <summary>
        /// 确定按钮
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Font and color are already on GridStyleData from the dialogs, so only the remaining
            // fields are copied here.
            GridStyleData.Visible = chkColumnVisible.IsChecked;
            int _value = 0;
            // If the text is not a whole number, Width keeps the value it had when the form
            // loaded. Height below follows the same rule.
            if (Int32.TryParse(txtWidth.TextBoxText, out _value))
            {
                GridStyleData.Width = _value;
            }
            if (Int32.TryParse(txtHeight.TextBoxText, out _value))
            {
                GridStyleData.Height = _value;
            }
            GridStyleData.Remark = txtRemark.Text;
            // This serializes the whole object, including font and color changes, back into the
            // entity the caller passed in; the base handler runs only after this.
            FontConfig.DataJson = GridStyleData.TryToJson(false);
            base.BtnOk_Click(sender, e);
        }
        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载显示
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void UpdateGridStyleForm_Load(object sender, EventArgs e)
        {
            // Any GridStyleData the caller assigned earlier is replaced here by a fresh copy
            // parsed from FontConfig.DataJson.
            GridStyleData = FontConfig.DataJson.JsonToEntity<LocationGridConfig>();
            this.cirTop.TextContent = GridStyleData.ColumnName + "样式修改";
            // An empty point is set because the title text now differs from the designer's fixed
            // title and its fixed text position.
            this.cirTop.GTextPoint = Point.Empty;
            // The hide option is shown only when AllowVisible permits it. Its checked state is
            // still loaded and saved either way.
            this.chkColumnVisible.Visible = GridStyleData.AllowVisible;
            this.chkColumnVisible.IsChecked = GridStyleData.Visible;
            this.txtWidth.TextBoxText = GridStyleData.Width.ToString();
            this.txtHeight.TextBoxText = GridStyleData.Height.ToString();

            lblFamilyName.Text = GridStyleData.Font.FontFamily.Name;
            // The format prints up to two decimals with no trailing zeros: 12 shows as "12" and
            // 10.5 as "10.5".
            lblSize.Text = GridStyleData.Font.Size.ToString("0.##");
            lblStyle.Text = GridStyleData.Font.Style.ToString();
            Color _color = GridStyleData.Color;
            lblColor.BackColor = _color;
            lblColorContentTitle.ForeColor = _color;
            lblColorContent.ForeColor = _color;
            // A color built from 252, 141, 59 is shown as "#FC8D3B".
            lblColorContent.Text = ColorTranslator.ToHtml(_color);
            this.txtRemark.TextBoxText = GridStyleData.Remark;
        }

        /// <summary>
        /// 字体样式选择
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void BtnFontStyle_Click(object sender, EventArgs e)
        {
            FontDialog _fontDialog = new FontDialog();
            // The dialog opens on the current font. Cancelling returns before anything changes.
            _fontDialog.Font = GridStyleData.Font;
            if (_fontDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            GridStyleData.Font = _fontDialog.Font;
            lblFamilyName.Text = GridStyleData.Font.FontFamily.Name;
            lblSize.Text = GridStyleData.Font.Size.ToString("0.##");
            lblStyle.Text = GridStyleData.Font.Style.ToString();
        }

        /// <summary>
        /// 字体颜色选择
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void BtnMoreColor_Click(object sender, EventArgs e)
        {
            ColorDialog _colorDialog = new ColorDialog();
            // The color is stored last, after all the preview labels show it. Cancelling leaves
            // both the color and the labels unchanged.
            _colorDialog.Color = GridStyleData.Color;
            if (_colorDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            Color _color = _colorDialog.Color;
            lblColor.BackColor = _color;
            lblColorContentTitle.ForeColor = _color;
            lblColorContent.ForeColor = _color;
            lblColorContent.Text = ColorTranslator.ToHtml(_color);
            GridStyleData.Color = _color;
        }
        #endregion
    }
}
