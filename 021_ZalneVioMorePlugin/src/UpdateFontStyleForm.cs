/*
 * Lets the user edit one location's font settings, which are kept as JSON inside a
 * LocationConfigEntity. The caller must set FontConfig before the form loads. On Load, its
 * DataJson is parsed into FontStyleData, and labels show the default and current font family,
 * size, style and colour. The font and colour buttons open the standard dialogs, write the choice
 * into FontStyleData and refresh the matching labels. On OK, the remark is copied in and the whole
 * object is serialized back into FontConfig.DataJson, which is the form's only output.
 */
namespace ZalneVio.MorePlugin
{
	/// <summary>
	/// 更新（修改）样式设置窗体
	/// </summary>
	public class UpdateFontStyleForm : ZalneVio.Controls.ContentForm
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private ZalneVio.Controls.CommonConfigTitlePanel panelOtherConfig;

		private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel1;

		private ZalneVio.Controls.CommonConfigTitlePanel commonConfigTitlePanel2;

		private System.Windows.Forms.Label lblColorContent;

		private System.Windows.Forms.Label lblColor;

		private ZalneVio.Controls.TextBoxEx txtRemark;

		private ZalneVio.Controls.CommonPanel btnMoreColor;

		private ZalneVio.Controls.LetterEnterKeyboardControl keyboard;

		private System.Windows.Forms.Label lblColorContentTitle;

		private ZalneVio.Controls.CommonPanel btnFontStyle;

		private System.Windows.Forms.Label lblStyle;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label lblSize;

		private System.Windows.Forms.Label label10;

		private System.Windows.Forms.Label lblFamilyName;

		private System.Windows.Forms.Label label12;

		private System.Windows.Forms.Label lblDefaultStyle;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.Label lblDefaultSize;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Label lblDefaultFamilyName;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label lblDefaultColorContent;

		private System.Windows.Forms.Label lblDefaultColorContentTitle;

		private System.Windows.Forms.Label lblDefaultColor;

		/// <summary>
		/// 位置数据
		/// </summary>
		public ZalneVio.Entitys.ClientEntity.LocationConfigEntity FontConfig { get; set; }

		/// <summary>
		/// 字体样式数据
		/// </summary>
		public ZalneVio.Entitys.ClientEntity.LocationFontConfig FontStyleData { get; set; }

		/// <summary>
		/// 更新（修改）样式设置窗体
		/// </summary>
		public UpdateFontStyleForm()
		{
			// InitControl and InitEvent use controls created by InitializeComponent, so they must
			// run after it.
			InitializeComponent();
			InitControl();
			InitEvent();
		}

		/// <summary>
		/// 初始化界面
		/// </summary>
		private void InitControl()
		{
			// The designer leaves InputDataControl null, so the keyboard has no target until it is
			// tied to txtRemark here.
			keyboard.InputDataControl = txtRemark;
		}

		/// <summary>
		/// 绑定事件
		/// </summary>
		private void InitEvent()
		{
			// FontStyleData is only created in the Load handler, and both button handlers read it,
			// so they depend on Load having run first.
			Load += UpdateFontStyleForm_Load;
			btnFontStyle.Click += BtnFontStyle_Click;
			btnMoreColor.Click += BtnMoreColor_Click;
		}


		/// <summary>
		/// 设置窗体样式
		/// </summary>
		protected override void SetTheme()
		{
			// Caption labels get the title text colour and value labels get the font colour. The
			// base call then themes the shared frame.
			label4.ForeColor = label6.ForeColor = label1.ForeColor = label8.ForeColor = label10.ForeColor = label12.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
			lblDefaultSize.ForeColor = lblDefaultStyle.ForeColor = lblDefaultFamilyName.ForeColor = lblStyle.ForeColor = lblSize.ForeColor = lblFamilyName.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
			txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
			base.SetTheme();
		}

