/*
 * Shows a modal dialog with a type icon, a main message, a grey secondary message, an OK panel and
 * an optional Cancel panel. The static Show helpers build an instance, put text and private flags
 * on it through object initializers, then block in ShowDialog. The constructor stores the message
 * type and then wires up the controls. SetTheme picks the icon, colours and caption from that
 * type. The Load handler can start a background countdown that clicks OK through Invoke. The
 * ShowCommonTip family shows short-lived owner-drawn tooltips, and TempToolTipDic keeps one per
 * control until that control is disposed.
 */
using System;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Threading.Tasks;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Collections.Generic;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Controls
{
    public partial class MessageBoxEx : FilletedCornerForm
    {
        #region 公共
        /// <summary>
        /// 提示类型
        /// </summary>
        MessageTypeEnum _messageType;
        /// <summary>
        /// When true, confirming ends the whole process instead of closing with OK. Only
        /// ShowException sets it, for server code 100602.
        /// </summary>
        public bool ExtApp { get; set; } = false;
        #region 报错消息特殊颜色
        /// <summary>
        /// Color.Empty means no override. Only the Warning branch of SetTheme reads these: it falls
        /// back to the theme colour for the main label and to grey 153,153,153 for the secondary
        /// label.
        /// </summary>
        Color _tipColor = Color.Empty;
        Color _otherTipColor = Color.Empty;
        #endregion
        #region 倒计时自动确认时间
        /// <summary>
        /// 倒计时自动确认时间
        /// </summary>
        int _delayOkTime = -1;
        #endregion
        /// <summary>
        /// 模态对话框回车退出
        /// </summary>
        bool _enterClose = true;
        /// <summary>
        /// 构造函数 
        /// </summary>
        /// <param name="mType">枚举：提示类型</param>
        public MessageBoxEx(MessageTypeEnum mType)
        {
            // InitControl and InitEvent touch controls that InitializeComponent creates, so they
            // must run after it.
            _messageType = mType;
            InitializeComponent();
            InitControl();
            InitEvent(); 
        }
        /// <summary>
        /// 初始化控件         
        /// </summary>
        private void InitControl()
        {
            // Theme colours replace the designer's white. The labels get the same background as
            // the form so they blend into it.
            BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            lblMsg.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            lblOtherMsg.BackColor = Theme.GetResToColor("theme_common_content_bgcolor"); 
            downSplitControl.StartColor = Theme.GetResToColor("theme_common_downsplit_start_color");
            downSplitControl.EndColor = Theme.GetResToColor("theme_common_downsplit_end_color");

            btnOk.ProcessingTextContent = false;
        }
        /// <summary>
        /// 绑定事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += MessageBoxEx_Load;
            // Each tooltip follows its label's text, so a message too long for the fixed label
            // width can still be read on hover. Clicking the secondary label shows its text for
            // 20000 ms.
            this.lblMsg.TextChanged += (sender, e) => toolTip.SetToolTip(lblMsg, lblMsg.Text);
            this.lblOtherMsg.TextChanged += (sender, e) => toolTip.SetToolTip(lblOtherMsg, lblOtherMsg.Text);
            this.lblOtherMsg.Click += (sender, e) => toolTip.Show(lblOtherMsg.Text, lblOtherMsg, 20000);
            // Cancel reuses the Escape path, so cancelling closes the form only in one place.
            this.btnCancel.Click += (sender, e) => Window_KeyDown(this, new KeyEventArgs(Keys.Escape));
            btnOk.Click += BtnOk_Click;
        }
        /// <summary>
        /// 调用此PopupForm的页面 激活获取焦点
        /// </summary>
        protected override void BaseForm_Activated(object sender, EventArgs e)
        {
            //记录日志
            LogLibrary.BehaviorLoggerWrite($"act:{this}，{_messageType}"); 
        }
        /// <summary>
        /// 调用此PopupForm的页面 失去焦点
        /// </summary>
        protected override void BaseForm_Deactivate(object sender, EventArgs e)
        {
            //记录日志
            LogLibrary.BehaviorLoggerWrite($"dea:{this}，{lblMsg.Text}{(string.IsNullOrEmpty(lblOtherMsg.Text) ? "" : "，" + lblOtherMsg.Text)}");
        }        
        /// <summary>
        /// 根据主题初始化控件样式
        /// </summary>
        protected override void SetTheme()
        {
            // Message and Question never set lblOtherMsg.ForeColor, so it keeps the designer grey.
            // Question is the only type that shows Cancel by default.
            base.SetTheme();
            switch (_messageType)
            {
                case MessageTypeEnum.Message:
                    picMessageTypeIcon.BackgroundImage = Theme.GetResToImage("icon_message");
                    lblMsg.ForeColor = Theme.GetResToColor("tip_msg_text_bgcolor");
                    Text = "消息";
                    break;
                case MessageTypeEnum.Warning:
                    picMessageTypeIcon.BackgroundImage = Theme.GetResToImage("icon_warning");
                    // For example, ShowWarning(msg, tipColor: Color.Orange) makes the main text
                    // orange. The secondary text stays grey because otherTipColor was null and
                    // _otherTipColor stayed Empty.
                    lblMsg.ForeColor = _tipColor == Color.Empty ? Theme.GetResToColor("tip_war_text_bgcolor") : _tipColor;
                    lblOtherMsg.ForeColor = _otherTipColor == Color.Empty ? Color.FromArgb(153, 153, 153) : _otherTipColor;
                    Text = "警告";
                    break;
                case MessageTypeEnum.Error:
                    picMessageTypeIcon.BackgroundImage = Theme.GetResToImage("icon_error");
                    lblMsg.ForeColor = Theme.GetResToColor("tip_err_text_bgcolor");
                    lblOtherMsg.ForeColor = Color.Red;
                    Text = "错误";
                    break;
                case MessageTypeEnum.Question:
                    picMessageTypeIcon.BackgroundImage = Theme.GetResToImage("icon_question");
                    lblMsg.ForeColor = Theme.GetResToColor("tip_qus_text_bgcolor");
                    Text = "提问";
                    btnCancel.Visible = true;
                    break;
                default:
                    break;
            }

            // Button colours are set for every type, whether or not the button is visible.
            btnCancel.BackColor = Theme.GetResToColor("theme_cancel_btn_bgcolor");
            btnOk.BackColor = Theme.GetResToColor("theme_highlighted_color");
        }
        /// <summary>
        /// 调整控件的坐标
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            //文字信息父容器宽度
            int infoPWidth = this.Width - space;

            //留出边框的距离
            int positionX = space / 2;
            //让消息类型图标水平居中
            picMessageTypeIcon.Location = new Point((Width - picMessageTypeIcon.Width) / 2, picMessageTypeIcon.Location.Y);
            //设置消息label的坐标
            lblMsg.Width = infoPWidth;
            lblMsg.Location = new Point(positionX, lblMsg.Location.Y);
            //设置消息label的坐标
            lblOtherMsg.Width = infoPWidth;
            lblOtherMsg.Location = new Point(positionX, lblOtherMsg.Location.Y);

            //以下处理down下方控件

            #region 让downControl父容器地显示在底部
            int positionY = this.Height - cirDown.Height - space / 2;
            // The bottom panel sits space/2 from the bottom and left edges and is Width - space
            // wide, so the side margins are equal. For example, with Width 480, Height 305 and
            // space 20, it gets width 460, x 10 and y 305-75-10 = 220.
            cirDown.Width = infoPWidth;
            cirDown.Location = new Point(positionX, positionY);
            #endregion

            #region 让下方分割线显示在并排父容器上方
            // The split bar is placed directly above the bottom panel by subtracting its height.
            // With the numbers above, 220 - 8 gives y 212.
            positionY -= downSplitControl.Height;
            downSplitControl.Width = infoPWidth;
            downSplitControl.Location = new Point(positionX, positionY);
            #endregion
        }

        /// <summary>
        /// PopoupForm快捷键
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms only when OK is visible and _enterClose is true. Escape cancels only
            // when Cancel is visible, so plain Message, Warning and Error boxes ignore Escape
            // unless a helper made Cancel visible.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (btnOk.Visible && _enterClose)
                        BtnOk_Click(btnOk, null);
                break;
                case Keys.Escape:
                    if (btnCancel.Visible)
                        //取消
                        DialogResultCancelClose();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 提示框加载事件
        /// </summary>
        private void MessageBoxEx_Load(object sender, EventArgs e)
        {
            //禁用回车退出时确认按钮只显示确定
            if (!_enterClose)
            {
                // With Enter disabled, the key hint is dropped from the OK text. GTextPoint is
                // reset here, as everywhere else the button text changes.
                btnOk.TextContent = "确定";
                btnOk.GTextPoint = Point.Empty;
            } 
            // Only a positive value starts the countdown; the default -1 disables it. For example,
            // 3 shows "[3]", "[2]" and "[1]" one second apart, then clicks OK. The loop stops
            // early once the form is no longer Visible, or when Invoke throws.
            if (this._delayOkTime > 0)
            {
                Task.Run(() =>
                {
                    // The base text is captured once, so each tick replaces the number instead of
                    // appending another one.
                    string buttonContent = btnOk.TextContent;
                    for (int i = 0; i < _delayOkTime && Visible; i++)
                    {
                        try
                        {
                            btnOk.Invoke(new Action(() =>
                            {
                                //替换文字
                                btnOk.Tag = true;
                                btnOk.GTextPoint = Point.Empty;
                                btnOk.TextContent = $"{buttonContent}[{_delayOkTime - i}]";
                            }));
                        }
                        catch
                        {
                            break;
                        }

                        //等待
                        System.Threading.Thread.Sleep(1000);
                    }
                    // The final click runs however the loop ended. If the button can no longer be
                    // invoked, the exception is swallowed.
                    try
                    {

                        btnOk.Invoke(new Action(() =>
                        {
                            BtnOk_Click(btnOk, null);
                        }));
                    }
                    catch { }
                });
            }

            // Layout runs at Load, so it sees the Visible and TextContent values the helpers
            // assigned before ShowDialog.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            //需要强制退出程序
            if (this.ExtApp)
            { 
                // The thread and the application are shut down, and then the process is killed, so
                // ShowDialog never returns a result to the caller on this path.
                Application.ExitThread();
                Application.Exit();
                Process.GetCurrentProcess().Kill();
            }
            else DialogResultOKClose();
        }


        /// <summary>
        /// 绘图
        /// </summary>
        private static void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            //Tip样式定义

            ToolTip ttp = sender as ToolTip;
            // Bounds come from the Popup handlers, which set the size to GetTipWidth by 25.
            Graphics g = e.Graphics;
            //配置高性能绘图
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;

            //背景图形
            GraphicsPath path = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(Padding.Empty, 8, RoundPathStyleEnum.All);
            // The full rounded path is filled with BackColor. The second fill, built with
            // Padding(1), is drawn over it in grey 142.
            g.FillPath(new SolidBrush(ttp.BackColor), path);

            //去边
            path = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(new Padding(1), 8, RoundPathStyleEnum.All);
            // Text is centred from its measured size. For example, bounds of 300x25 and text of
            // 120x22 give the point (90, 1).
            g.FillPath(new SolidBrush(Color.FromArgb(142, 142, 142)), path);

            //字体
            Font f = new Font("微软雅黑", 12);
            //文本大小
            Size ts = g.MeasureString(e.ToolTipText, f).ToSize();
            //水平垂直居中
            g.DrawString(e.ToolTipText, f, new SolidBrush(ttp.ForeColor), new Point((e.Bounds.Width - ts.Width) / 2, (e.Bounds.Height - ts.Height) / 2));
        }

        /// <summary>
        /// 获取Popup宽度
        /// </summary>
        private static int GetTipWidth(string tipText)
        {
            // A 1x1 bitmap exists only to supply a Graphics object for MeasureString, with the
            // same font that ToolTip_Draw uses.
            int tw = 0;

            using (Bitmap b = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    using (Font f = new Font("微软雅黑", 12))
                    {
                        //文本大小
                        tw = (int)Math.Ceiling(g.MeasureString(tipText, f).Width);
                    }
                }
            }

            // The width is the measured text width plus 20, clamped between 300 and the primary
            // screen width. For example, text 150 wide gives 300, text 500 wide gives 520, and
            // text 2000 wide on a 1920 screen gives 1920.
            return Math.Min(Math.Max(300, tw + 20), Screen.PrimaryScreen.Bounds.Width);
        }
        #endregion
        #region 只有一个确认按钮的提示框
        public static void ShowMessage(string msg, string otherMsg = "")
        {
            // The nested initializers set Text on the labels that already exist rather than
            // creating new ones. The dialog result is ignored.
            new MessageBoxEx(MessageTypeEnum.Message) { lblMsg = { Text = msg }, lblOtherMsg = { Text = otherMsg } }.ShowDialog();
        }
        /// <summary>
        /// 提示信息带右下角确认按钮+自动时间
        /// </summary>
        public static void ShowMessage(string msgTitle, string msgContent, int delayOkTime, MessageTypeEnum mType = MessageTypeEnum.Message)
        {
            // A delayOkTime of zero or less shows the box with no countdown.
            new MessageBoxEx(mType) { lblMsg = { Text = msgTitle }, lblOtherMsg = { Text = msgContent }, _delayOkTime = delayOkTime }.ShowDialog();
        }
        /// <summary>
        /// 提示信息+禁用回车退出
        /// </summary>
        public static void ShowMessageEnterClose(string msg, string otherMsg = "")
        {
            new MessageBoxEx(MessageTypeEnum.Message)
            {
                // Enter is disabled but Cancel is shown, so Escape, the Cancel panel or clicking
                // OK are the ways to close it.
                lblMsg = { Text = msg },
                lblOtherMsg = { Text = otherMsg },
                _enterClose = false,
                btnCancel = { Visible = true }
            }.ShowDialog();   
        }
        /// <summary>
        /// 警告框
        /// </summary>
        public static void ShowWarning(string msg, string otherMsg = "", Color? tipColor = null, Color? otherTipColor = null)
        {
            MessageBoxEx w = new MessageBoxEx(MessageTypeEnum.Warning);
            // The colours are stored on the instance for SetTheme to read; null leaves them Empty.
            if (tipColor != null) w._tipColor = tipColor.Value;
            if (otherTipColor != null) w._otherTipColor = otherTipColor.Value;
            w.lblMsg.Text = msg;
            w.lblOtherMsg.Text = otherMsg;
            w.ShowDialog();
        }
        /// <summary>
        /// 错误提示框
        /// </summary>
        public static void ShowErrorMassage(string msg, string otherMsg = "")
        {
            //记录日志
            LogLibrary.ErrorLoggerWrite(msg, otherMsg);

            new MessageBoxEx(MessageTypeEnum.Error) { lblMsg = { Text = msg }, lblOtherMsg = { Text = otherMsg } }.ShowDialog();
        }
        /// <summary>
        /// 显示带错误信息的错误提示框
        /// </summary>
        public static void ShowException(string msg, Exception ex)
        {
            // ex is replaced by the result of GetInnerException, and the checks below read that
            // result's Data. When a CommandOrPath entry exists, the caller's msg is replaced by a
            // message naming the request.
            ex = ex.GetInnerException();
            if (ex.Data.Contains(ExceptionDataKeyEnum.CommandOrPath))
            {
                var request = ex.Data[ExceptionDataKeyEnum.CommandOrPath];
                msg = $"执行请求({request})时出现异常";
            }
            //记录日志
            LogLibrary.ErrorLoggerWrite(msg, ex);

            MessageBoxEx w = new MessageBoxEx(MessageTypeEnum.Error);
            w.lblMsg.Text = msg;
            string otherMsg = ex?.Message ?? string.Empty;
            // This is an exact, case-sensitive match on the message; only that text is swapped for
            // a disk-space notice.
            if (otherMsg.Equals("database or disk is full"))
            {
                otherMsg = "磁盘空间不足，请清理";
            }
            // Only ServerErrorResponse code 100602 sets ExtApp and appends the forced-exit
            // warning. Other codes, or data of another type, leave ExtApp false.
            if (ex.Data.Contains(ExceptionDataKeyEnum.ServerResponse))
            { 
                //针对服务器返回 结果编号为100602的问答 需要强制退出客户端
                ServerErrorResponse resp = ex.Data[ExceptionDataKeyEnum.ServerResponse] as ServerErrorResponse;
                if (resp!=null)
                {
                    w.ExtApp = resp.Code == 100602;
                    if (w.ExtApp)
                    {
                        otherMsg += $"\r\n确定后将强制退出程序！！！";
                    }
                }
            } 
            w.lblOtherMsg.Text = otherMsg;
            w.ShowDialog();
        }
        #endregion
        #region 只有一个取消和一个确认按钮的提示框
        /// <summary>
        /// 询问
        /// </summary>
        public static bool ShowQuestion(string msg, string otherMsg = "")
        {
            // Returns true only when OK closes the dialog. Escape, Cancel or any other close
            // returns false.
            return new MessageBoxEx(MessageTypeEnum.Question) { lblMsg = { Text = msg }, lblOtherMsg = { Text = otherMsg } }.ShowDialog() == DialogResult.OK;
        }
        /// <summary>
        /// 自定义按钮的提示框
        /// </summary>
        public static bool ShowMessageDetail(
            MessageTypeEnum mType,
            string msgTitle, string msgContent, Exception ex,
            bool showCancel, string cancelButtonText, bool showOk, string okButtonText,
            int delayOkTime, Color? msgColor = null, Color? otherMsgColor = null)
        {
            MessageBoxEx msgEx = null;
            switch (mType)
            {
                case MessageTypeEnum.Message: msgEx = new MessageBoxEx(MessageTypeEnum.Message); break;
                case MessageTypeEnum.Warning: msgEx = new MessageBoxEx(MessageTypeEnum.Warning); break;
                // For Error with a non-null ex, the work goes to ShowException and true is
                // returned without reading the user's response. The instance created on the line
                // above is left unused.
                case MessageTypeEnum.Error:
                    msgEx = new MessageBoxEx(MessageTypeEnum.Error);
                    if (ex!=null)
                    {
                        ShowException(msgTitle, ex);
                        return true;
                    }
                    break;
                case MessageTypeEnum.Question: msgEx = new MessageBoxEx(MessageTypeEnum.Question); break;
                default: break;
            }
            msgEx.lblMsg.Text = msgTitle;
            if (msgColor.HasValue)
                msgEx.lblMsg.ForeColor = msgColor.Value;
            msgEx.lblOtherMsg.Text = msgContent;
            if (otherMsgColor.HasValue)
                msgEx.lblOtherMsg.ForeColor = otherMsgColor.Value;
            // GTextPoint is reset whenever button text is replaced, matching the Load and
            // countdown code.
            msgEx.btnCancel.GTextPoint = Point.Empty;
            msgEx.btnCancel.TextContent = cancelButtonText;
            msgEx.btnCancel.Visible = showCancel;
            msgEx.btnOk.GTextPoint = Point.Empty;
            msgEx.btnOk.TextContent = okButtonText;
            msgEx.btnOk.Visible = showOk;
            // A positive delay still ends with OK even when showOk is false, because BtnOk_Click
            // does not check the button's visibility.
            msgEx._delayOkTime = delayOkTime;
            return msgEx.ShowDialog() == DialogResult.OK;
        }
        #endregion
        #region 公共提示框
        /// <summary>
        /// 无效的操作 显示在屏幕垂直居中位置 且持续时间为3000ms
        /// </summary>
        /// <param name="control"></param>
        public static void ShowCommonTip(Control control, string tipText = "无效的操作")
        {
            // Calls from another thread are re-run on the control's thread. The return stops the
            // body from also running on the calling thread.
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() =>
                {
                    ShowCommonTip(control, tipText);
                }));
                return;
            }
            // X centres the tip within the control's width, and Y uses the primary screen height.
            // For example, a control 800 wide, a tip 300 wide and a screen 1080 high give the
            // point (250, 527).
            Size scSize = Screen.PrimaryScreen.Bounds.Size;
            ShowCommonTip(control,
                          new Point(
                              (control.Width - GetTipWidth(tipText)) / 2,
                              (scSize.Height - 25) / 2),
                          tipText);
        }


        /// <summary>
        /// 无效的操作
        /// </summary>
        /// <param name="control">在响应的控件上显示Tip</param>
        /// <param name="point">Tip出现的位置</param>
        public static void ShowCommonTip(Control control, Point point, string tipText = "无效的操作")
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() =>
                {
                    ShowCommonTip(control, point, tipText);
                }));
                return;
            }
            // Each call creates a new ToolTip. The Popup handler sizes it to the measured width by
            // 25 so ToolTip_Draw gets matching bounds, and it is shown for 3000 ms.
            ToolTip t = new ToolTip() { ForeColor = Color.White, BackColor = Color.FromArgb(252, 141, 59), OwnerDraw = true };
            t.Draw += ToolTip_Draw;
            t.Popup += (sender, e) => e.ToolTipSize = new Size(GetTipWidth(tipText), 25);
            t.Show(tipText, control, point, 3000);
        }

        /// <summary>
        /// 无效的操作 显示在屏幕垂直居中位置 控件释放时隐藏
        /// </summary>
        /// <param name="control"></param>
        public static void ShowComonTipDisposedHideTip(Control control, string tipText = "无效的操作")
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new Action(() =>
                {
                    ShowComonTipDisposedHideTip(control, tipText);
                }));
                return;
            }
            Size scSize = Screen.PrimaryScreen.Bounds.Size;
            ToolTip t = new ToolTip() { ForeColor = Color.White };
            t.BackColor = Color.FromArgb(252, 141, 59);
            t.OwnerDraw = true;
            t.Draw += ToolTip_Draw;
            t.Popup += (sender, e) => e.ToolTipSize = new Size(GetTipWidth(tipText), 25);
            t.Show(tipText, control,
                new Point(
                    (control.Width - GetTipWidth(tipText)) / 2,
                    (scSize.Height - 25) / 2),
                3000);
            //保留对象
            if (TempToolTipDic.ContainsKey(control))
                TempToolTipDic.Remove(control);
            // The dictionary keeps a reference to the latest ToolTip for each control; a repeat
            // call replaces the earlier entry. Every call subscribes another Disposed handler, and
            // the ContainsKey check makes the extra calls do nothing.
            TempToolTipDic.Add(control, t);
            control.Disposed += Control_Disposed;
        }

        private static void Control_Disposed(object sender, EventArgs e)
        {
            Control c = sender as Control;
            // On disposal the stored tip is hidden and its entry removed, so a tip never outlives
            // its control in the dictionary.
            if (TempToolTipDic.ContainsKey(c))
            {
                TempToolTipDic[c].Hide(c);
                TempToolTipDic.Remove(c);
            }
        }
        /// <summary>
        /// This static dictionary is shared by every caller and is touched only after the
        /// InvokeRequired hop, on the control's thread.
        /// </summary>
        public static Dictionary<Control, ToolTip> TempToolTipDic = new Dictionary<Control, ToolTip>();
        #endregion
    }
}
