namespace ZalneVio.CashierPlugin
{
    using ZalneVio.Controls;
    using ZalneVio.CommonData;
    using ZalneVio.CommonEntitys;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// 收银界面功能键控件
    /// </summary>
    public class OperationButtonsControl : CommonPanel
    {
        #region 属性

        #region 翻页按钮
        /// <summary>
        /// 翻页按钮
        /// </summary>
        public DirectionPageButton PageButton { get; set; }
        #endregion

        #region 挂单
        /// <summary>
        /// 挂单
        /// </summary>
        public CashierPageShortcutsButton HangUpButton { get; set; }
        #endregion

        #region 整单取消
        /// <summary>
        /// 整单取消
        /// </summary>
        public CashierPageShortcutsButton ClearShoppingCartButton { get; set; }
        #endregion

        #region 更多功能
        /// <summary>
        /// 更多功能
        /// </summary>
        public CashierPageShortcutsButton MoreButton { get; set; }
        #endregion

        #endregion

        #region 构造方法
        /// <summary>
        /// 初始化收银功能按钮控件
        /// </summary>
        public OperationButtonsControl()
        {
            this.InitControl();

            this.InitEvent();
        }
        #endregion

        #region 初始化界面
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            #region 翻页按钮
            this.PageButton = new DirectionPageButton();
            this.PageButton.Radius = 8;

            //上一页
            this.PageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Left;
            this.PageButton.PageUpButton.SetControlTheme(this.PageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);

            //下一页
            this.PageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Right;
            this.PageButton.PageDownButton.SetControlTheme(this.PageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);

            this.Controls.Add(this.PageButton);
            #endregion

            #region 挂单
            this.HangUpButton = new CashierPageShortcutsButton();
            this.HangUpButton.Radius = 8;
            this.HangUpButton.AutoGTextPoint = false;
            this.HangUpButton.MouseEnterBackColorChange = true;
            this.HangUpButton.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.HangUpButton.ForeColor = Color.FromArgb(77, 77, 77);
            this.HangUpButton.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardHangup";
            this.HangUpButton.TextContent = "挂单";

            this.Controls.Add(this.HangUpButton);
            #endregion

            #region 整单取消
            this.ClearShoppingCartButton = new CashierPageShortcutsButton();
            this.ClearShoppingCartButton.Radius = 8;
            this.ClearShoppingCartButton.AutoGTextPoint = false;
            this.ClearShoppingCartButton.MouseEnterBackColorChange = true;
            this.ClearShoppingCartButton.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.ClearShoppingCartButton.ForeColor = Color.FromArgb(77, 77, 77);
            this.ClearShoppingCartButton.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardAllCancel";
            this.ClearShoppingCartButton.TextContent = "整单取消";

            this.Controls.Add(this.ClearShoppingCartButton);
            #endregion

            #region 更多功能
            this.MoreButton = new CashierPageShortcutsButton();
            this.MoreButton.Radius = 8;
            this.MoreButton.AutoGTextPoint = false;
            this.MoreButton.MouseEnterBackColorChange = true;
            this.MoreButton.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            this.MoreButton.ForeColor = Color.FromArgb(77, 77, 77);
            this.MoreButton.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashierMoreFunction";
            this.MoreButton.TextContent = "更多功能";

            this.Controls.Add(this.MoreButton);
            #endregion
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += new System.EventHandler(this.OperationButtonsControl_SizeChanged);
        }
        #endregion

        #region 主题设置
        /// <summary>
        /// 主题设置
        /// </summary>
        protected override void SetTheme()
        {
            this.HangUpButton.Icon = this.Theme.GetResToImage("icon_cashpage_hangup");
            this.ClearShoppingCartButton.Icon = this.Theme.GetResToImage("icon_cashpage_all_cancel");
            this.MoreButton.Icon = this.Theme.GetResToImage("icon_cashpage_more");

            base.SetTheme();
        }
        #endregion