		/// <summary>
		/// 确定按钮点击事件
		/// </summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">参数</param>
		protected override void BtnOk_Click(object sender, System.EventArgs e)
		{
			// The remark is read only here. Font and colour were already written into
			// FontStyleData by the dialog handlers.
			FontStyleData.Remark = txtRemark.Text;
			// Serialization happens after the remark is assigned so the JSON includes it, and
			// before the base handler runs.
			FontConfig.DataJson = ZalneVio.CommonLibrary.ExtensionLibrary.TryToJson(FontStyleData, false, "", false);
			base.BtnOk_Click(sender, e);
		}

		/// <summary>
		/// 窗体加载事件
		/// </summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">参数</param>
		private void UpdateFontStyleForm_Load(object sender, System.EventArgs e)
		{
			// This replaces any FontStyleData set earlier, so the JSON in FontConfig is the single
			// source of the initial values.
			FontStyleData = ZalneVio.CommonLibrary.ExtensionLibrary.JsonToEntity<ZalneVio.Entitys.ClientEntity.LocationFontConfig>(FontConfig.DataJson);
			cirTop.TextContent = FontStyleData.ShowContent + "样式修改";
			// Clears the fixed title text position (389, 18) set by the designer, since the title
			// text changes here.
			cirTop.GTextPoint = System.Drawing.Point.Empty;
			lblDefaultFamilyName.Text = FontStyleData.DefaultFont.FontFamily.Name;
			// "0.##" prints up to two decimals with no trailing zeros, so 12 gives "12", 10.5
			// gives "10.5" and 9.375 gives "9.38".
			lblDefaultSize.Text = FontStyleData.DefaultFont.Size.ToString("0.##");
			lblDefaultStyle.Text = FontStyleData.DefaultFont.Style.ToString();
			lblFamilyName.Text = FontStyleData.Font.FontFamily.Name;
			lblSize.Text = FontStyleData.Font.Size.ToString("0.##");
			lblStyle.Text = FontStyleData.Font.Style.ToString();

			// Each colour is shown three ways: as a swatch background, as the caption and value
			// text colour, and as HTML text. For example, FromArgb(255, 0, 0) becomes "#FF0000".
			System.Drawing.Color color = FontStyleData.DefaultForeColor;
			lblDefaultColor.BackColor = color;
			lblDefaultColorContentTitle.ForeColor = color;
			lblDefaultColorContent.ForeColor = color;
			lblDefaultColorContent.Text = System.Drawing.ColorTranslator.ToHtml(color);
			color = FontStyleData.ForeColor;
			lblColor.BackColor = color;
			lblColorContentTitle.ForeColor = color;
			lblColorContent.ForeColor = color;
			lblColorContent.Text = System.Drawing.ColorTranslator.ToHtml(color);
			txtRemark.TextBoxText = FontStyleData.Remark;
		}

		/// <summary>
		/// 点击设置字体样式事件
		/// </summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">参数</param>
		private void BtnFontStyle_Click(object sender, System.EventArgs e)
		{
			var dialog = new System.Windows.Forms.FontDialog();
			// The dialog starts from the current font. Cancelling leaves both the data and the
			// labels unchanged.
			dialog.Font = FontStyleData.Font;
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			FontStyleData.Font = dialog.Font;
			lblFamilyName.Text = FontStyleData.Font.FontFamily.Name;
			lblSize.Text = FontStyleData.Font.Size.ToString("0.##");
			// The labels are refreshed in the same format as on Load, so the current and default
			// values stay comparable.
			lblStyle.Text = FontStyleData.Font.Style.ToString();
		}

		/// <summary>
		/// 点击设置字体颜色事件
		/// </summary>
		/// <param name="sender">事件源</param>
		/// <param name="e">参数</param>
		private void BtnMoreColor_Click(object sender, System.EventArgs e)
		{
			var dialog = new System.Windows.Forms.ColorDialog();
			// The dialog starts from the current colour. Only OK updates the swatch, the labels
			// and FontStyleData.ForeColor.
			dialog.Color = FontStyleData.ForeColor;
			if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			System.Drawing.Color color = dialog.Color;
			lblColor.BackColor = color;
			lblColorContentTitle.ForeColor = color;
			lblColorContent.ForeColor = color;
			lblColorContent.Text = System.Drawing.ColorTranslator.ToHtml(color);
			FontStyleData.ForeColor = color;
		}

