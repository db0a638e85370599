/*
 * Runs the member page of the plugin host. The operator finds a member through the search box, the
 * on-screen keyboard, Enter or the card reader. SetMemberData then shows the result in the
 * designer's labels and keeps it in _currentMember, which every operation handler reads.
 * SwitchPluginHandle builds the bottom row of operation buttons once from ModelTypeEnum, lays them
 * out on every show, and then clears the page. Each handler passes its gate checks, opens a dialog
 * made by CreateFormObject and, on OK, displays the member the dialog hands back. A dialog that
 * raises ClearMemberInfo sets _clearMemberInfoTag, so the next SetMemberData call empties the page
 * instead of showing a member.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonData;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.CardReaderDevice;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 会员功能界面user control
    /// </summary>
    public partial class MemberPageUI : BaseUserControl, IPlugin
    {
        #region 变量属性区

        /// <summary>
        /// 当前会员信息
        /// </summary>
        private MemberPersonEntity _currentMember;

        /// <summary>
        /// 阻止回车触发阻止标志
        /// </summary>
        private bool _suppressKeyPress = false;

        /// <summary>
        /// 界面初始界面 组件是否初始化成功
        /// </summary>
        public bool InitControlCompleted { get; set; }

        /// <summary>
        /// 外挂插件的信息
        /// </summary>
        public PluginInfoEntity PluginInfo { get; private set; }

        /// <summary>
        /// 当前是否刷卡
        /// </summary>
        private bool _idCardRead = false;

        /// <summary>
        /// 上一次键盘按下时间
        /// </summary>
        private DateTime _oldReadCardDateTime { get; set; }

        /// <summary>
        /// 当前会员主页会员信息是否需要刷新
        /// </summary>
        private bool _refreshMainMember = true;

        /// <summary>
        /// 操作完执行清空字段标志
        /// </summary>
        private bool _clearMemberInfoTag = false;

        /// <summary>
        /// 功能插件显示区域
        /// </summary>
        public System.Windows.Forms.Control PluginContentControl => this;

        #endregion

        #region 构造函数区

        /// <summary>
        /// 构造函数
        /// </summary>
        public MemberPageUI()
        {
            //先赋值按钮的数据
            this.PluginInfo = new PluginInfoEntity() { PluginButtonName = "MemberPage", Sort = 3 };
            // The plugin icons are loaded here and again in SetTheme, so a later theme switch
            // replaces the ones set at construction.
            this.PluginInfo.DefaultIcon = this.Theme.GetResToImage("calmebex_member_page_normal");
            this.PluginInfo.SelectedIcon = this.Theme.GetResToImage("calmebex_member_page_active");
            // InitializeComponent has to run before InitControl and InitEvent. Both of those
            // dereference designer fields such as txtSearch and keyboard, which stay null until
            // this call creates them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 方法区

        #region 初始化控件

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Adjusts the composite search control at run time: a 128 px search button with its
            // own caption and font, and a placeholder listing the three accepted keys (card
            // number, phone, name).
            this.txtSearch.SearchButton.Width = 128;
            this.txtSearch.SearchButton.TextContent = "查  询";
            this.txtSearch.SearchButton.Font = new Font("微软雅黑", 14F);
            this.txtSearch.ContentTextBox.DefaultText = "会员卡号 / 手机号码 / 会员名称";
            // The designer leaves InputDataControl null. This assignment makes the search text box
            // the target of the on-screen keyboard, so taps on its keys edit the same text that
            // Enter later searches.
            this.keyboard.InputDataControl = this.txtSearch.ContentTextBox;
        }

        #endregion

        #region 初始化事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            #region 当前控件事件

            // Each time the page becomes visible, the search box and reader button are re-fitted
            // against the create-card button's current position.
            this.VisibleChanged += MemberPageUI_VisibleChanged;

            #endregion

            #region 办卡

            // When the create-card button reports a theme change, its fixed blue and white colours
            // are restored, because a theme would otherwise restyle it.
            this.createCard.ThemeChanged += CreateCard_ThemeChanged;
            
            #endregion

            #region 搜索框事件

            // KeyDown carries both the card-reader keystroke collection and the Enter-to-search
            // behaviour. See ContentTextBox_KeyDown.
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;

            // One-shot filter for the KeyPress that follows a shortcut key. ExecuteJudgeMothod
            // raises _suppressKeyPress when it runs a shortcut while the box is empty. The next
            // character is swallowed here, the box is emptied and the flag is dropped, so only
            // that single keystroke is lost.
            this.txtSearch.ContentTextBox.KeyPress += (sender, e) => {
                if (_suppressKeyPress)
                {
                    this.txtSearch.TextBoxText = string.Empty;
                    e.Handled = true;
                    // Resetting the flag inside the handler keeps the suppression from swallowing
                    // normal typing after the shortcut has been handled.
                    _suppressKeyPress = false;
                }
            };

            // The search button synthesises an Enter key event with a null sender. Clicking
            // therefore takes exactly the same path as pressing Enter, including the card-read
            // buffer reset afterwards.
            this.txtSearch.SearchButton.Click += (sender, e) => {
                this.ContentTextBox_KeyDown(null, new KeyEventArgs(Keys.Enter));
            };

            #endregion

            #region 大键盘

            // The on-screen keyboard's Enter key is routed the same way as the search button, so
            // all three ways of starting a search share one code path.
            this.keyboard.EnterClick += (sender, e) => {
                this.ContentTextBox_KeyDown(null, new KeyEventArgs(Keys.Enter));
            };

            #endregion

            #region 自动读卡

            //自动读卡按钮点击
            this.btnCardReader.Click += BtnCardReader_Click;

            #endregion

            #region 办卡

            //办卡按钮
            this.createCard.Click += CreateCard_Click;

            #endregion
        }

        #endregion

        #region 设置皮肤

        /// <summary>
        /// Theme refresh for this page. It reloads the plugin's normal and active icons and the
        /// create-card icon, then forces the same create-card colours that CreateCard_ThemeChanged
        /// applies, before handing over to the base implementation.
        /// </summary>
        protected override void SetTheme()
        {
            this.PluginInfo.DefaultIcon = this.Theme.GetResToImage("calmebex_member_page_normal");
            this.PluginInfo.SelectedIcon = this.Theme.GetResToImage("calmebex_member_page_active");
            this.createCard.Icon = this.Theme.GetResToImage("icon_member_createcard");
            // These colour values must stay in step with CreateCard_ThemeChanged, which
            // additionally sets ShortcutsTextColor to white.
            this.createCard.BackColor = Color.FromArgb(112, 152, 241);
            this.createCard.ForeColor = Color.White;
            this.createCard.BorderColor = Color.Empty;
            this.createCard.ActiveBackColor = Color.Empty;
            base.SetTheme();
        }

        #endregion

        #region 执行函数前转发

        /// <summary>
        /// Gate for keyboard shortcuts. If the search box is blank, the shortcut's method runs here
        /// through reflection and true is returned. If the box holds text, false is returned and
        /// nothing runs here, leaving the key to the caller. Invoke with a null argument list only
        /// works for parameterless methods, which every KeyboardMethod-tagged handler in this class
        /// is.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, System.Reflection.MethodInfo method)
        {
            //获取会员信息会有短暂延时，先清空搜索框
            if (string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                // The flag is raised before the method runs, because the character of the shortcut
                // key arrives as a KeyPress after this handler. The KeyPress lambda in InitEvent
                // then discards it.
                this._suppressKeyPress = true;
                method.Invoke(this, null);
                return true;
            }
            return false;
        }

        #endregion

        #region 界面显示时处理各类内容数据

        /// <summary>
        /// 界面显示时处理各类内容数据
        /// </summary>
        public bool SwitchPluginHandle()
        {
            // Button grid for the bottom bar. Screens 1024 px wide or less get a 17 px side
            // margin, wider screens none. Padding holds left margin, 10 px top, 10 px horizontal
            // gap and 6 px vertical gap; 103x37 is the minimum button size.
            var bw = 17;
            if (this.MainScreenSize.Width > 1024)
            {
                bw = 0;
            }
            Padding bPadding = new Padding(bw, 10, 10, 6);
            Size bSize = new Size(103, 37);
            // With the designer width of 936 and the 17 px margin: bWidth = 936 - 34 = 902, and
            // buttonsPerRow = 902 / 113 = 7. The bar must be at least 113 px plus twice the margin
            // wide, otherwise buttonsPerRow is 0 and the next line divides by zero.
            int bWidth = this.panelDownBar.Width - bPadding.Left * 2;
            int buttonsPerRow = bWidth / (bSize.Width + bPadding.Right);
            // Stretches the buttons so that n widths plus n - 1 gaps fill bWidth. Example: (902 +
            // 10) / 7 - 10 = 130 - 10 = 120 px wide. With no margin: 936 / 113 = 8 per row, and
            // (946 / 8) - 10 = 108 px.
            var s = new Size((bWidth + bPadding.Right) / buttonsPerRow - bPadding.Right, bSize.Height);

            //如果控件未初始化，则初始化控件
            if (!this.InitControlCompleted)
            {
                // Buttons are created only on the first show, one per ModelTypeEnum name.
                // Enum.GetNames returns the names ordered by their underlying values, and that
                // order becomes the button order in the grid.
                var listEnumTypes = Enum.GetNames(typeof(ModelTypeEnum));
                for (int i = 0; i < listEnumTypes.Length; i++)
                {
                    if (Enum.TryParse(listEnumTypes[i], out ModelTypeEnum type))
                    {
                        // Enum values from ProductRegister through DepositDetail form a range that
                        // is left out unless the build is the enterprise version, CompanyVersion
                        // 1000 or the Cas/Dis version. Because the test compares values, any
                        // member whose value falls inside that range joins the group. With
                        // CompanyVersion 1000 these buttons appear, but the handlers for them
                        // start with CheckCompanyVersion, which warns and stops for 1000.
                        if (
                        !(type >= ModelTypeEnum.ProductRegister && type <= ModelTypeEnum.DepositDetail)
                        || CommonBasicData.IsEnterpriseVer
                        || CommonBasicData.PosBindInfo.CompanyVersion == 1000
                        || CommonBasicData.IsCasOrDisVer
                        )
                        {
                            // The button caption comes from the ModelTypeAttribute placed on the
                            // enum member, not from its name.
                            var desValue = type.GetEnumAttribute<ModelTypeAttribute>();
                            var button = new OtherShortcutsButton();
                            // The enum name serves as the control key. The click handler passes it
                            // to ExecuteOrdinaryMethod, the layout loop parses it back into the
                            // enum, and handlers look buttons up by it, as in
                            // panelDownBar.Controls["WriteCard"].
                            button.Name = listEnumTypes[i];
                            button.Radius = 8;
                            button.Size = s;
                            button.TextContent = desValue.Content;
                            button.BackColor = Color.White;
                            button.BorderWidth = 1;
                            button.BorderColor = Color.FromArgb(81, 100, 152);
                            button.Font = new System.Drawing.Font("微软雅黑", 10, FontStyle.Bold);
                            button.ForeColor = Color.FromArgb(81, 100, 152);
                            button.GTextPoint = new Point(5, 3);
                            button.MouseEnterBackColorChange = true;
                            button.UseDefaultStyle = true;
                            button.ActiveBackColor = this.Theme.GetResToColor("theme_active_color");
                            // The handler reads the name from the sender rather than capturing the
                            // loop variable, so each button reports its own name.
                            button.Click += (sender, e) => { this.ExecuteOrdinaryMethod((sender as Control).Name); };
                            // The shortcut id is built from the enum name. For Stored it ends in
                            // KeyboardMemberStored, which is the id on KeyboardMemberStored's
                            // KeyboardMethod attribute.
                            button.ShortcutsKeyId = $"CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMember{type}";
                            this.panelDownBar.Controls.Add(button);
                        }
                    }
                }
                // Setting the flag stops later shows from adding a second set of buttons.
                // Everything below this block runs on every show.
                this.InitControlCompleted = true;
            }

            // Card-read mode needs both the card-only setting and a configured reader. The box
            // becomes read-only whenever the card-only setting is on, even without a reader, and
            // in that case SearchButton_Click refuses with a warning. In card-read mode
            // ContentTextBox_KeyDown appends the accepted characters itself.
            this._idCardRead = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard && CommonBasicData.CardReaderConfig != null;
            this.txtSearch.ContentTextBox.ReadOnly = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard;
            this.txtSearch.SetTextBoxSearchButtonSpace(32);
            // The designer hides the reader button, and this setting decides whether it appears.
            // F2 in KeysValueHandled only acts while it is visible.
            this.btnCardReader.Visible = CommonBasicData.ReadMemberCardVisble;

            createCard.RefreshControl();

            //控件从新排列布局
            this.panelContent.Location = new Point((this.Width - this.panelKeyboard.Width - this.panelContent.Width) / 2, this.panelKeyboard.Location.Y);
            // Both controls are found by their designer names, and this local shadows the field of
            // the same name. Renaming either control in the designer makes the lookup return null
            // and the Location access below throw.
            var stateIcon = this.panelContent.Controls["stateIcon"];
            var lbl = this.panelContent.Controls["lblState"];
            // The state icon sits right after the state label's value text (105 px in, two
            // characters wide): on it, its blank area would hide 启用/停用.
            stateIcon.Location = new Point(lbl.Location.X + 105 + TextRenderer.MeasureText("启用", lbl.Font).Width, stateIcon.Location.Y);


            // Places every bar control in the grid in its order in the Controls collection. Hidden
            // buttons such as WriteCard still take a slot. Example with 7 per row and 120x37
            // buttons: i = 9 gives column 2 and row 1, so X = 2 * 130 + 17 = 277 and Y = 1 * 43 +
            // 10 = 53.
            for (int i = 0; i < this.panelDownBar.Controls.Count; i++)
            {
                // The cast assumes every child of panelDownBar is an OtherShortcutsButton. That
                // holds for the shown code, because the designer adds nothing to this panel and
                // only the creation loop above does.
                var btn = this.panelDownBar.Controls[i] as OtherShortcutsButton;
                int x = i % buttonsPerRow;
                // For non-negative i this floor equals integer division: i / buttonsPerRow.
                int y = Convert.ToInt32(Math.Floor(i * 1.0 / buttonsPerRow));
                var currentX = x * (btn.Width + bPadding.Right) + bPadding.Left;
                var currentY = y * (btn.Height + bPadding.Bottom) + bPadding.Top;
                btn.Location = new Point(currentX, currentY);
                if (Enum.TryParse<ModelTypeEnum>(btn.Name, out ModelTypeEnum typeEnum))
                {
                    // The write-card button is shown only when a reader is configured.
                    // KeyboardMemberWriteCard checks this Visible flag, so it also gates the
                    // shortcut.
                    if (typeEnum == ModelTypeEnum.WriteCard)
                    {
                        btn.Visible = CommonBasicData.CardReaderConfig != null;
                    }
                }
                btn.RefreshControl();
            }

            //清空会员信息
            this.ClearMemberInfo();

            //显示界面
            this.Visible = true;
            // Returns whether the search box actually received focus, which becomes the result of
            // switching to this plugin.
            return this.txtSearch.ContentTextBox.Focus();
        }

        #endregion

        #region 界面处理键盘值

        /// <summary>
        /// 界面处理键盘值
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            // F2 is a reader shortcut only while the reader button is shown. SuppressKeyPress
            // keeps the key from producing a character, and returning true tells the caller that
            // the key was consumed.
            if (key.KeyCode == Keys.F2 && this.btnCardReader.Visible)
            {
                key.SuppressKeyPress = true;
                this.BtnCardReader_Click(null, null);
                return true;
            }
            return false;
        }

        #endregion

        #region 私有方法区

        #region 重绘控件

        /// <summary>
        /// 重绘控件
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">事件数据</param>
        private void MemberPageUI_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the page becomes visible. With the reader button: 754 - 116 - 8 = 630
            // for its X, and the search width is 630 - 32 = 598, so it ends at 622, 8 px before
            // the button. Without it the width is 754 - 32 = 722, which ends 8 px before
            // create-card.
            if (this.Visible)
            {
                if (CommonBasicData.ReadMemberCardVisble)
                {
                    this.btnCardReader.Location = new Point(this.createCard.Location.X - this.btnCardReader.Width - 8, this.btnCardReader.Location.Y);
                    this.txtSearch.Width = this.btnCardReader.Location.X - 32;
                }
                else
                {
                    this.txtSearch.Width = this.createCard.Location.X - 32;
                }
            }
        }

        #endregion

        #region 设置按钮颜色

        /// <summary>
        /// 设置按钮颜色
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">事件数据</param>
        private void CreateCard_ThemeChanged(object sender, EventArgs e)
        {
            // Keeps the create-card button blue with white text after any theme change, including
            // the shortcut hint colour, which SetTheme does not set.
            this.createCard.BackColor = Color.FromArgb(112, 152, 241);
            this.createCard.ForeColor = Color.White;
            this.createCard.BorderColor = Color.Empty;
            this.createCard.ShortcutsTextColor = Color.White;
            this.createCard.ActiveBackColor = Color.Empty;
        }

        #endregion

        #region 文本框键盘事件

        /// <summary>
        /// 文本框键盘事件
        /// </summary>
        /// <param name="sender">文本框</param>
        /// <param name="e">键盘数据</param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // In card-read mode a reader types the card data as a fast burst of key events, and
            // this block rebuilds the text from them. A gap of more than 100 ms after an earlier
            // accepted key resets the box to its placeholder and clears the timestamp. The key
            // that arrived late is dropped, even if it is Enter.
            if (this._idCardRead)
            {
                var timeSpan = (DateTime.Now - this._oldReadCardDateTime).TotalMilliseconds;
                // The first key after a reset passes because the timestamp is DateTime.MinValue.
                // Example: keys at 0, 20 and 40 ms are appended; a key at 300 ms sees a 260 ms gap
                // and resets; the next key starts a new burst.
                if (timeSpan > 100 && this._oldReadCardDateTime != DateTime.MinValue)
                {
                    // 计算时间大于100毫秒，且_oldReadCardDateTime不为空，说明计数需要从0开始重新计数
                    this.txtSearch.ContentTextBox.Text = this.txtSearch.ContentTextBox.DefaultText;
                    this._oldReadCardDateTime = DateTime.MinValue;
                    return;
                }
                var str = e.KeyData.KeyCodeToStr();
                // Only single characters that are ASCII letters, digits or '=' are appended. Other
                // keys, such as Shift or Enter, add nothing but also do not refresh the timestamp.
                if (str.Length == 1 && new System.Text.RegularExpressions.Regex("^[A-Za-z0-9=]+$").IsMatch(str))
                {
                    this.txtSearch.ContentTextBox.Text += str;
                    this._oldReadCardDateTime = DateTime.Now;
                }
            }

            // Enter searches in both modes. In card-read mode the box and timestamp are reset
            // afterwards, so the next swipe starts from an empty buffer.
            if (e.KeyCode == Keys.Enter)
            {
                this.SearchButton_Click(sender, e);
                if (this._idCardRead)
                {
                    this.txtSearch.ContentTextBox.Text = this.txtSearch.ContentTextBox.DefaultText;
                    this._oldReadCardDateTime = DateTime.MinValue;
                }
            }
        }

        #endregion

        #region 执行查询会员

        /// <summary>
        /// 执行查询会员
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件数据</param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // A card-only setup without a reader cannot search at all and is refused before any
            // input is checked. The remaining checks run in order: non-empty text, network, then
            // search permission.
            if (CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard && CommonBasicData.CardReaderConfig == null)
            {
                MessageBoxEx.ShowWarning("会员信息只能刷卡查询，请配置读卡器");
                return;
            }
            if (!string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                if (!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                    return;
                }

                if (!UserPermission.PosRight_Member_Search)
                {
                    MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "会员查询(SearchButton_Click)");
                    return;
                }

                // Runs a fuzzy list search: not precise, no configured precise query, marks the
                // main cashier member for refresh, and offers to create a member when nothing
                // matches. A null result (cancelled or not found) leaves the page unchanged,
                // because SetMemberData ignores null.
                var selectMember = this.GetSelectMemberList(this.txtSearch.TextBoxText, false, false, true, true);
                this.SetMemberData(selectMember);
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "搜索框无内容，搜索信息无效");
            }
        }

        #endregion

        #region 自动读卡

        /// <summary>
        /// 自动读卡
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件数据</param>
        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            // Reads the card into the search box, then uses GetMemberInfo's exact lookup. Unlike
            // the Enter path, this refuses inactive members and store-limited members up front. A
            // reader exception is reported and nothing is looked up.
            try
            {
                this.txtSearch.TextBoxText = CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
                return;
            }
            this.GetMemberInfo();
        }

        #endregion

        #region 按钮办卡点击事件

        /// <summary>
        /// 按钮办卡点击事件
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">事件数据</param>
        private void CreateCard_Click(object sender, EventArgs e)
        {
            // Opening the create dialog from the button passes no card number, so the dialog
            // starts with an empty card field.
            this.CreateMember(string.Empty);
        }

        #endregion

        #region 会员清除信息事件

        /// <summary>
        /// 会员清除信息事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件数据</param>
        private void MOperation_ClearMemberInfo(object sender, EventArgs e)
        {
            // For ConsumeTallyCardForm the page is cleared at once, while the dialog is still
            // open. If that dialog then returns OK, SetMemberData shows form.MemberInfo again,
            // because the tag was not set. Any other form only sets the tag, and the clear happens
            // at the next SetMemberData call.
            if(sender is ConsumeTallyCardForm)
            {
                ClearMemberInfo();
            }
            else
            {
                this._clearMemberInfoTag = true;
            }
        }

        #endregion

        #region 执行操作会员方法

        //办卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCreateMeber")]
        private void KeyboardCreateMeber()
        {
            // The create-card button's designer ShortcutsKeyId matches this attribute, so the
            // button and its shortcut run the same flow.
            this.CreateCard_Click(null, null);
        }

        //储值
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberStored")]
        [OrdinaryMethod("Stored")]
        private void KeyboardMemberStored()
        {
            // The permission and member checks run here, and MemberStored repeats them under its
            // own method name. A null result means refused or cancelled, and nothing changes.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_Deposit, "会员储值(KeyboardMemberStored)")) return;
            var member = this.MemberStored(this._currentMember);
            if (member == null) return;
            this.SetMemberData(member);
            // _refreshMainMember holds the value from the last GetSelectMemberList call; the
            // page's own search sets it to true. After settlement, a cashier member that is
            // missing or has a different Id is replaced through ExecForMemberSelect. A matching
            // member is swapped for the fresh object.
            if (this._refreshMainMember && MessageBoxEx.ShowQuestion("储值成功，是否立即结算？"))
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ExecForSettlement);
                if (CommonBasicData.MemberPerson == null || CommonBasicData.MemberPerson.MemberUser.Id != member?.MemberUser.Id)
                {
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ExecForMemberSelect, member);
                }
                else
                {
                    CommonBasicData.MemberPerson = member;
                }
            }
        }

        //调账
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberAccount")]
        [OrdinaryMethod("Account")]
        private void KeyboardMemberAccount()
        {
            // Standard handler shape: gate through ShowSelectMemberTip, open a dialog seeded with
            // _currentMember, and on OK display the member the dialog returns. Cancel leaves the
            // page as it was.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyMoneyAndGivenMoney, "会员调账(KeyboardMemberAccount)")) return;
            var form = this.CreateFormObject<AccountUpdateForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //积分调整
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberIntegral")]
        [OrdinaryMethod("Integral")]
        private void KeyboardMemberIntegral()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyPoint, "积分调整(KeyboardMemberIntegral)")) return;
            var form = this.CreateFormObject<IntegralForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //积分兑换
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPointExchange")]
        [OrdinaryMethod("PointExchange")]
        private void KeyboardMemberPointExchange()
        {
            // The version check comes before the permission check, so a version 1000 install gets
            // the upgrade warning even without permission.
            if (!this.CheckCompanyVersion()) return;
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_IntegralConvert, "积分兑换(KeyboardMemberPointExchange)")) return;
            // The exchange plans are fetched for this member's Id, and the request blocks on
            // Result inside the loading form. A null or empty list stops with a tip before any
            // dialog is created.
            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<MemberIntegralConvertProductResponse>>, List<MemberIntegralConvertProductResponse>>
                    (null, IocService.NetworkRequestAsync<IMemberAPI, List<MemberIntegralConvertProductResponse>>(NetworkRequestEnum.GetMemberConvertProductList, this._currentMember.MemberUser.Id).Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无可用积分兑换方案");
                return;
            }
            var form = this.CreateFormObject<PointExchangeForm>();
            form.MemberInfo = this._currentMember;
            form.PointProductList = list;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //购买计次卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldBuy")]
        [OrdinaryMethod("WouldBuy")]
        private void KeyboardMemberWouldBuy()
        {
            // Counter-card plans are requested with the member Id plus an empty string and 0. An
            // empty result stops with a tip.
            if (!this.CheckCompanyVersion()) return;
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_BuyCounterCard, "购买计次卡(KeyboardMemberWouldBuy)")) return;

            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<BuyTallyCardsResponse>>, List<BuyTallyCardsResponse>>
                    (null, IocService.NetworkRequestAsync<IMemberAPI, List<BuyTallyCardsResponse>>(NetworkRequestEnum.GetCounterCardList, this._currentMember.MemberUser.Id, "", 0).Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无计次卡方案");
                return;
            }

            var form = this.CreateFormObject<BuyTallyCardForm>();
            form.MemberInfo = this._currentMember;
            form.TallyCardDatas = list;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //付费优惠券
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayCoupon")]
        [OrdinaryMethod("PayCoupon")]
        private void KeyboardMemberPayCoupon()
        {
            // The paid-coupon list request carries no member argument, so every member gets the
            // same list. A loaded, active and effective member is still required by the gate.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_PayCoupon, "付费优惠券(KeyboardMemberPayCoupon)")) return;

            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<PayCouponMasterResponse>>, List<PayCouponMasterResponse>>
                    (null, IocService.NetworkRequestAsync<IMemberAPI, List<PayCouponMasterResponse>>(NetworkRequestEnum.GetPayCouponList).Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无付费优惠券方案");
                return;
            }

            var form = this.CreateFormObject<PayCouponForm>();
            form.MemberInfo = this._currentMember;
            form.TallyCardDatas = list;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //礼品卡购买
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberPayGiftCard")]
        [OrdinaryMethod("PayGiftCard")]
        private void KeyboardMemberPayGiftCard()
        {
            // PayGiftCard is called with its default source, so the current member is kept and
            // passed to the dialog. A null result (no plans or cancelled) is ignored by
            // SetMemberData.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_PayGiftCard, "礼品卡购买(KeyboardMemberPayGiftCard)")) return;
            var member = this.PayGiftCard();
            this.SetMemberData(member);
        }

        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberGivePayGiftCard")]
        [OrdinaryMethod("GivePayGiftCard")]
        private void KeyboardMemberGivePayGiftCard()
        {
            // Uses the same purchase permission as buying gift cards, with a separate method name
            // for the permission message.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_PayGiftCard, "赠送礼品卡(KeyboardMemberGivePayGiftCard)")) return;
            var member = this.GivePayGiftCard();
            this.SetMemberData(member);
        }

        //消耗计次卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWouldConsume")]
        [OrdinaryMethod("WouldConsume")]
        private void KeyboardMemberWouldConsume()
        {
            // ConsumeTallyCardForm is the one dialog whose ClearMemberInfo event empties the page
            // at once. See MOperation_ClearMemberInfo.
            if (!this.CheckCompanyVersion()) return;
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_CounterCardManage, "计次卡管理(KeyboardMemberWouldConsume)")) return;

            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<TallyCardsResponse>>, List<TallyCardsResponse>>
                    (null, IocService.NetworkRequestAsync<IMemberAPI, List<TallyCardsResponse>>(NetworkRequestEnum.GetMemberCounterCardList, this._currentMember.MemberUser.Id, "", 0).Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无计次卡数据");
                return;
            }

            var form = this.CreateFormObject<ConsumeTallyCardForm>();
            form.MemberInfo = this._currentMember;
            form.TallyCardDatas = list;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }
        

        //挂账还款
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCreditRepay")]
        [OrdinaryMethod("CreditRepay")]
        private void KeyboardMemberCreditRepay()
        {
            if (!this.CheckCompanyVersion()) return;
            // Enterprise builds go on only while the CreditRepay button is visible; other builds
            // go on only as the Cas/Dis version. Any other case returns with no message. Because
            // of the short circuit, the Controls lookup runs only on enterprise builds.
            if (!CommonBasicData.IsEnterpriseVer || this.panelDownBar.Controls["CreditRepay"].Visible == false)
            {
                if (CommonBasicData.IsCasOrDisVer == false) return;
            }
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_MemberCreditRepay, "挂账还款(KeyboardMemberCreditRepay)")) return;

            // Nothing to repay when there is no credit line or none of it is used. Example: Credit
            // 500 and LeftCredit 500 give a difference of 0, so a tip is shown. LeftCredit 320
            // leaves 180 owing, and the dialog opens.
            if (this._currentMember.MemberUser.Credit == 0 || Math.Abs(this._currentMember.MemberUser.Credit - this._currentMember.MemberUser.LeftCredit) == 0)
            {
                MessageBoxEx.ShowCommonTip(this, "当前会员无需挂账还款");
                return;
            }
            var form = this.CreateFormObject<CreditRepayForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //商品寄存
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductRegister")]
        [OrdinaryMethod("ProductRegister")]
        private void KeyboardMemberProductRegister()
        {
            if (!this.CheckCompanyVersion()) return;
            if (!CommonBasicData.IsEnterpriseVer || this.panelDownBar.Controls["ProductRegister"].Visible == false)
            {
                if (CommonBasicData.IsCasOrDisVer == false) return;
            }
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_MemberDepositStore, "商品寄存(KeyboardMemberProductRegister)")) return;

            var form = this.CreateFormObject<ProductRegisterForm>();
            form.MemberInfo = this._currentMember;
            // Unlike most handlers, the member is refreshed from the dialog whether or not it
            // returned OK. OK only adds the success tip.
            if (form.ShowDialog() == DialogResult.OK)
            {
                MessageBoxEx.ShowCommonTip(this, "商品寄存成功");
            }
            this.SetMemberData(form.MemberInfo);
        }

        //商品取货
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberProductExtract")]
        [OrdinaryMethod("ProductExtract")]
        private void KeyboardMemberProductExtract()
        {
            if (!this.CheckCompanyVersion()) return;
            if (!CommonBasicData.IsEnterpriseVer || this.panelDownBar.Controls["ProductExtract"].Visible == false)
            {
                if (CommonBasicData.IsCasOrDisVer == false) return;
            }
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_MemberDepositOutStore, "取货(KeyboardMemberProductExtract)")) return;

            var form = this.CreateFormObject<ProductExtractForm>();
            form.MemberInfo = this._currentMember;
            // Same refresh-regardless pattern as product register. OK adds a pickup success tip.
            if (form.ShowDialog() == DialogResult.OK)
            {
                MessageBoxEx.ShowCommonTip(this, "商品取货成功");
            }
            this.SetMemberData(form.MemberInfo);
        }

        //寄存明细
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberDepositDetail")]
        [OrdinaryMethod("DepositDetail")]
        private void KeyboardMemberDepositDetail()
        {
            if (!this.CheckCompanyVersion()) return;
            if (!CommonBasicData.IsEnterpriseVer || this.panelDownBar.Controls["DepositDetail"].Visible == false)
            {
                if (CommonBasicData.IsCasOrDisVer == false) return;
            }
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_MemberClientDepositDetails, "寄存明细(KeyboardMemberDepositDetail)")) return;

            var form = this.CreateFormObject<MemberDepositDetailForm>();
            form.MemberInfo = this._currentMember;
            // Here an OK result returns without refreshing, and only other results pass
            // form.MemberInfo to SetMemberData.
            if (form.ShowDialog() == DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //级别调整
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberLevel")]
        [OrdinaryMethod("Level")]
        private void KeyboardMemberLevel()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyCardTypeAndLevel, "级别调整(KeyboardMemberLevel)")) return;
            // Stops when the types or levels cannot be loaded, or when every type was pruned for
            // lacking levels. In that last case no message is shown.
            if (!this.GetMemberTypeAndLevel(out List<MemberCardTypeEntity> types, out List<MemberCardTypeLevelEntity> levels)) return;
            var form = this.CreateFormObject<LevelForm>();
            form.MemberInfo = this._currentMember;
            form.MemberCardTypes = types;
            form.MemberCardLevels = levels;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //修改信息
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdataInfo")]
        [OrdinaryMethod("UpdataInfo")]
        private void KeyboardMemberUpdataInfo()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyMemberInfo, "修改信息(KeyboardMemberUpdataInfo)")) return;

            // ShowSelectMemberTip has already ensured a member, so the null test always passes
            // here. With the setting on, members who joined at a different store than this POS's
            // store are refused.
            if (_currentMember != null && _currentMember.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId && CommonBasicData.ServerConfig.OnlyModifyOurMemberInformation)
            {
                MessageBoxEx.ShowCommonTip(this, "只能修改本店入会会员");
                return;
            }

            var form = this.CreateFormObject<UpdateMemberInfoForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //变更会员有效期
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdateEffectiveDate")]
        [OrdinaryMethod("UpdateEffectiveDate")]
        private void KeyboardMemberUpdateEffectiveDate()
        {
            // A MemberEffectiveDate of 0 stands for a long-term card and is refused before the
            // permission check. With no member loaded, the null-conditional gives null, which is
            // not 0, so control falls through to the gate, which then asks for a search.
            if (this._currentMember?.MemberUser.MemberEffectiveDate == 0)
            {
                MessageBoxEx.ShowWarning("会员卡类型为长期有效，不可操作");
                return;
            }
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyCardEffectiveDate, "变更会员有效期(KeyboardMemberUpdateEffectiveDate)")) return;

            var form = this.CreateFormObject<UpdateEffectiveDateForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //修改密码
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberUpdatePassword")]
        [OrdinaryMethod("UpdatePassword")]
        private void KeyboardMemberUpdatePassword()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ModifyCardPassword, "修改密码(KeyboardMemberUpdatePassword)")) return;

            var form = this.CreateFormObject<UpdatePasswordForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //重置密码
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberResetPassword")]
        [OrdinaryMethod("ResetPassword")]
        private void KeyboardMemberResetPassword()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ResetCardPassword, "重置密码(KeyboardMemberResetPassword)")) return;

            var form = this.CreateFormObject<ResetPasswordForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //启停会员卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCardOnOff")]
        [OrdinaryMethod("CardOnOff")]
        private void KeyboardMemberCardOnOff()
        {
            // Uses its own checks instead of ShowSelectMemberTip, because that method rejects
            // inactive members and would block turning a stopped card back on. It also skips the
            // effective-state check. Only permission, network and a loaded member are required.
            if (!UserPermission.PosRight_Member_ChangeIsActive)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "启/停会员卡(KeyboardMemberCardOnOff)");
                return;
            }
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                return;
            }
            if (_currentMember == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先查询会员");
                return;
            }
            var form = this.CreateFormObject<OnOffCardForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            // If the toggle deactivated the cashier's selected member, SetMemberData also clears
            // that global selection.
            this.SetMemberData(form.MemberInfo);
        }

        //会员退卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberCancelCard")]
        [OrdinaryMethod("CancelCard")]
        private void KeyboardMemberCancelCard()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_ReturnCard, "会员退卡(KeyboardMemberCancelCard)")) return;

            var form = this.CreateFormObject<CancelMemberCardForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //消费明细
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberPayDetail")]
        [OrdinaryMethod("MemberPayDetail")]
        private void KeyboardMemberPayDetail()
        {
            // Detail and maintenance method names appear in ShowSelectMemberTip's allow-list, so
            // expired or not-yet-effective members can still be viewed. The name must match the
            // list entry character for character.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_TransactionDetail, "消费明细(KeyboardMemberPayDetail)")) return;

            var form = this.CreateFormObject<MemberPayDetailForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }
        
        //计次卡消费明细
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCounterCardTradeDetail")]
        [OrdinaryMethod("CounterCardTradeDetail")]
        private void KeyboardCounterCardTradeDetail()
        {
            // Standard gate and dialog; the method name is not in the allow-list, so members that
            // are not yet effective or are expired are refused.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_CounterCardTradeDetail, "计次卡消费明细(KeyboardCounterCardTradeDetail)")) return;

            var form = this.CreateFormObject<MemberCounterCardTradeDetailForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }
        
        //礼品卡消费明细
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardTradeDetail")]
        [OrdinaryMethod("GetGiftCardTradeDetail")]
        private void KeyboardGiftCardTradeDetail()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_GiftCardTradeDetail, "礼品卡消费明细(KeyboardGiftCardTradeDetail)")) return;

            var form = this.CreateFormObject<MemberGiftCardTradeDetailForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //优惠券绑定
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardCouponBindMember")]
        [OrdinaryMethod("CouponBind")]
        private void KeyboardCouponBindMember()
        {
            // Coupon binding follows the standard shape. The dialog works from _currentMember, and
            // its returned member replaces the display on OK.
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_CouponBindMember, "优惠券绑定(KeyboardCouponBindMember)")) return;

            var form = this.CreateFormObject<CouponBindForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //礼品卡绑定会员
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardGiftCardBindMember")]
        [OrdinaryMethod("GiftCardBind")]
        private void KeyboardGiftCardBindMember()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_GiftCardBindMember, "礼品卡绑定(KeyboardGiftCardBindMember)")) return;

            var form = this.CreateFormObject<GiftCardBindForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        //会员标签
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberMemberLabel")]
        [OrdinaryMethod("MemberLabel")]
        private void KeyboardMemberMemberLabel()
        {
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_MemberLabel, "会员标签(KeyboardMemberMemberLabel)")) return;

            var form = this.CreateFormObject<SelectMemberLabelsForm>();
            // The dialog is seeded from the label control's AllConetnt rather than from
            // _currentMember.MemberLabels.
            form.MemberLabels = this.lblMemberLabels.AllConetnt;
            if (form.ShowDialog() != DialogResult.OK) return;

            MemberPersonEntity newMember = null;
            // The selected labels are sent for this member's Id. A null reply stops silently. The
            // log line is written before _currentMember is replaced, so it names the record as it
            // was before the edit.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                newMember = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.EditMemberLabel, this._currentMember.MemberUser.Id, form.SelectMemberLabels).Result;
            });
            if (newMember == null) return;
            LogLibrary.DebugLoggerWrite($"会员标签操作成功", $"会员({this._currentMember.Id}){this._currentMember.PersonName}会员标签操作成功：{string.Join("，", form.SelectMemberLabels.Select(l => l.Name))}");
            this._currentMember = newMember;
            this.SetMemberData(this._currentMember);
        }

        //写卡
        [KeyboardMethod("CalmebexMemberPage.CalmebexMemberPageContentUI.KeyboardMemberWriteCard")]
        [OrdinaryMethod("WriteCard")]
        private void KeyboardMemberWriteCard()
        {
            // The WriteCard button must exist, since the lookup is by name. It is visible only
            // when a reader is configured, which also guarantees CardReaderConfig is non-null on
            // the next line. This handler skips ShowSelectMemberTip, so the dialog can receive a
            // null MemberInfo.
            if (!this.panelDownBar.Controls["WriteCard"].Visible) return;
            // Readers configured as the common ID-card type cannot write, which is decided by
            // comparing the device name with the enum name.
            if (CommonBasicData.CardReaderConfig.DeviceName.Equals(CardReaderTypeEnum.COMMON_ID_CARD.ToString()))
            {
                MessageBoxEx.ShowCommonTip(this, "ID卡禁止写卡");
                return;
            }
            if (!UserPermission.PosRight_Member_WriteCard)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "写卡(KeyboardMemberWriteCard)");
                return;
            }
            var form = this.CreateFormObject<WriteCardForm>();
            form.MemberInfo = this._currentMember;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.SetMemberData(form.MemberInfo);
        }

        #endregion

        #region 创建子窗口对象

        /// <summary>
        /// 创建子窗口对象
        /// </summary>
        /// <typeparam name="T">窗口类型</typeparam>
        /// <returns>对象</returns>
        private T CreateFormObject<T>() where T : Form, new()
        {
            // Every operation dialog made here is wired to MOperation_ClearMemberInfo if it
            // implements IClearMemberInfoOperation. CreateMemberCardForm and
            // SelectMemberPersonForm are created with new directly, so they never trigger that
            // clear.
            var form = new T();
            if (form is IClearMemberInfoOperation operation)
            {
                operation.ClearMemberInfo += this.MOperation_ClearMemberInfo;
            }
            return form;
        }

        #endregion

        #region 清空页面

        /// <summary>
        /// 清空页面
        /// </summary>
        private void ClearMemberInfo()
        {
            // Dropping the tag first lets the next SetMemberData display again. Nulling
            // _currentMember makes ShowSelectMemberTip refuse every gated operation until a new
            // search succeeds.
            this._clearMemberInfoTag = false;
            this._currentMember = null;
            this.lblMemberCardId.TextContent = "-";
            this.lblUserName.TextContent = "-";
            this.lblSex.TextContent = "-";
            this.lblPhone.TextContent = "-";
            this.lblType.TextContent = "-";
            this.lblState.TextContent = "-";
            this.stateIcon.Visible = false;
            this.lblMemberLabels.TextContent = "-";
            this.lblCustom1.TextContent = "-";
            this.lblCustom2.TextContent = "-";
            this.lblCustom3.TextContent = "-";
            this.lblConsumeCount.TextContent = "-";
            this.lblMoney.TextContent = "-";
            this.lblPoint.TextContent = "-";
            this.lblBirthday.TextContent = "-";
            this.lblEffectiveDateString.TextContent = "-";
            this.lblCouponNumber.TextContent = "-";
            this.lblWouldNumber.TextContent = "-";
            this.lblGiftCardNumber.TextContent = "-";
            this.lblLeftCredit.TextContent = "-";
            // The credit line is hidden again; SetMemberData shows it only on enterprise builds.
            this.lblLeftCredit.Visible = false;

            // Resets the toggle caption to the neutral text. The lookup yields null when the
            // CardOnOff button was not created, and then this step is skipped.
            if ((this.panelDownBar.Controls["CardOnOff"] as CommonPanel) is CommonPanel menu)
            {
                menu.TextContent = "启/停会员卡";
            }

            //搜索框初始化
            this.txtSearch.ContentTextBox.Text = this.txtSearch.ContentTextBox.DefaultText;
            // Restores the placeholder and focus, so typing or a card swipe lands in the search
            // box straight away.
            this.txtSearch.ContentTextBox.Focus();
        }

        #endregion

        #region 通过会员ID，设置右侧会员信息

        /// <summary>
        /// 通过会员ID，设置右侧会员信息
        /// </summary>
        /// <param name="member">会员信息</param>
        private void SetMemberData(MemberPersonEntity member)
        {
            // A pending clear from a dialog takes priority: the page is emptied and the member
            // passed in is not shown, so _currentMember ends up null.
            if (this._clearMemberInfoTag)
            {
                this.ClearMemberInfo();
                return;
            }
            // Null or non-member records change nothing. The previous member, labels and search
            // text all stay.
            if (member == null || member.IsMemberUser == false) return;
            this.lblMemberCardId.TextContent = CommonProcess.HideKeyInfoString(member.MemberUser.CardNumber, false);
            this.lblUserName.TextContent = member.PersonName;

            string sex = "未知";
            // Gender 2 shows 男 and 3 shows 女; any other value keeps 未知.
            switch (member.Gender)
            {
                case 2:
                    sex = "男";
                    break;
                case 3:
                    sex = "女";
                    break;
            }
            this.lblSex.TextContent = sex;
            this.lblPhone.TextContent = CommonProcess.HideKeyInfoString(member.PersonPhone, true);
            // A missing card type or level throws inside the concatenation. The exception is
            // logged, and lblType keeps the text it already had, which may belong to the previous
            // member.
            try
            {
                this.lblType.TextContent = member.MemberUser.MemberCardType.Name + "-" + member.MemberUser.MemberCardTypeLevel.LevelName;
            }
            catch (System.Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("设置会员类别/等级信息时发生异常。", ex);
            }
            this.lblState.TextContent = member.IsActive ? "启用" : "停用";
            this.stateIcon.Visible = true;
            // Icon choice: an inactive member gets the disabled image. An active member with
            // ComeIntoForceState 1 gets the invalid image, 2 gets the stale-dated image, and any
            // other value gets the in-use image.
            if (member.IsActive)
            {
                var stateImage = "";
                switch (member.MemberUser.ComeIntoForceState)
                {
                    case 1:
                        stateImage = "member_state_invalid";
                        break;
                    case 2:
                        stateImage = "member_state_staledated";
                        break;
                    default:
                        stateImage = "member_state_startusing";
                        break;
                }
                this.stateIcon.Icon = this.Theme.GetResToImage(stateImage);
            }
            else
            {
                this.stateIcon.Icon = this.Theme.GetResToImage("member_state_disable");
            }
            // Labels are shown as [code]name and joined with the theme's special separator
            // setting.
            this.lblMemberLabels.TextContent = string.Join(this.Theme.GetResToSetting("app_special_separator"), member.MemberLabels.Select(l => "[" + l.Code + "]" + l.Name));
            this.lblCustom1.TextContent = member.CustomProperty1;
            this.lblCustom2.TextContent = member.CustomProperty2;
            this.lblCustom3.TextContent = member.CustomProperty3;
            this.lblSalesAssociate.TextContent = member.SalesAssociateName;
            // "0.##" drops trailing zeros (12.50 shows as 12.5, 3 as 3). The balance adds the cash
            // and given amounts with two decimals: 100 + 20.5 shows as 120.50.
            this.lblConsumeCount.TextContent = member.ConsumeCount.ToString("0.##");
            this.lblMoney.TextContent = (member.MemberUser.LeftMoney + member.MemberUser.LeftGivenMoney).ToString("0.00");
            this.lblPoint.TextContent = member.MemberUser.LeftPoint.ToString("0.##");
            this.lblBirthday.TextContent = member.Birthday.ToString("yyyy-MM-dd");
            this.lblEffectiveDateString.TextContent = member.MemberUser.EffectiveDateString;
            this.lblLeftCredit.TextContent = member.MemberUser.LeftCredit.ToString("0.##");
            // The credit line is shown only on enterprise builds; its text is still filled in on
            // all builds.
            this.lblLeftCredit.Visible = CommonBasicData.IsEnterpriseVer;

            // Sets the toggle caption to the action available now: 停用会员 for an active member, 启用会员
            // for a stopped one. GetOperationButton below resolves the same control, so the second
            // block writes the same text again.
            if (this.panelDownBar.Controls.ContainsKey(ModelTypeEnum.CardOnOff.ToString()))
            {
                var menuPanel = this.panelDownBar.Controls[ModelTypeEnum.CardOnOff.ToString()] as CommonPanel;
                if (menuPanel != null)
                {
                    menuPanel.TextContent = "停用会员";
                    if (!member.IsActive)
                        menuPanel.TextContent = "启用会员";
                    menuPanel.Invalidate();
                }
            }
            var cardPanel = GetOperationButton(ModelTypeEnum.CardOnOff);
            if (cardPanel != null)
            {
                cardPanel.TextContent = "停用会员";
                if (!member.IsActive)
                    cardPanel.TextContent = "启用会员";
                cardPanel.Invalidate();
            }
            this.lblCouponNumber.TextContent = member.CouponNumber.ToString("0.##");
            this.lblWouldNumber.TextContent = member.CounterCardNumber.ToString("0.##");
            this.lblGiftCardNumber.TextContent = member.GiftCardNumber.ToString("0.##");

            // _currentMember changes only after the member has been displayed, so rejected or null
            // input leaves the previous selection in place.
            this._currentMember = member;

            // Keeps the cashier's selected member in sync. A matching Id replaces the global with
            // the fresh object. If the member is now inactive, the global is cleared and
            // ExecForMemberSelect is called with null.
            if (CommonBasicData.MemberPerson != null && _currentMember != null)
            {
                if (CommonBasicData.MemberPerson.MemberUser.Id == _currentMember.MemberUser.Id)
                {
                    CommonBasicData.MemberPerson = _currentMember;
                    if (!_currentMember.IsActive)
                    {
                        CommonBasicData.MemberPerson = null;
                        CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ExecForMemberSelect, CommonBasicData.MemberPerson);
                    }
                }
            }
            // The search text is cleared only after a successful display; failed lookups keep what
            // was typed.
            this.txtSearch.TextBoxText = string.Empty;
        }

        #endregion

        #region 获取当前会员级别和类型

        /// <summary>
        /// 获取当前会员级别和类型
        /// </summary>
        /// <returns>是否获取成功</returns>
        private bool GetMemberTypeAndLevel(out List<MemberCardTypeEntity> mTypes, out List<MemberCardTypeLevelEntity> mLevels)
        {
            // Types and levels are fetched inside the loading form, and the level request is
            // skipped when no types came back. The out lists are set to empty lists before any
            // check, so callers never get null even when false is returned.
            List<MemberCardTypeEntity> types = null;
            List<MemberCardTypeLevelEntity> levels = null;

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                types = IocService.NetworkRequestAsync<IMemberAPI, List<MemberCardTypeEntity>>(NetworkRequestEnum.GetMemberCardTypes).Result;
                if (types == null || types.Count <= 0) return;
                levels = IocService.NetworkRequestAsync<IMemberAPI, List<MemberCardTypeLevelEntity>>(NetworkRequestEnum.GetMemberCardTypeLevels).Result;
            });

            mTypes = new List<MemberCardTypeEntity>();
            mLevels = new List<MemberCardTypeLevelEntity>();
            if (types == null || types.Count <= 0)
            {
                MessageBoxEx.ShowWarning("未获取到会员卡类别信息", "请查看服务器是否创建或分配到此机构");
                return false;
            }
            if (levels == null || levels.Count <= 0)
            {
                MessageBoxEx.ShowWarning("未获取到会员卡等级信息", "请查看服务器是否创建或分配到此机构");
                return false;
            }

            // Drops card types that have no level. Walking backwards keeps RemoveAt from skipping
            // the element that shifts into the freed slot. Example: types A, B and C with levels
            // only for A and C leave [A, C] and return true.
            for (int i = types.Count - 1; i >= 0; i--)
            {
                var tId = types[i].Id;
                if (!levels.Any(l => l.MemberCardTypeId == tId))
                {
                    types.RemoveAt(i);
                }
            }
            mTypes = types;
            mLevels = levels;
            return types.Count > 0;
        }

        #endregion

        #region 用户权限验证

        /// <summary>
        /// 用户权限验证
        /// </summary>
        /// <param name="userPermission">用户权限</param>
        /// <param name="methodName">方法名称</param>
        /// <returns>是否比验证通过</returns>
        private bool ShowSelectMemberTip(bool userPermission, string methodName)
        {
            // Gate order: permission, network, a loaded member, an active member, then the
            // effective state. Each failure shows its own message and returns false.
            if (!userPermission)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), methodName);
                return false;
            }
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                return false;
            }
            if (_currentMember == null)
            {
                MessageBoxEx.ShowCommonTip(this, "请先查询会员");
                return false;
            }
            if (!_currentMember.IsActive)
            {
                MessageBoxEx.ShowCommonTip(this, "会员已停用，禁止操作");
                return false;
            }
            // Operations listed here may run for members whose ComeIntoForceState is not 0.
            // Matching is exact on the methodName text, so a caller using a different label, such
            // as 会员储值(MemberStored), is not covered.
            var funcArray = new List<string> { "挂账还款(KeyboardMemberCreditRepay)", "消费明细(KeyboardMemberPayDetail)", "修改信息(KeyboardMemberUpdataInfo)", "启/停会员卡(KeyboardMemberCardOnOff)", "会员标签(KeyboardMemberMemberLabel)", "修改密码(KeyboardMemberUpdatePassword)", "重置密码(KeyboardMemberResetPassword)", "变更会员有效期(KeyboardMemberUpdateEffectiveDate)", "寄存明细(KeyboardMemberDepositDetail)" };
            if (_currentMember?.MemberUser.ComeIntoForceState != 0 && !funcArray.Any(c => c.Equals(methodName)))
            {
                // State 1 is reported as 未生效; every other non-zero state is reported as 已过期.
                MessageBoxEx.ShowWarning($"会员{(_currentMember?.MemberUser.ComeIntoForceState == 1 ? "未生效" : "已过期")}，禁止使用");
                return false;
            }
            return true;
        }

        #endregion

        #region 功能对象

        /// <summary>
        /// 功能对象
        /// </summary>
        /// <param name="mType">操作类型</param>
        /// <returns>功能对象</returns>
        private CommonPanel GetOperationButton(ModelTypeEnum mType)
        {
            // Returns the bottom-bar button for an operation, or null when it was never created or
            // is not a CommonPanel.
            var name = mType.ToString();
            if (this.panelDownBar.Controls.ContainsKey(name))
            {
                if ((this.panelDownBar.Controls[name] as CommonPanel) is CommonPanel panel)
                {
                    return panel;
                }
            }
            return null;
        }

        #endregion

        #region 会员信息

        /// <summary>
        /// 会员信息
        /// </summary>
        private void GetMemberInfo()
        {
            // Exact single-record lookup with the current search text, used after a card read.
            // Inactive members are refused here, although the typed search path would still
            // display them.
            if (string.IsNullOrEmpty(this.txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入会员卡号");
                return;
            }
            MemberPersonEntity mPerson = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                mPerson = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, this.txtSearch.TextBoxText).Result;
            });
            if (mPerson == null)
            {
                MessageBoxEx.ShowCommonTip(this, "没有查询到会员信息");
                return;
            }

            if (!mPerson.IsActive)
            {
                MessageBoxEx.ShowMessage("当前会员已经停用，请启用后重试");

                return;
            }

            //对会员等级是否限制所有门店进行判断
            if (mPerson.MemberUser.MemberCardType.StoreLimitMode == 2 && mPerson.MemberUser.JoinStoreId != CommonBasicData.PosBindInfo.StoreId)
            {
                MessageBoxEx.ShowMessage("当前会员只能在入会店铺消费");

                return;
            }

            this.SetMemberData(mPerson);
            // The log reads _currentMember, which SetMemberData has just set to mPerson.
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "会员功能模块界面的会员卡储值查询了会员信息", "会员卡号：" + _currentMember.MemberUser.CardNumber + "，会员名称：" + _currentMember.PersonName);
        }

        #endregion

        #region 披露方法

        #region 选择会员

        /// <summary>
        /// 选择会员
        /// </summary>
        /// <param name="keyword">关键字</param>
        /// <param name="precise">是否精确查询</param>
        /// <param name="refreshMainMember">是否主页会员数据刷新</param>
        /// <param name="createMember">没有查询到会员时显示创建会员</param>
        /// <returns>会员</returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ExecForMemberSelectList)]
        private MemberPersonEntity GetSelectMemberList(string keyword, bool precise, bool isConfigPreciseQuery, bool refreshMainMember, bool createMember)
        {
            // Other modules can call this through ExecForMemberSelectList. refreshMainMember is
            // stored for KeyboardMemberStored's later settlement prompt.
            this._refreshMainMember = refreshMainMember;
            MemberPersonEntity memberUser = null;
            MemberPersonEntitys members = new MemberPersonEntitys();

            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The configured precise query applies only when the caller allows it and the
                // local MemberPreciseQuery option is selected. It then does one exact lookup and
                // skips the list search entirely.
                if (isConfigPreciseQuery && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MemberPreciseQuery").IsSelected)
                {
                    memberUser = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, keyword).Result;
                    return;
                }
                if (precise)
                {
                    // Both list requests trim the keyword and pass 0 and 1000. Exactly one hit
                    // triggers a second request for the full record by its Id.
                    members = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntitys>(NetworkRequestEnum.GetPreciseMemberList4Tc, keyword.Trim(), 0, 1000).Result;
                }
                else
                {
                    members = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntitys>(NetworkRequestEnum.GetMemberList, keyword.Trim(), 0, 1000).Result;
                }
                if (members.TotalCount == 1)
                {
                    memberUser = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, members.Items[0].Id.ToString()).Result;
                }
            });
            // A single resolved member is returned without showing the selection dialog.
            if (memberUser != null) return memberUser;

            // No hits: with createMember, the operator may add a member. The untrimmed keyword
            // then becomes the prefilled card number in the create dialog.
            if (members == null || members.TotalCount <= 0)
            {
                if (createMember)
                {
                    if (MessageBoxEx.ShowMessageDetail(MessageTypeEnum.WarningConfirm, "没有查询到当前会员信息，是否新增？", string.Empty, null, true, "取消(Esc)", true, "新增(Enter)", 0) == true)
                    {
                        return this.CreateMember(keyword);
                    }
                }
                return null;
            }

            // Several hits, or one hit whose detail fetch returned null, open the picker. The
            // picked list item is returned as is, without the full-record fetch used for a single
            // hit.
            var form = new SelectMemberPersonForm { MemberList = members.Items };
            if (form.ShowDialog() != DialogResult.OK)
                return null;
            return form.SelectMember;
        }

        #endregion

        #region 会员储值

        /// <summary>
        /// 会员储值
        /// </summary>
        /// <param name="member">会员</param>
        /// <returns>会员</returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ExecForMemberStored)]
        private MemberPersonEntity MemberStored(MemberPersonEntity member)
        {
            // _currentMember is replaced before the gate, so callers from other modules are
            // checked against their own member. The page's stored member changes even when the
            // check then fails.
            this._currentMember = member;
            if (!this.ShowSelectMemberTip(UserPermission.PosRight_Member_Deposit, "会员储值(MemberStored)")) return null;
            var form = this.CreateFormObject<StoredForm>();
            form.MemberInfo = member;
            if (form.ShowDialog() != DialogResult.OK) return null;
            return form.MemberInfo;
        }

        #endregion

        #region 创建会员

        /// <summary>
        /// 创建会员
        /// </summary>
        /// <param name="memberCard">会员卡</param>
        /// <returns>会员</returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ExecForMemberCreate)]
        private MemberPersonEntity CreateMember(string memberCard)
        {
            // Checks network and create permission, loads types and levels, and opens the create
            // dialog with the given card text. Cancel at any step returns null.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));
                return null;
            }

            if (!UserPermission.PosRight_Member_CreateCard)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("permission_tip_string"), "会员创建(CreateCard_Click)");
                return null;
            }

            if (!this.GetMemberTypeAndLevel(out List<MemberCardTypeEntity> types, out List<MemberCardTypeLevelEntity> levels)) return null;

            var form = new CreateMemberCardForm { InputMemberCardString = memberCard, MemberCardTypes = types, MemberCardLevels = levels };
            if (form.ShowDialog() != DialogResult.OK)
                return null;

            #region 设置当前会员数据

            // The new member is displayed and becomes _currentMember, which KeyboardMemberStored
            // relies on if the follow-up deposit is accepted.
            this.SetMemberData(form.MemberInfo);

            #endregion

            //创建后续会员操作
            if (UserPermission.PosRight_Member_Deposit)
            {
                // The deposit offer appears only for operators allowed to deposit. Accepting runs
                // the full deposit flow, including its settlement prompt, which depends on
                // _refreshMainMember.
                if (MessageBoxEx.ShowQuestion("办卡成功，是否立即储值？"))
                {
                    this.KeyboardMemberStored();
                }
            }
            // Returns _currentMember rather than form.MemberInfo, so the caller receives the
            // member after any deposit, or null if a dialog asked for the page to be cleared.
            return this._currentMember;
        }

        #endregion

        #region 礼品卡购买_应收调用

        /// <summary>
        /// 礼品卡购买_应收调用
        /// </summary>
        /// <returns>会员信息</returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ExecForPayGiftCard)]
        private MemberPersonEntity PayGiftCard(string soureceType = "")
        {
            // Called with "Cashier", the page's member is dropped, so the dialog receives a null
            // MemberInfo. The method has no permission or network check of its own; the page's
            // handler runs ShowSelectMemberTip before calling it.
            if(soureceType == "Cashier")
            {
                this._currentMember = null;
            }

            // An empty or null plan list stops with a tip, and null is returned.
            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<PayGiftCardSlnResponse>>, List<PayGiftCardSlnResponse>>
                    (null, IocService.NetworkRequestAsync<IGiftCardAPI, List<PayGiftCardSlnResponse>>(NetworkRequestEnum.GetGiftCardList).Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无购买礼品卡方案");
                return null;
            }

            var form = this.CreateFormObject<PayGiftCardForm>();
            form.MemberInfo = this._currentMember;
            form.TallyCardDatas = list;
            if (form.ShowDialog() != DialogResult.OK) return null;
            return form.MemberInfo;
        }

        /// <summary>
        /// 赠送礼品卡_应收调用
        /// </summary>
        /// <returns>会员信息</returns>
        [ZalneVioCommonMethod(ZalneVioCommonMethodTypeEnum.ExecForGivePayGiftCard)]
        private MemberPersonEntity GivePayGiftCard(string soureceType = "")
        {
            // Same source rule as PayGiftCard. The gift cards come from GetGiftCardMaster with an
            // empty filter string.
            if (soureceType == "Cashier")
            {
                this._currentMember = null;
            }

            var list = LoadingWaitForm.ShowLoadingForm(() =>
            {
                return Tuple.Create<Func<List<GiftCardMasterDto>>, List<GiftCardMasterDto>>
                    (null, IocService.NetworkRequestAsync<IGiftCardAPI, List<GiftCardMasterDto>>(NetworkRequestEnum.GetGiftCardMaster, "").Result);
            });
            if (list == null || list.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "无可用礼品卡");
                return null;
            }

            var form = this.CreateFormObject<GivePayGiftCardForm>();
            form.MemberInfo = this._currentMember;
            form.GiftCardDatas = list;
            if (form.ShowDialog() != DialogResult.OK) return null;
            return form.MemberInfo;
        }

        #endregion

        #region 企业版检查公司版本

        /// <summary>
        /// CompanyVersion 1000 is refused with an upgrade warning. The bar still shows the
        /// register, extract and detail buttons for 1000, so their handlers end here.
        /// </summary>
        private bool CheckCompanyVersion()
        {
            if (CommonBasicData.PosBindInfo.CompanyVersion == 1000)
            {
                MessageBoxEx.ShowWarning("当前版本暂不支持，请联系代理商升级版本！");
                return false;
            }
            return true;
        }

        #endregion

        #endregion



        #endregion

        #endregion



    }
}