        #region 控件变大小事件
        /// <summary>
        /// 设置各个控件的位置
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">参数</param>
        private void OperationButtonsControl_SizeChanged(object sender, System.EventArgs e)
        {
            if (this.HangUpButton.Icon == null)
            {
                return;
            }

            this.PageButton.Size = new Size(160, 35);
            this.PageButton.PageUpButton.IconPoint = Point.Empty;
            this.PageButton.PageDownButton.IconPoint = Point.Empty;
            switch (CommonBasicData.AppConfig.CashierType)
            {
                case CashierTypeEnum.None:
                    this.PageButton.BorderWidth = 1;
                    this.PageButton.RoundPathStyle = RoundPathStyleEnum.RFourLT | RoundPathStyleEnum.RFourRT;
                    this.PageButton.Dock = DockStyle.None;
                    this.PageButton.Location = new Point(this.Width - this.PageButton.Width - 15, (this.Height - this.PageButton.Height) / 2);

                    this.HangUpButton.Size = new Size(80, 26);
                    this.HangUpButton.IconPoint = new Point(1, 1);
                    this.HangUpButton.GTextPoint = new Point(28, 5);
                    this.HangUpButton.Location = new Point(10, (this.Height - this.HangUpButton.Height) / 2);

                    this.ClearShoppingCartButton.Size = new Size(100, 26);
                    this.ClearShoppingCartButton.IconPoint = new Point(1, 1);
                    this.ClearShoppingCartButton.GTextPoint = new Point(30, 6);
                    this.ClearShoppingCartButton.Location = new Point(110, (this.Height - this.ClearShoppingCartButton.Height) / 2);

                    this.MoreButton.Size = new Size(100, 26);
                    this.MoreButton.IconPoint = new Point(1, 1);
                    this.MoreButton.GTextPoint = new Point(30, 6);
                    this.MoreButton.Location = new Point(230, (this.Height - this.MoreButton.Height) / 2);
                    break;
                case CashierTypeEnum.Product:
                    this.PageButton.BorderWidth = 0;
                    this.PageButton.Dock = DockStyle.Top;
                    this.PageButton.RoundPathStyle = RoundPathStyleEnum.RFourNone;
                    this.PageButton.PageUpButton.RoundPathStyle = RoundPathStyleEnum.RFourNone;
                    this.PageButton.PageDownButton.RoundPathStyle = RoundPathStyleEnum.RFourNone;

                    Graphics g = this.CreateGraphics();
                    int buttonWidth = this.Width / 3;
                    this.HangUpButton.Size = new Size(75, 50);
                    this.HangUpButton.IconPoint = new Point((this.HangUpButton.Width - this.HangUpButton.Icon.Width) / 2, 4);
                    Size size = this.GetFontSize(this.HangUpButton, g);
                    this.HangUpButton.GTextPoint = new Point((this.HangUpButton.Width - size.Width) / 2, this.HangUpButton.Height - size.Height - 2);
                    this.HangUpButton.Location = new Point((buttonWidth - this.HangUpButton.Width) / 2, this.Height - this.HangUpButton.Height - 3);

                    this.ClearShoppingCartButton.Size = new Size(75, 50);
                    this.ClearShoppingCartButton.IconPoint = new Point((this.ClearShoppingCartButton.Width - this.ClearShoppingCartButton.Icon.Width) / 2, 4);
                    size = this.GetFontSize(this.ClearShoppingCartButton, g);
                    this.ClearShoppingCartButton.GTextPoint = new Point((this.ClearShoppingCartButton.Width - size.Width) / 2, this.ClearShoppingCartButton.Height - size.Height - 2);
                    this.ClearShoppingCartButton.Location = new Point(buttonWidth + (buttonWidth - this.ClearShoppingCartButton.Width) / 2, this.Height - this.ClearShoppingCartButton.Height - 3);

                    this.MoreButton.Size = new Size(75, 50);
                    this.MoreButton.IconPoint = new Point((this.MoreButton.Width - this.MoreButton.Icon.Width) / 2, 2);
                    size = this.GetFontSize(this.MoreButton, g);
                    this.MoreButton.GTextPoint = new Point((this.MoreButton.Width - size.Width) / 2, this.MoreButton.Height - size.Height - 4);
                    this.MoreButton.Location = new Point(buttonWidth * 2 + (buttonWidth - this.MoreButton.Width) / 2, this.Height - this.MoreButton.Height - 3);
                    break;
            }
        }

        /// <summary>
        /// 获取字符的大小
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="g">画图对象</param>
        /// <returns>字符大小</returns>
        private Size GetFontSize(CommonPanel control, Graphics g)
        {
            string str = control.TextContent;
            if (control is CashierPageShortcutsButton)
            {
                string shortcutsStr = (control as CashierPageShortcutsButton).GetShortcutsString();
                if (!string.IsNullOrWhiteSpace(shortcutsStr))
                {
                    str = str + "(" + shortcutsStr + ")";
                }
            }

            return g.MeasureString(str, this.HangUpButton.Font).ToSize();
        }
        #endregion
    }
}