		#region 组件设计器生成的代码

		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose, not during finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateFontStyleForm));
			this.panelOtherConfig = new ZalneVio.Controls.CommonConfigTitlePanel();
			this.commonConfigTitlePanel1 = new ZalneVio.Controls.CommonConfigTitlePanel();
			this.commonConfigTitlePanel2 = new ZalneVio.Controls.CommonConfigTitlePanel();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblColorContent = new System.Windows.Forms.Label();
			this.txtRemark = new ZalneVio.Controls.TextBoxEx();
			this.btnMoreColor = new ZalneVio.Controls.CommonPanel();
			this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
			this.lblColorContentTitle = new System.Windows.Forms.Label();
			this.btnFontStyle = new ZalneVio.Controls.CommonPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDefaultFamilyName = new System.Windows.Forms.Label();
			this.lblDefaultSize = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblDefaultStyle = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblStyle = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.lblSize = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblFamilyName = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.lblDefaultColorContent = new System.Windows.Forms.Label();
			this.lblDefaultColorContentTitle = new System.Windows.Forms.Label();
			this.lblDefaultColor = new System.Windows.Forms.Label();
			this.cirDown.SuspendLayout();
			this.cirContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// cirTop
			// 
			this.cirTop.AllConetnt = "字体样式设置";
			this.cirTop.GTextPoint = new System.Drawing.Point(389, 18);
			this.cirTop.Location = new System.Drawing.Point(4, 4);
			this.cirTop.Size = new System.Drawing.Size(952, 75);
			this.cirTop.TextContent = "字体样式设置";
			// 
			// cirDown
			// 
			this.cirDown.Location = new System.Drawing.Point(4, 675);
			this.cirDown.Size = new System.Drawing.Size(952, 75);
			// 
			// topSplitControl
			// 
			this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.topSplitControl.Location = new System.Drawing.Point(4, 79);
			this.topSplitControl.Size = new System.Drawing.Size(952, 8);
			// 
			// downSplitControl
			// 
			this.downSplitControl.Location = new System.Drawing.Point(4, 667);
			this.downSplitControl.Size = new System.Drawing.Size(952, 8);
			this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			// 
			// cirContent
			// 
			this.cirContent.Controls.Add(this.lblDefaultColorContent);
			this.cirContent.Controls.Add(this.lblDefaultColorContentTitle);
			this.cirContent.Controls.Add(this.lblDefaultColor);
			this.cirContent.Controls.Add(this.lblStyle);
			this.cirContent.Controls.Add(this.label8);
			this.cirContent.Controls.Add(this.lblSize);
			this.cirContent.Controls.Add(this.label10);
			this.cirContent.Controls.Add(this.lblFamilyName);
			this.cirContent.Controls.Add(this.label12);
			this.cirContent.Controls.Add(this.lblDefaultStyle);
			this.cirContent.Controls.Add(this.label6);
			this.cirContent.Controls.Add(this.lblDefaultSize);
			this.cirContent.Controls.Add(this.label4);
			this.cirContent.Controls.Add(this.lblDefaultFamilyName);
			this.cirContent.Controls.Add(this.label1);
			this.cirContent.Controls.Add(this.btnFontStyle);
			this.cirContent.Controls.Add(this.lblColorContent);
			this.cirContent.Controls.Add(this.lblColorContentTitle);
			this.cirContent.Controls.Add(this.keyboard);
			this.cirContent.Controls.Add(this.btnMoreColor);
			this.cirContent.Controls.Add(this.txtRemark);
			this.cirContent.Controls.Add(this.lblColor);
			this.cirContent.Controls.Add(this.commonConfigTitlePanel2);
			this.cirContent.Controls.Add(this.commonConfigTitlePanel1);
			this.cirContent.Controls.Add(this.panelOtherConfig);
			this.cirContent.Location = new System.Drawing.Point(5, 87);
			this.cirContent.Size = new System.Drawing.Size(952, 580);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
			this.btnOk.Location = new System.Drawing.Point(442, 15);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
			this.btnCancel.Location = new System.Drawing.Point(262, 15);
			// 
			// panelOtherConfig
			// 
			this.panelOtherConfig.ActiveBackColor = System.Drawing.Color.Empty;
			this.panelOtherConfig.ActiveBorderColor = System.Drawing.Color.Empty;
			this.panelOtherConfig.ActiveForeColor = System.Drawing.Color.Empty;
			this.panelOtherConfig.AllConetnt = "字体样式设置";
			this.panelOtherConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.panelOtherConfig.AutoGTextPoint = false;
			this.panelOtherConfig.AutoLayout = false;
			this.panelOtherConfig.AutoLayoutSpace = 20;
			this.panelOtherConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.panelOtherConfig.BorderColor = System.Drawing.Color.Empty;
			this.panelOtherConfig.BorderWidth = 0;
			this.panelOtherConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.panelOtherConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.panelOtherConfig.GTextPoint = new System.Drawing.Point(16, 6);
			this.panelOtherConfig.Icon = null;
			this.panelOtherConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillImage;
			this.panelOtherConfig.IconPoint = new System.Drawing.Point(0, 0);
			this.panelOtherConfig.Location = new System.Drawing.Point(0, 6);
			this.panelOtherConfig.MouseEnterBackColorChange = false;
			this.panelOtherConfig.MouseEnterCursorChnange = false;
			this.panelOtherConfig.Name = "panelOtherConfig";
			this.panelOtherConfig.Radius = 14;
			this.panelOtherConfig.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
			this.panelOtherConfig.Size = new System.Drawing.Size(952, 35);
			this.panelOtherConfig.TabIndex = 9;
			this.panelOtherConfig.TextContent = "字体样式设置";
			this.panelOtherConfig.UseDefaultStyle = false;
			// 
			// commonConfigTitlePanel1
			// 
			this.commonConfigTitlePanel1.ActiveBackColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel1.ActiveBorderColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel1.ActiveForeColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel1.AllConetnt = "文本颜色设置";
			this.commonConfigTitlePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.commonConfigTitlePanel1.AutoGTextPoint = false;
			this.commonConfigTitlePanel1.AutoLayout = false;
			this.commonConfigTitlePanel1.AutoLayoutSpace = 20;
			this.commonConfigTitlePanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.commonConfigTitlePanel1.BorderColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel1.BorderWidth = 0;
			this.commonConfigTitlePanel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.commonConfigTitlePanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.commonConfigTitlePanel1.GTextPoint = new System.Drawing.Point(16, 6);
			this.commonConfigTitlePanel1.Icon = null;
			this.commonConfigTitlePanel1.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillImage;
			this.commonConfigTitlePanel1.IconPoint = new System.Drawing.Point(0, 0);
			this.commonConfigTitlePanel1.Location = new System.Drawing.Point(0, 126);
			this.commonConfigTitlePanel1.MouseEnterBackColorChange = false;
			this.commonConfigTitlePanel1.MouseEnterCursorChnange = false;
			this.commonConfigTitlePanel1.Name = "commonConfigTitlePanel1";
			this.commonConfigTitlePanel1.Radius = 14;
			this.commonConfigTitlePanel1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
			this.commonConfigTitlePanel1.Size = new System.Drawing.Size(952, 35);
			this.commonConfigTitlePanel1.TabIndex = 10;
			this.commonConfigTitlePanel1.TextContent = "文本颜色设置";
			this.commonConfigTitlePanel1.UseDefaultStyle = false;
			// 
			// commonConfigTitlePanel2
			// 
			this.commonConfigTitlePanel2.ActiveBackColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel2.ActiveBorderColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel2.ActiveForeColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel2.AllConetnt = "样式备注";
			this.commonConfigTitlePanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right));
			this.commonConfigTitlePanel2.AutoGTextPoint = false;
			this.commonConfigTitlePanel2.AutoLayout = false;
			this.commonConfigTitlePanel2.AutoLayoutSpace = 20;
			this.commonConfigTitlePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.commonConfigTitlePanel2.BorderColor = System.Drawing.Color.Empty;
			this.commonConfigTitlePanel2.BorderWidth = 0;
			this.commonConfigTitlePanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.commonConfigTitlePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.commonConfigTitlePanel2.GTextPoint = new System.Drawing.Point(16, 6);
			this.commonConfigTitlePanel2.Icon = null;
			this.commonConfigTitlePanel2.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillImage;
			this.commonConfigTitlePanel2.IconPoint = new System.Drawing.Point(0, 0);
			this.commonConfigTitlePanel2.Location = new System.Drawing.Point(0, 258);
			this.commonConfigTitlePanel2.MouseEnterBackColorChange = false;
			this.commonConfigTitlePanel2.MouseEnterCursorChnange = false;
			this.commonConfigTitlePanel2.Name = "commonConfigTitlePanel2";
			this.commonConfigTitlePanel2.Radius = 14;
			this.commonConfigTitlePanel2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
			this.commonConfigTitlePanel2.Size = new System.Drawing.Size(952, 35);
			this.commonConfigTitlePanel2.TabIndex = 11;
			this.commonConfigTitlePanel2.TextContent = "样式备注";
			this.commonConfigTitlePanel2.UseDefaultStyle = false;
			// 
			// lblColor
			// 
			this.lblColor.Location = new System.Drawing.Point(397, 194);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(114, 56);
			this.lblColor.TabIndex = 12;
			// 
			// lblColorContent
			// 
			this.lblColorContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColorContent.Location = new System.Drawing.Point(454, 168);
			this.lblColorContent.Name = "lblColorContent";
			this.lblColorContent.Size = new System.Drawing.Size(114, 17);
			this.lblColorContent.TabIndex = 13;
			this.lblColorContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtRemark
			// 
			this.txtRemark.DefaultText = null;
			this.txtRemark.FocusedClearDefaultText = false;
			this.txtRemark.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.txtRemark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.txtRemark.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.txtRemark.IsPasswordTextBox = false;
			this.txtRemark.Location = new System.Drawing.Point(8, 296);
			this.txtRemark.MaxLength = 500;
			this.txtRemark.Multiline = true;
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(498, 278);
			this.txtRemark.TabIndex = 14;
			this.txtRemark.TextBoxText = "";
			// 
			// btnMoreColor
			// 
			this.btnMoreColor.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnMoreColor.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnMoreColor.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnMoreColor.AllConetnt = "点击设置文本颜色";
			this.btnMoreColor.AutoGTextPoint = true;
			this.btnMoreColor.AutoLayout = true;
			this.btnMoreColor.AutoLayoutSpace = 20;
			this.btnMoreColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
			this.btnMoreColor.BorderColor = System.Drawing.Color.Empty;
			this.btnMoreColor.BorderWidth = 0;
			this.btnMoreColor.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
			this.btnMoreColor.ForeColor = System.Drawing.Color.White;
			this.btnMoreColor.GTextPoint = new System.Drawing.Point(61, 6);
			this.btnMoreColor.Icon = null;
			this.btnMoreColor.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillImage;
			this.btnMoreColor.IconPoint = new System.Drawing.Point(0, 0);
			this.btnMoreColor.Location = new System.Drawing.Point(8, 185);
			this.btnMoreColor.MouseEnterBackColorChange = false;
			this.btnMoreColor.MouseEnterCursorChnange = true;
			this.btnMoreColor.Name = "btnMoreColor";
			this.btnMoreColor.Radius = 14;
			this.btnMoreColor.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom_Right;
			this.btnMoreColor.Size = new System.Drawing.Size(350, 50);
			this.btnMoreColor.TabIndex = 25;
			this.btnMoreColor.TextContent = "点击设置文本颜色";
			this.btnMoreColor.UseDefaultStyle = false;
			// 
			// keyboard
			// 
			this.keyboard.AutoLayout = true;
			this.keyboard.AutoLayoutSpace = 20;
			this.keyboard.BackColor = System.Drawing.Color.Empty;
			this.keyboard.InputDataControl = null;
			this.keyboard.Location = new System.Drawing.Point(567, 296);
			this.keyboard.Name = "keyboard";
			this.keyboard.Radius = 14;
			this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom_Right;
			this.keyboard.Size = new System.Drawing.Size(350, 278);
			this.keyboard.TabIndex = 26;
			// 
			// lblColorContentTitle
			// 
			this.lblColorContentTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblColorContentTitle.Location = new System.Drawing.Point(395, 168);
			this.lblColorContentTitle.Name = "lblColorContentTitle";
			this.lblColorContentTitle.Size = new System.Drawing.Size(70, 17);
			this.lblColorContentTitle.TabIndex = 105;
			this.lblColorContentTitle.Text = "字体颜色：";
			this.lblColorContentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFontStyle
			// 
			this.btnFontStyle.ActiveBackColor = System.Drawing.Color.Empty;
			this.btnFontStyle.ActiveBorderColor = System.Drawing.Color.Empty;
			this.btnFontStyle.ActiveForeColor = System.Drawing.Color.Empty;
			this.btnFontStyle.AllConetnt = "点击设置字体样式";
			this.btnFontStyle.AutoGTextPoint = true;
			this.btnFontStyle.AutoLayout = true;
			this.btnFontStyle.AutoLayoutSpace = 20;
			this.btnFontStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
			this.btnFontStyle.BorderColor = System.Drawing.Color.Empty;
			this.btnFontStyle.BorderWidth = 0;
			this.btnFontStyle.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
			this.btnFontStyle.ForeColor = System.Drawing.Color.White;
			this.btnFontStyle.GTextPoint = new System.Drawing.Point(61, 6);
			this.btnFontStyle.Icon = null;
			this.btnFontStyle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillImage;
			this.btnFontStyle.IconPoint = new System.Drawing.Point(0, 0);
			this.btnFontStyle.Location = new System.Drawing.Point(8, 57);
			this.btnFontStyle.MouseEnterBackColorChange = false;
			this.btnFontStyle.MouseEnterCursorChnange = true;
			this.btnFontStyle.Name = "btnFontStyle";
			this.btnFontStyle.Radius = 14;
			this.btnFontStyle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom_Right;
			this.btnFontStyle.Size = new System.Drawing.Size(350, 50);
			this.btnFontStyle.TabIndex = 106;
			this.btnFontStyle.TextContent = "点击设置字体样式";
			this.btnFontStyle.UseDefaultStyle = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label1.Location = new System.Drawing.Point(640, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(85, 17);
			this.label1.TabIndex = 108;
			this.label1.Text = "默认字体：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultFamilyName
			// 
			this.lblDefaultFamilyName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblDefaultFamilyName.Location = new System.Drawing.Point(716, 53);
			this.lblDefaultFamilyName.Name = "lblDefaultFamilyName";
			this.lblDefaultFamilyName.Size = new System.Drawing.Size(129, 17);
			this.lblDefaultFamilyName.TabIndex = 109;
			this.lblDefaultFamilyName.Text = "字体";
			this.lblDefaultFamilyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultSize
			// 
			this.lblDefaultSize.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblDefaultSize.Location = new System.Drawing.Point(716, 75);
			this.lblDefaultSize.Name = "lblDefaultSize";
			this.lblDefaultSize.Size = new System.Drawing.Size(129, 17);
			this.lblDefaultSize.TabIndex = 111;
			this.lblDefaultSize.Text = "字体";
			this.lblDefaultSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label4.Location = new System.Drawing.Point(640, 74);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(85, 17);
			this.label4.TabIndex = 110;
			this.label4.Text = "默认大小：";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultStyle
			// 
			this.lblDefaultStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblDefaultStyle.Location = new System.Drawing.Point(716, 97);
			this.lblDefaultStyle.Name = "lblDefaultStyle";
			this.lblDefaultStyle.Size = new System.Drawing.Size(129, 17);
			this.lblDefaultStyle.TabIndex = 113;
			this.lblDefaultStyle.Text = "字体";
			this.lblDefaultStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label6.Location = new System.Drawing.Point(640, 96);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(85, 17);
			this.label6.TabIndex = 112;
			this.label6.Text = "默认样式：";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblStyle
			// 
			this.lblStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblStyle.Location = new System.Drawing.Point(471, 97);
			this.lblStyle.Name = "lblStyle";
			this.lblStyle.Size = new System.Drawing.Size(99, 17);
			this.lblStyle.TabIndex = 119;
			this.lblStyle.Text = "字体";
			this.lblStyle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label8.Location = new System.Drawing.Point(395, 96);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(85, 17);
			this.label8.TabIndex = 118;
			this.label8.Text = "当前样式：";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSize
			// 
			this.lblSize.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblSize.Location = new System.Drawing.Point(471, 75);
			this.lblSize.Name = "lblSize";
			this.lblSize.Size = new System.Drawing.Size(99, 17);
			this.lblSize.TabIndex = 117;
			this.lblSize.Text = "字体";
			this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label10.Location = new System.Drawing.Point(395, 74);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(85, 17);
			this.label10.TabIndex = 116;
			this.label10.Text = "当前大小：";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblFamilyName
			// 
			this.lblFamilyName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
			this.lblFamilyName.Location = new System.Drawing.Point(471, 53);
			this.lblFamilyName.Name = "lblFamilyName";
			this.lblFamilyName.Size = new System.Drawing.Size(99, 17);
			this.lblFamilyName.TabIndex = 115;
			this.lblFamilyName.Text = "字体";
			this.lblFamilyName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label12.Location = new System.Drawing.Point(395, 52);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(85, 17);
			this.label12.TabIndex = 114;
			this.label12.Text = "当前字体：";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultColorContent
			// 
			this.lblDefaultColorContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblDefaultColorContent.Location = new System.Drawing.Point(723, 168);
			this.lblDefaultColorContent.Name = "lblDefaultColorContent";
			this.lblDefaultColorContent.Size = new System.Drawing.Size(114, 17);
			this.lblDefaultColorContent.TabIndex = 121;
			this.lblDefaultColorContent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultColorContentTitle
			// 
			this.lblDefaultColorContentTitle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblDefaultColorContentTitle.Location = new System.Drawing.Point(640, 168);
			this.lblDefaultColorContentTitle.Name = "lblDefaultColorContentTitle";
			this.lblDefaultColorContentTitle.Size = new System.Drawing.Size(93, 17);
			this.lblDefaultColorContentTitle.TabIndex = 122;
			this.lblDefaultColorContentTitle.Text = "默认字体颜色：";
			this.lblDefaultColorContentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultColor
			// 
			this.lblDefaultColor.Location = new System.Drawing.Point(642, 194);
			this.lblDefaultColor.Name = "lblDefaultColor";
			this.lblDefaultColor.Size = new System.Drawing.Size(114, 56);
			this.lblDefaultColor.TabIndex = 120;
			// 
			// UpdateFontStyleForm
			// 
			this.ClientSize = new System.Drawing.Size(960, 750);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "UpdateFontStyleForm";
			this.Text = "UpdateFontStyleForm";
			this.cirDown.ResumeLayout(false);
			this.cirContent.ResumeLayout(false);
			this.cirContent.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
