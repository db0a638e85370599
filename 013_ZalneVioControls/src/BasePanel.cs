/*
 * Provides a themed, rounded, double-buffered Panel base class with shortcut-key dispatch, child
 * layout helpers and stock and unit-quantity lookups. When the panel gets a parent, it refreshes
 * the theme of every ICommon descendant, raises ThemeChanged, and uses reflection to register its
 * attribute-marked methods. Those methods go into a per-instance shortcut table and into the
 * shared CommonMethodExecution.Methods registry. ExecuteKeyboardsMethod then matches a key press
 * against CommonKeyboards.KeyboardShortcuts and invokes the registered method. Shortcuts therefore
 * work only after the panel has been parented. Painting fills a rounded path in BackColor and then
 * hands off to base painting and the OnChildPaint hook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    public class BasePanel : Panel, ICommon
    {
        /// <summary>
        /// 主题
        /// </summary>
        public ITheme Theme { get; private set; }

        /// <summary>
        /// 主屏幕尺寸
        /// </summary>
        protected Size MainScreenSize => Screen.PrimaryScreen.Bounds.Size;

        /// <summary>
        /// 副屏幕尺寸
        /// </summary>
        protected Size ViceScreenSize
        {
            // Returns the size of the first non-primary screen when more than one screen exists,
            // and otherwise falls back to the primary screen size.
            get
            {
                var backSize = MainScreenSize;
                if (Screen.AllScreens != null && Screen.AllScreens.Count() > 1)
                {
                    backSize = Screen.AllScreens.First(s => !s.Primary).Bounds.Size;
                }
                return backSize;
            }
        }

        /// <summary>
        /// Hides Control.BackColor, whose base value is forced to Transparent; OnPaint fills the
        /// rounded shape with this value instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Radius { get; set; } = 14;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RoundPathStyleEnum RoundPathStyle { get; set; }

        /// <summary>
        /// While true, ControlAdded and SizeChanged stop reassigning the rounded Region for
        /// AutoScroll panels.
        /// </summary>
        private bool _setVerticalScrollRoundPath;

        /// <summary>
        ///     自动布局(VerticalScrollBar)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoLayout { get; set; } = true;

        /// <summary>
        /// 自动布局(VerticalScrollBar)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int AutoLayoutSpace { get; set; } = 20;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EnableDoubleClick { get; set; }

        public event EventHandler ThemeChanged;

        /// <summary>
        ///     方法保存
        /// </summary>
        protected Dictionary<string, MethodInfo> _dicKeyboardsMethods = new Dictionary<string, MethodInfo>();

        public BasePanel()
        {
            // Double buffering and user painting must be on before the first paint so the rounded
            // fill does not flicker; UpdateStyles applies the flags immediately.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            base.BackColor = Color.Transparent;
            RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            // The initial theme follows the configured cashier type; SetControlTheme can replace
            // it later.
            Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
        }

        private void InitEvent()
        {
            ParentChanged += CalmebexPanel_ParentChanged;
            ControlAdded += BasePanel_ControlAdded;
            SizeChanged += BasePanel_SizeChanged;
            Click += BasePanel_Click;
        }

        /// <summary>
        /// When EnableDoubleClick is false, message 0x203 is not passed on as-is: it is replayed to
        /// the base handler as 0x201 followed by 0x202, with the same parameters. Every other
        /// message goes through unchanged.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (!EnableDoubleClick && m.Msg == 0x203)
            {
                m.Msg = 0x201;
                base.WndProc(ref m);
                m.Msg = 0x202;
                base.WndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
            }

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Invisible panels skip all drawing, including OnChildPaint in subclasses.
            if (!Visible)
            {
                return;
            }
            SetGraphicsQuality(e.Graphics);
            try
            {
                // Padding.Empty is passed here, so the fill covers the whole client area; the
                // Region clip in ControlAdded passes the panel's Padding instead.
                e.Graphics.FillPath(new SolidBrush(BackColor), ClientRectangle.RoundPath(Padding.Empty, Radius, RoundPathStyle));
                base.OnPaint(e);
                OnChildPaint(e);
            }
            catch (Exception ex)
            {
                // Paint exceptions are logged and swallowed, so a failing subclass OnChildPaint
                // leaves the panel partially drawn rather than crashing the UI thread.
                LogLibrary.ErrorLoggerWrite("绘制对象时出现错误", ex);
            }
        }

        /// <summary>
        /// Runs on every parent change. Descendant themes are refreshed first, then this panel
        /// raises ThemeChanged, then shortcut and common methods are re-registered, overwriting
        /// earlier entries with the same names.
        /// </summary>
        private void CalmebexPanel_ParentChanged(object sender, EventArgs e)
        {
            SetChildControlTheme(this);
            SetTheme();
            AddMethods();
        }

        private void BasePanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // The Region clip is applied only to AutoScroll panels. It is rebuilt from the current
            // Size, so it must be recomputed on resize as well as on child addition.
            if (AutoScroll && !_setVerticalScrollRoundPath)
            {
                Region = new Region(new Rectangle(Point.Empty, Size).RoundPath(Padding, Radius, RoundPathStyle));
            }
        }
        private void BasePanel_SizeChanged(object sender, EventArgs e)
        {
            // Reuses the ControlAdded handler to rebuild the Region; that handler ignores its
            // arguments, so nulls are passed.
            BasePanel_ControlAdded(null, null);
        }

        private void BasePanel_Click(object sender, EventArgs e)
        {
            LogLibrary.BehaviorLoggerWrite($"click:{Name}[{GetType()}]");
        }

        /// <summary>
        /// Depth-first walk: each child's own descendants are refreshed before the child itself.
        /// This panel is not included; the caller invokes SetTheme separately.
        /// </summary>
        private void SetChildControlTheme(Control control)
        {
            for (var i = 0; i < control.Controls.Count; i++)
            {
                var c = control.Controls[i];
                if (c.Controls.Count > 0)
                {
                    SetChildControlTheme(c);
                }
                if (c is ICommon cc)
                {
                    cc.RefreshSetTheme();
                }
            }
        }

        /// <summary>
        /// Sets pixel units and high-quality smoothing, interpolation, compositing and pixel offset
        /// on the given Graphics, and returns it for chaining.
        /// </summary>
        protected Graphics SetGraphicsQuality(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            return g;
        }

        protected virtual void SetTheme()
        {
            // Raises ThemeChanged with null event args; subclasses overriding SetTheme must call
            // base to keep the event firing.
            ThemeChanged?.Invoke(this, null);
        }

        protected virtual void OnChildPaint(PaintEventArgs e)
        {
        }

        /// <summary>
        ///     执行判断方法
        /// </summary>
        protected virtual bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Default returns false, which makes ExecuteKeyboardsMethod report the key as
            // unhandled for JudgeExecute shortcuts unless a subclass overrides it.
            return false;
        }

        protected virtual bool ExecuteParametricMethod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Default returns false; subclasses handle shortcuts flagged ParametricMethod here,
            // receiving the matched entry and its registered method.
            return false;
        }
        /// <summary>
        ///     屏显
        /// </summary>
        protected void ScreenOut(int type, decimal money)
        {
            // The display call is made only when the "ShowScreenAmount" location setting is
            // selected; otherwise nothing happens.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShowScreenAmount").IsSelected)
            {
                PrintManager.ScreenOut(type, money);
            }
        }

        /// <summary>
        ///     递归获取父元素
        /// </summary>
        protected Control GetParentControl(Control control, Type pControlType)
        {
            // Walks up the parent chain and returns the first ancestor whose runtime type equals
            // pControlType exactly; subclasses do not match. If no ancestor matches, the top-most
            // control is returned, or the control itself when it has no parent.
            return control.Parent == null ? control : control.Parent.GetType() == pControlType ? control.Parent : GetParentControl(control.Parent, pControlType);
        }

        public virtual void MyDispose()
        {
        }

        public void RefreshSetTheme()
        {
            SetTheme();
        }

        public void SetControlTheme(Control control, CashierTypeEnum themeType)
        {
            // Looks up the theme for the given type, raises ThemeChanged, and invalidates so
            // OnPaint redraws with the new theme.
            Theme = ThemeManager.GetTheme(themeType);
            SetTheme();
            Invalidate();
        }

        /// <summary>
        ///     快捷键方法添加
        /// </summary>
        public void AddMethods()
        {
            // DeclaredOnly limits the scan to non-public instance methods declared on the runtime
            // subclass itself, so methods inherited from intermediate base classes are not
            // registered.
            MethodInfo[] mInfos = GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            for (int i = 0; i < mInfos.Length; i++)
            {
                KeyboardMethodAttribute attribute = mInfos[i].GetCustomAttribute<KeyboardMethodAttribute>();

                if (attribute != null)
                {
                    // A duplicate attribute name replaces the earlier entry, so the last method
                    // found with that name wins.
                    if (_dicKeyboardsMethods.ContainsKey(attribute.Name))
                    {
                        _dicKeyboardsMethods.Remove(attribute.Name);
                    }
                    _dicKeyboardsMethods.Add(attribute.Name, mInfos[i]);
                }

                ZalneVioCommonMethodAttribute zalneVioCommonMethodAttribute = mInfos[i].GetCustomAttribute<ZalneVioCommonMethodAttribute>();
                if (zalneVioCommonMethodAttribute != null)
                {
                    // The registry is reached through its type, not through this instance, and
                    // stores this panel as the invocation target. The panel that most recently ran
                    // AddMethods owns each MethodType.
                    if (CommonMethodExecution.Methods.ContainsKey(zalneVioCommonMethodAttribute.MethodType))
                    {
                        CommonMethodExecution.Methods.Remove(zalneVioCommonMethodAttribute.MethodType);
                    }
                    CommonMethodExecution.Methods.Add(zalneVioCommonMethodAttribute.MethodType, new Tuple<object, MethodInfo>(this, mInfos[i]));
                }
            }
        }


        /// <summary>
        ///     执行快捷键方法
        /// </summary>
        public bool ExecuteKeyboardsMethod(Keys keyCode, bool alt, bool control, bool shift)
        {
            // Scans the shortcut table in order and acts on the first entry whose key string and
            // all three modifiers match and whose MethodLocation is registered on this panel.
            for (int i = 0; i < CommonKeyboards.KeyboardShortcuts.Count; i++)
            {
                KeyboardShortcutEntity item = CommonKeyboards.KeyboardShortcuts[i];
                if (_dicKeyboardsMethods.ContainsKey(item.MethodLocation)
                    && item.NewKey.Equals(keyCode.GetKeyToString())
                    && item.Alt == alt
                    && item.Control == control
                    && item.Shift == shift
                    )
                {
                    try
                    {
                        // JudgeExecute entries never invoke the method directly; they delegate to
                        // the parametric or judge hook, and that hook's return value decides
                        // whether the key counts as handled.
                        if (item.JudgeExecute)
                        {
                            return item.ParametricMethod ? ExecuteParametricMethod(item, _dicKeyboardsMethods[item.MethodLocation]) : ExecuteJudgeMothod(item, _dicKeyboardsMethods[item.MethodLocation]);
                        }
                        if (item.ParametricMethod)
                        {
                            return ExecuteParametricMethod(item, _dicKeyboardsMethods[item.MethodLocation]);
                        }
                        // Plain entries are invoked with no arguments, so the registered method
                        // must be parameterless. Reaching this point reports the key as handled.
                        _dicKeyboardsMethods[item.MethodLocation].Invoke(this, null);
                        return true;
                    }
                    catch (Exception e)
                    {
                        MessageBoxEx.ShowException("执行方法" + _dicKeyboardsMethods[item.MethodLocation].Name + "时出现异常，请稍后重试", e);
                        // After an exception the message is shown and the loop stops, so later
                        // matching entries are not tried and the method returns false.
                        break;
                    }
                }
            }
            return false;
        }
        public bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            return ExecuteKeyboardsMethod(key.KeyCode, key.Alt, key.Control, key.Shift);
        }

        /// <summary>
        ///     刷新控件
        /// </summary>
        public virtual void RefreshControl()
        {

        }

        /// <summary>
        ///     控件自动居中布局（降序）
        /// </summary>
        public void ControlHorizontalConterAutoLayoutDESC()
        {
            // Visible controls are taken from last to first. The first one placed is centred both
            // ways, and each later one is appended to the right on the same Y while the whole row
            // shifts left to stay centred. Example: with Width 300, space 20 and two 100-wide
            // controls, the first goes to x=100. The second gives judgeWidth=(100+20)/2=60, so the
            // first moves to 40 and the second lands at 40+100+20=160. The row spans 40 to 260,
            // centred on 150.
            if (!AutoLayout)
            {
                return;
            }
            var placedControls = new List<Control>();
            Control preControl = null;
            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                var c = Controls[i];
                if (!c.Visible)
                {
                    continue;
                }
                if (preControl != null)
                {
                    // Integer division truncates, so an odd width-plus-space sum leaves the row up
                    // to one pixel off centre.
                    var judgeWidth = (c.Width + AutoLayoutSpace) / 2;
                    var judgeY = preControl.Location.Y;
                    for (int j = 0; j < placedControls.Count; j++)
                    {
                        placedControls[j].Location = new Point(placedControls[j].Location.X - judgeWidth, judgeY);
                    }
                    c.Location = new Point(preControl.Width + preControl.Location.X + AutoLayoutSpace, judgeY);
                }
                else
                {
                    c.Location = new Point((Width - c.Width) / 2, (Height - c.Height) / 2);
                }
                preControl = c;
                placedControls.Add(preControl);
            }
        }

        /// <summary>
        ///     控件自动居中布局（升序）
        /// </summary>
        public void ControlHorizontalCenterAutoLayoutASC()
        {
            // Same centring algorithm as the descending variant, but controls are taken from first
            // to last, so the first child ends up leftmost.
            if (!AutoLayout)
            {
                return;
            }
            var placedControls = new List<Control>();
            Control preControl = null;
            for (int i = 0; i < Controls.Count; i++)
            {
                var c = Controls[i];
                if (!c.Visible)
                {
                    continue;
                }
                if (preControl != null)
                {
                    var judgeWidth = (c.Width + AutoLayoutSpace) / 2;
                    var judgeY = preControl.Location.Y;
                    for (int j = 0; j < placedControls.Count; j++)
                    {
                        placedControls[j].Location = new Point(placedControls[j].Location.X - judgeWidth, judgeY);
                    }
                    c.Location = new Point(preControl.Width + preControl.Location.X + AutoLayoutSpace, judgeY);
                }
                else
                {
                    c.Location = new Point((Width - c.Width) / 2, (Height - c.Height) / 2);
                }
                preControl = c;
                placedControls.Add(preControl);
            }
        }

        /// <summary>
        ///     控件横向升序自动布局
        /// </summary>
        /// <param name="padding">设置上下左右固定边界</param>
        /// <param name="childAutoSize">是否自动设置子控件尺寸</param>
        public void ControlHorizontalAutoLayoutASC(Padding padding, bool childAutoSize)
        {
            if (Controls.Count <= 0)
            {
                return;
            }
            // Column count is how many first-child widths plus Right gaps fit between two Left
            // margins. Width must fit at least one, otherwise xNum is 0 and the next line throws
            // DivideByZeroException.
            var xNum = (Width - padding.Left * 2) / (Controls[0].Width + padding.Right);
            // Stretches items so the columns fill the width. Example: with Width 500, Left 10,
            // Right 10 and child width 100, xNum is 480/110=4 and item width is (480+10)/4-10=112.
            // Columns then start at 10, 132, 254 and 376.
            var itemSize = new Size((Width - padding.Left * 2 + padding.Right) / xNum - padding.Right, Controls[0].Height);
            for (int i = 0; i < Controls.Count; i++)
            {
                var c = Controls[i];
                if (childAutoSize)
                {
                    c.Size = itemSize;
                }
                // The column index wraps with i % xNum, but every control gets the same vertically
                // centred Y, so controls beyond xNum take the X of earlier ones. Invisible
                // controls also occupy slots.
                var judgeX = (i % xNum) * (c.Width + padding.Right) + padding.Left;
                var judgeY = (Height - c.Height) / 2;
                c.Location = new Point(judgeX, judgeY);
            }
        }

        /// <summary>
        ///     控件纵向自动布局
        /// </summary>
        /// <param name="padding">设置上下左右固定边界</param>
        /// <param name="childAutoSize">是否自动设置子控件尺寸</param>
        public void ControlVerticalAutoLayout(Padding padding, bool childAutoSize, bool asc = true, bool calXPoint = true)
        {
            if (Controls.Count <= 0)
            {
                return;
            }
            // Row count mirrors the horizontal column formula using Top, Bottom and the first
            // child's height. It is computed even when childAutoSize is false, so it must not be
            // zero.
            var yNum = (Height - padding.Top * 2) / (Controls[0].Height + padding.Bottom);
            var itemSize = new Size(Controls[0].Width, (Height - padding.Top * 2 + padding.Bottom) / yNum - padding.Bottom);
            int judgeIndex = 0;
            // For descending order, judgeIndex starts at the visible count minus one, so the first
            // visible control goes into the lowest slot and later ones stack upward.
            if (!asc)
            {
                for (int i = 0; i < Controls.Count; i++)
                {
                    if (Controls[i].Visible)
                    {
                        judgeIndex++;
                    }
                }
                judgeIndex--;
            }
            for (int i = 0; i < Controls.Count; i++)
            {
                var c = Controls[i];
                if (!c.Visible)
                {
                    continue;
                }
                if (childAutoSize)
                {
                    c.Size = itemSize;
                }
                var judgeX = (Width - c.Width) / 2;
                // With calXPoint false, each control keeps its current X and only its Y is laid
                // out; otherwise it is centred horizontally.
                if (!calXPoint)
                {
                    judgeX = c.Location.X;
                }
                // Slot positions count only visible controls, because hidden ones are skipped
                // before the index moves.
                var judgeY = judgeIndex * (c.Height + padding.Bottom) + padding.Top;
                c.Location = new Point(judgeX, judgeY);
                if (asc)
                {
                    judgeIndex++;
                }
                else
                {
                    judgeIndex--;
                }
            }
        }

        /// <summary>
        ///     控件横向升序自动布局（自动换行布局）
        /// </summary>
        /// <param name="padding">设置上下左右固定边界</param>
        /// <param name="childAutoSize">是否自动设置子控件尺寸</param>
        public void ControlAutoLayoutASC(Padding padding, bool childAutoSize = false)
        {
            if (Controls.Count <= 0)
            {
                return;
            }
            var xNum = (Width - padding.Left * 2) / (Controls[0].Width + padding.Right);
            var itemSize = new Size((Width - padding.Left * 2 + padding.Right) / xNum - padding.Right, Controls[0].Height);
            for (int i = 0; i < Controls.Count; i++)
            {
                var c = Controls[i];
                if (childAutoSize)
                {
                    c.Size = itemSize;
                }
                // Controls fill rows left to right and wrap. Example: with xNum 4, index 5 goes to
                // column 1 of row 1, at x = 1*(width+Right)+Left and y = 1*(height+Bottom)+Top.
                var judgeIndex = i % xNum;
                var lineFeedIndex = (Convert.ToInt32(Math.Floor((i * 1.0d) / (xNum))));
                var judgeX = judgeIndex * (c.Width + padding.Right) + padding.Left;
                var judgeY = lineFeedIndex * (c.Height + padding.Bottom) + padding.Top;
                c.Location = new Point(judgeX, judgeY);
            }
        }

        public string GetShortcutsString(KeyboardShortcutEntity shortcuts)
        {
            // Modifiers are always written in the order Ctrl, Shift, Alt; for example, Control and
            // Shift with NewKey "F5" give "Ctrl + Shift + F5". A null entry or a blank key yields
            // an empty string.
            if (shortcuts != null && !string.IsNullOrWhiteSpace(shortcuts.NewKey))
            {
                string str = string.Empty;
                if (shortcuts.Control) { str = "Ctrl + "; }
                if (shortcuts.Shift) { str += "Shift + "; }
                if (shortcuts.Alt) { str += "Alt + "; }
                return str + shortcuts.NewKey;
            }
            return string.Empty;
        }


        public virtual void SetControlStyle()
        {

        }

        public List<Entitys.NetworkEntity.ProductStockResponse> GetProductsStockList(List<long> productIds,string tipMsg="")
        {
            // When offline, no request is made: a warning is logged and an empty list is returned,
            // so callers cannot tell "no stock data" apart from "no network".
            if (!CommonBasicData.NetworkState)
            {
                LogLibrary.WarnLoggerWrite("获取实时库存时，" + Theme.GetResToString("tip_network_error_string"));
                return new List<Entitys.NetworkEntity.ProductStockResponse>();
            }
            var request = new Entitys.NetworkEntity.VELNOLIAProductStockPageListRequest
            {
                StoreId = CommonBasicData.PosBindInfo.StoreId,
                ProductIds = productIds,
                SkipCount = 0,
                MaxResultCount = productIds.Count,
            };
            // Blocks the calling thread on Result until the network call finishes.
            var response = IocService.NetworkRequestAsync<InterfaceCore.NetworkService.IErpAPI, Entitys.NetworkEntity.RepertoryQueryItemResponse>(InterfaceCore.NetworkService.NetworkRequestEnum.GetProductStockPageList, request).Result.Items;
            // The per-product log is built only when GetStockInputLog is enabled. It writes one
            // "[id|name|stock]" line per item, with stock shown to at most three decimals.
            if (CommonBasicData.AppConfig.GetStockInputLog)
            {
                string stockMsg = "";
                for (int i = 0; i < response.Count; i++)
                {
                    var item = response[i];
                    stockMsg += $"[{item.Id}|{item.ProductName}|库存：{item.StockQty:0.###}]";
                    if (i < response.Count - 1)
                    {
                        stockMsg += "\r\n";
                    }
                }
                LogLibrary.DebugLoggerWrite(tipMsg + "获取库存信息", $"\r\n入参：{String.Join("\r\n", productIds)}" + $"\r\n返回：{stockMsg}");
            }
            return response;
        }

        /// <summary>
        /// 获取商品规格数量字符串
        /// </summary>
        public string GetProductStandardAssistQty(long productId, long standardId, decimal baseStandQty)
        {
            // Standards are sorted by StandardRelation from largest to smallest, so decomposition
            // goes from the biggest unit down, starting at the requested standard.
            var standardsDesc = IocService.DBOperaion<InterfaceCore.DatabaseService.IBaseDataBLL, List<ProductStandardEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetStandardsByProductId, productId, true).OrderByDescending(s => s.StandardRelation).ToList();
            var judgeIndex = standardsDesc.FindIndex(s => s.Id == standardId);
            StringBuilder sbQty = new StringBuilder();
            for (int i = judgeIndex; i < standardsDesc.Count; i++)
            {
                var ps = standardsDesc[i];
                // A zero quantity or the smallest unit ends the loop with a decimal value to at
                // most three places, so any leftover fraction appears on the last unit.
                if (baseStandQty == decimal.Zero || ps == standardsDesc.Last())
                {
                    var calQty = baseStandQty / ps.StandardRelation;
                    sbQty.Append($"{calQty:0.###}{ps.StandardName}");
                    break;
                }
                // Whole units of this standard are taken off greedily and the rest carries to
                // smaller units. Example: relations 24, 6 and 1 with a quantity of 31 give 1 of
                // the first unit, then 7 leaves 1 of the second, then 1 of the last. Starting from
                // 30 stops after "1" and "1" because the remainder reaches zero.
                long remainder = (long)(baseStandQty / ps.StandardRelation);
                if (remainder != 0)
                {
                    // A zero count is left out, so a unit the quantity does not reach does not
                    // appear in the string.
                    sbQty.Append(remainder.ToString() + ps.StandardName);
                }
                baseStandQty %= ps.StandardRelation;
                if (baseStandQty == decimal.Zero)
                {
                    break;
                }
            }
            return sbQty.ToString();
        }
    }
}
