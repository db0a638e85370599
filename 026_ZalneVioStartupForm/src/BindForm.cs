/*
 * A full-screen window that binds this machine to an enterprise and store. The constructor builds
 * the controls and wires their events, and SetTheme fills colours, images and the two fields that
 * the Paint handler draws. The submit button, the on-screen keyboard's Enter key and the Return
 * key all lead to BindPOS. BindPOS checks both inputs and builds a request carrying a machine id
 * kept in a file. It runs the network call under a loading form, stores the result in
 * CommonBasicData.PosBindInfo and closes. A corner icon switches between the bind fields and a
 * registration panel with a QR code, and binding is ignored while that panel is showing.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.StartupForm
{
    public class BindForm : BaseForm
    {
        /// <summary>
        /// 底部水印
        /// </summary>
        private string _main_copyright;
        /// <summary>
        /// Logo图标
        /// </summary>
        private Image _load_form_logo;

        #region 构造

        /// <summary>
        /// 构造
        /// </summary>
        public BindForm()
        {
            // InitializeComponent has to run first, because InitEvent attaches handlers to the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化窗体显示
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += BindForm_Load;
            this.Shown += ((object sender, EventArgs e) =>
            {
                ExtensionLibrary.SimulationMouseLeftClick(MousePosition);
            });
            this.Paint += BindForm_Paint;
            this.btnClose.Click += ((object sender, EventArgs e) =>
            {
                Application.Exit();
            });
            this.picQrCodeOrComputer.MouseEnter += ((object sender, EventArgs e) =>
            {
                this.Cursor = Cursors.Hand;
            });
            this.picQrCodeOrComputer.MouseLeave += ((object sender, EventArgs e) =>
            {
                this.Cursor = Cursors.Default;
            });
            this.picQrCodeOrComputer.Click += PicQrCodeOrComputer_Click;
            this.lblUrlRegister.Click += LblUrlRegister_Click;
            this.lblUrlRegister.GotFocus += LblUrlRegister_GotFocus;
            // Both fields share one handler, so the on-screen keyboard types into whichever field
            // last got focus.
            this.txtBindCompany.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            this.txtBindStore.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            this.inputKeyboard.EnterClick += BtnBind_Click;
            this.btnSubmit.Click += BtnBind_Click;
        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        protected override void SetTheme()
        {
            this.BackgroundImage = Theme.GetResToImage("main_window_background");
            this.btnClose.BackColor = Theme.GetResToColor("mainframework_close_bgcolor");
            this.lblBind.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblRegister.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.panelBind.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            // Each icon is scaled proportionally to fit a 22×22 box before it is handed to the
            // text box.
            this.txtBindCompany.Icon = Theme.GetResToImage("icon_company").ProportionallyResizeImage(new Size(22, 22));
            this.txtBindStore.Icon = Theme.GetResToImage("icon_store").ProportionallyResizeImage(new Size(22, 22));
            this.picQrCode.BackgroundImage = Theme.GetResToImage("qrcode_register");//二维码
            this.picQrCodeOrComputer.BackgroundImage = Theme.GetResToImage("icon_bind_qecode");//电脑图标
            this.lblErWeiMaTip.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblUrlRegister.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.lblUrlRegister.LinkColor = Theme.GetResToColor("theme_common_title_text_color");
            this.btnSubmit.BackColor = Theme.GetResToColor("theme_highlighted_color");
            // These two fields are read only by BindForm_Paint, which draws them on every repaint.
            this._load_form_logo = Theme.GetResToImage("load_form_logo");
            this._main_copyright = Theme.GetResToString("main_copyright");
            base.SetTheme();
        }
        #endregion

        /// <summary>
        /// 键盘事件
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape calls Application.Exit, so it ends the whole application rather than just
            // this form. Other keys, including Tab, take the default branch and do nothing here.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BtnBind_Click(sender, e);
                    break;
                case Keys.Escape:
                    Application.Exit();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void BindForm_Load(object sender, EventArgs e)
        {
            // The panel is centred horizontally and pushed 80 px below vertical centre to leave
            // room for the logo. At 1024×768: x = (1024-763)/2 = 130, y = (768-397)/2 + 80 = 185 +
            // 80 = 265.
            int x = (base.Width - panelBind.Width) / 2;
            int y = (base.Height - panelBind.Height) / 2 + 80;
            panelBind.Location = new Point(x, y);
            txtBindCompany.SetFocus("");
        }

        /// <summary>
        /// 绘制
        /// </summary>
        private void BindForm_Paint(object sender, PaintEventArgs e)
        {
            string msg = "V" + CommonBasicData.AppVersion;
            Font fnt = new Font("微软雅黑", 9);
            SolidBrush brush = new SolidBrush(Color.White);
            Size mesSize = e.Graphics.MeasureString(msg, fnt).ToSize();
            // The version line is centred at 93% of the height. At height 768, 768*7/100 = 53, so
            // y = 715.
            int y = this.Height - this.Height * 7 / 100;
            e.Graphics.DrawString(msg, fnt, brush, new Point((this.Width - mesSize.Width) / 2, y));

            string copyVal = _main_copyright;
            mesSize = e.Graphics.MeasureString(copyVal, fnt).ToSize();
            e.Graphics.DrawString(copyVal, fnt, brush, new Point((this.Width - mesSize.Width) / 2, y + mesSize.Height + 3));

            //LOGO图标
            Image logoImg = _load_form_logo;
            // The logo sits 130 px above the panel's top edge, clamped to 0 on short windows. With
            // the panel at y = 265, the logo is drawn at y = 135.
            int logoY = this.panelBind.Location.Y - 130;
            if (logoY < 0) logoY = 0;
            Point logoPoint = new Point((this.Width - logoImg.Width) / 2, logoY);
            e.Graphics.DrawImage(logoImg, logoPoint);
        }

        /// <summary>
        /// 内容框获得焦点
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // If the sender is not a TextBoxEx, the `as` cast gives null and the keyboard is left
            // with no target.
            this.inputKeyboard.InputDataControl = sender as TextBoxEx;
        }

        /// <summary>
        /// 注册入口切换
        /// </summary>
        private void PicQrCodeOrComputer_Click(object sender, EventArgs e)
        {
            // The corner icon always shows the mode you would switch to next. Returning to binding
            // puts focus back on the company field.
            this.panelRegister.Visible = !this.panelRegister.Visible;
            if (this.panelRegister.Visible)
            {
                this.picQrCodeOrComputer.BackgroundImage = Theme.GetResToImage("icon_bind_computer");
            }
            else
            {
                this.picQrCodeOrComputer.BackgroundImage = Theme.GetResToImage("icon_bind_qecode");
                this.txtBindCompany.SetFocus("");
            }
        }

        /// <summary>
        /// 立即注册文字Tab键获得焦点
        /// </summary>
        private void LblUrlRegister_GotFocus(object sender, EventArgs e)
        {
            // The Tab key goes through this class's Window_KeyDown override, which has no Tab
            // case.
            this.Window_KeyDown(sender, new KeyEventArgs(Keys.Tab));
        }

        /// <summary>
        /// 单击打开注册页面
        /// </summary>
        private void LblUrlRegister_Click(object sender, EventArgs e)
        {
            // The target comes from a theme resource string. If Process.Start fails, the error is
            // only logged and nothing is shown to the user.
            string agreement = Theme.GetResToString("register_agreement");
            try
            {
                Process.Start(agreement);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打开"+agreement+"失败", ex);
            }
        }

        /// <summary>
        /// 绑定按钮事件
        /// </summary>
        private void BtnBind_Click(object sender, EventArgs e)
        {
            BindPOS();
        }

        /// <summary>
        /// 绑定POS
        /// </summary>
        private void BindPOS()
        {
            // This guard applies to every entry point, including Return and the keyboard's Enter
            // key, while the registration panel is showing.
            if (this.panelRegister.Visible)
            {
                return;
            }

            // The company field is checked first. An empty or whitespace-only field gets focus
            // with a prompt, and the bind stops there.
            if (string.IsNullOrWhiteSpace(this.txtBindCompany.Content))
            {
                this.txtBindCompany.SetFocus("企业编号/名称不能为空，请输入");
                return;
            }

            if (string.IsNullOrWhiteSpace(this.txtBindStore.Content))
            {
                this.txtBindStore.SetFocus("机构编号不能为空，请输入");
                return;
            }
            // Declared outside the lambda so the action passed to ShowLoadingForm can assign it.
            PosInfoEntity posInfo = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var request = new BindPosRequest()
                {
                    TenancyName = txtBindCompany.Content.Trim(),
                    StoreCode = txtBindStore.Content.Trim(),
                    MachineName = Environment.GetEnvironmentVariable("ComputerName")
                };
                //获得机器码
                if (!File.Exists(GlobalField.ZalneVioGuidPath))
                {
                    // On the first bind, an uppercase sequential GUID string is created and
                    // written to the file, so later binds send the same id. After that, the file
                    // content is sent exactly as read, with no trimming or case change.
                    request.MachineMac = ExtensionLibrary.NewSequentialGuid(default(Guid), SequentialGuidType.SequentialAsString).ToString().ToUpper();
                    File.WriteAllText(GlobalField.ZalneVioGuidPath, request.MachineMac);
                }
                else
                {
                    request.MachineMac = File.ReadAllText(GlobalField.ZalneVioGuidPath);
                }
                // Blocks on .Result inside the loading-form action. posInfo stays null unless the call
                // completes with an entity, and a null result returns at the next check with the
                // form still open.
                posInfo = IocService.NetworkRequestAsync<IStorePosAPI,PosInfoEntity>(NetworkRequestEnum.BindPOS, request).Result;
            });
            // A null result leaves the form open and keeps whatever is in
            // CommonBasicData.PosBindInfo.
            if(posInfo==null) { return; }
            // The entity is stored in CommonBasicData.PosBindInfo before DialogResultOKClose is
            // called.
            CommonBasicData.PosBindInfo = posInfo;
            DialogResultOKClose();
        }

        #region 产生代码
        private System.ComponentModel.IContainer components = null;
        private ZalneVio.Controls.CommonPanel btnClose;
        private ZalneVio.Controls.BasePanel panelBind;
        private System.Windows.Forms.PictureBox picQrCodeOrComputer;
        private System.Windows.Forms.PictureBox picQrCode;
        private System.Windows.Forms.Label lblErWeiMaTip;
        private System.Windows.Forms.Label lblRegister;
        private System.Windows.Forms.LinkLabel lblUrlRegister;
        private System.Windows.Forms.Label lblBind;
        private InputClearTextBox txtBindCompany;
        private InputClearTextBox txtBindStore;
        private CommonPanel btnSubmit;
        private LetterEnterKeyboardControl inputKeyboard;
        private BasePanel panelRegister;

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created. Base cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// panelBind holds the bind fields, submit button, keyboard and toggle icon. It also holds
        /// panelRegister, which starts hidden and covers the same area. The form is designed at
        /// 1024×768 but opens maximized, so BindForm_Load centres the panel against the runtime
        /// size.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BindForm));
            this.btnClose = new ZalneVio.Controls.CommonPanel();
            this.panelBind = new ZalneVio.Controls.BasePanel();
            this.panelRegister = new ZalneVio.Controls.BasePanel();
            this.lblUrlRegister = new System.Windows.Forms.LinkLabel();
            this.lblErWeiMaTip = new System.Windows.Forms.Label();
            this.lblRegister = new System.Windows.Forms.Label();
            this.picQrCode = new System.Windows.Forms.PictureBox();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.btnSubmit = new ZalneVio.Controls.CommonPanel();
            this.txtBindStore = new ZalneVio.Controls.InputClearTextBox();
            this.txtBindCompany = new ZalneVio.Controls.InputClearTextBox();
            this.lblBind = new System.Windows.Forms.Label();
            this.picQrCodeOrComputer = new System.Windows.Forms.PictureBox();
            this.panelBind.SuspendLayout();
            this.panelRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeOrComputer)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoGTextPoint = true;
            this.btnClose.AutoLayout = true;
            this.btnClose.AutoLayoutSpace = 20;
            this.btnClose.BackColor = System.Drawing.Color.Empty;
            this.btnClose.BorderColor = System.Drawing.Color.Empty;
            this.btnClose.BorderWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.GTextPoint = new System.Drawing.Point(6, 0);
            this.btnClose.Icon = null;
            this.btnClose.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IsDefault;
            this.btnClose.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClose.Location = new System.Drawing.Point(942, 28);
            this.btnClose.MouseEnterBackColorChange = true;
            this.btnClose.MouseEnterCursorChnange = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 14;
            this.btnClose.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.btnClose.Size = new System.Drawing.Size(48, 48);
            this.btnClose.TabIndex = 0;
            this.btnClose.TextContent = "×";
            // 
            // panelBind
            // 
            this.panelBind.AutoLayout = true;
            this.panelBind.AutoLayoutSpace = 20;
            this.panelBind.BackColor = System.Drawing.Color.White;
            this.panelBind.Controls.Add(this.panelRegister);
            this.panelBind.Controls.Add(this.inputKeyboard);
            this.panelBind.Controls.Add(this.btnSubmit);
            this.panelBind.Controls.Add(this.txtBindStore);
            this.panelBind.Controls.Add(this.txtBindCompany);
            this.panelBind.Controls.Add(this.lblBind);
            this.panelBind.Controls.Add(this.picQrCodeOrComputer);
            this.panelBind.Location = new System.Drawing.Point(131, 180);
            this.panelBind.Name = "panelBind";
            this.panelBind.Radius = 14;
            this.panelBind.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.panelBind.Size = new System.Drawing.Size(763, 397);
            this.panelBind.TabIndex = 1;
            // 
            // panelRegister
            // 
            this.panelRegister.AutoLayout = true;
            this.panelRegister.AutoLayoutSpace = 20;
            this.panelRegister.BackColor = System.Drawing.Color.Empty;
            this.panelRegister.Controls.Add(this.lblUrlRegister);
            this.panelRegister.Controls.Add(this.lblErWeiMaTip);
            this.panelRegister.Controls.Add(this.lblRegister);
            this.panelRegister.Controls.Add(this.picQrCode);
            this.panelRegister.Location = new System.Drawing.Point(51, 48);
            this.panelRegister.Name = "panelRegister";
            this.panelRegister.Radius = 0;
            this.panelRegister.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.panelRegister.Size = new System.Drawing.Size(655, 320);
            this.panelRegister.TabIndex = 0;
            this.panelRegister.Visible = false;
            // 
            // lblUrlRegister
            // 
            this.lblUrlRegister.AutoSize = true;
            this.lblUrlRegister.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(62)))), ((int)(((byte)(1)))));
            this.lblUrlRegister.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblUrlRegister.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUrlRegister.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUrlRegister.Location = new System.Drawing.Point(453, 180);
            this.lblUrlRegister.Name = "lblUrlRegister";
            this.lblUrlRegister.Size = new System.Drawing.Size(92, 27);
            this.lblUrlRegister.TabIndex = 3;
            this.lblUrlRegister.TabStop = true;
            this.lblUrlRegister.Text = "立即注册";
            // 
            // lblErWeiMaTip
            // 
            this.lblErWeiMaTip.AutoSize = true;
            this.lblErWeiMaTip.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblErWeiMaTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblErWeiMaTip.Location = new System.Drawing.Point(452, 134);
            this.lblErWeiMaTip.Name = "lblErWeiMaTip";
            this.lblErWeiMaTip.Size = new System.Drawing.Size(152, 27);
            this.lblErWeiMaTip.TabIndex = 2;
            this.lblErWeiMaTip.Text = "微信扫描二维码";
            // 
            // lblRegister
            // 
            this.lblRegister.AutoSize = true;
            this.lblRegister.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblRegister.Location = new System.Drawing.Point(16, 5);
            this.lblRegister.Name = "lblRegister";
            this.lblRegister.Size = new System.Drawing.Size(96, 28);
            this.lblRegister.TabIndex = 1;
            this.lblRegister.Text = "用户注册";
            // 
            // picQrCode
            // 
            this.picQrCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picQrCode.Location = new System.Drawing.Point(209, 73);
            this.picQrCode.Name = "picQrCode";
            this.picQrCode.Size = new System.Drawing.Size(200, 200);
            this.picQrCode.TabIndex = 0;
            this.picQrCode.TabStop = false;
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(380, 79);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.inputKeyboard.Size = new System.Drawing.Size(325, 270);
            this.inputKeyboard.TabIndex = 7;
            // 
            // btnSubmit
            // 
            this.btnSubmit.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSubmit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSubmit.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSubmit.AutoGTextPoint = true;
            this.btnSubmit.AutoLayout = true;
            this.btnSubmit.AutoLayoutSpace = 20;
            this.btnSubmit.BackColor = System.Drawing.Color.Empty;
            this.btnSubmit.BorderColor = System.Drawing.Color.Empty;
            this.btnSubmit.BorderWidth = 0;
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.GTextPoint = new System.Drawing.Point(103, 11);
            this.btnSubmit.Icon = null;
            this.btnSubmit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IsDefault;
            this.btnSubmit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSubmit.Location = new System.Drawing.Point(54, 298);
            this.btnSubmit.MouseEnterBackColorChange = true;
            this.btnSubmit.MouseEnterCursorChnange = true;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Radius = 14;
            this.btnSubmit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.btnSubmit.Size = new System.Drawing.Size(264, 45);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.TextContent = "绑    定";
            // 
            // txtBindStore
            // 
            this.txtBindStore.AutoLayout = true;
            this.txtBindStore.AutoLayoutSpace = 20;
            this.txtBindStore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBindStore.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtBindStore.Content = "";
            this.txtBindStore.Font = new System.Drawing.Font("宋体", 9F);
            this.txtBindStore.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtBindStore.Icon = null;
            this.txtBindStore.Location = new System.Drawing.Point(53, 219);
            this.txtBindStore.Name = "txtBindStore";
            this.txtBindStore.Radius = 14;
            this.txtBindStore.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.txtBindStore.Size = new System.Drawing.Size(264, 45);
            this.txtBindStore.TabIndex = 5;
            this.txtBindStore.TabStop = true;
            this.txtBindStore.TitleContent = "机构编号";
            // 
            // txtBindCompany
            // 
            this.txtBindCompany.AutoLayout = true;
            this.txtBindCompany.AutoLayoutSpace = 20;
            this.txtBindCompany.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBindCompany.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtBindCompany.Content = "";
            this.txtBindCompany.Font = new System.Drawing.Font("宋体", 9F);
            this.txtBindCompany.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtBindCompany.Icon = null;
            this.txtBindCompany.Location = new System.Drawing.Point(53, 139);
            this.txtBindCompany.Name = "txtBindCompany";
            this.txtBindCompany.Radius = 14;
            this.txtBindCompany.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.txtBindCompany.Size = new System.Drawing.Size(264, 45);
            this.txtBindCompany.TabIndex = 4;
            this.txtBindCompany.TabStop = true;
            this.txtBindCompany.TitleContent = "企业编号 / 名称 / 手机号";
            // 
            // lblBind
            // 
            this.lblBind.AutoSize = true;
            this.lblBind.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblBind.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBind.Location = new System.Drawing.Point(49, 79);
            this.lblBind.Name = "lblBind";
            this.lblBind.Size = new System.Drawing.Size(132, 27);
            this.lblBind.TabIndex = 3;
            this.lblBind.Text = "企业信息绑定";
            // 
            // picQrCodeOrComputer
            // 
            this.picQrCodeOrComputer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picQrCodeOrComputer.Location = new System.Drawing.Point(707, 19);
            this.picQrCodeOrComputer.Name = "picQrCodeOrComputer";
            this.picQrCodeOrComputer.Size = new System.Drawing.Size(40, 40);
            this.picQrCodeOrComputer.TabIndex = 1;
            this.picQrCodeOrComputer.TabStop = false;
            this.picQrCodeOrComputer.Tag = "";
            // 
            // BindForm
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelBind);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BindControl";
            this.ShowInTaskbar = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelBind.ResumeLayout(false);
            this.panelBind.PerformLayout();
            this.panelRegister.ResumeLayout(false);
            this.panelRegister.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCodeOrComputer)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
