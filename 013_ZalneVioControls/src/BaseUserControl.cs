/*
 * Base user control that supplies a theme, screen sizes and a registry of methods found by
 * reflection. Methods can be invoked by keyboard shortcut, by name, or through the shared
 * CommonMethodExecution table. Registration happens in the constructor and again on Load. Keyboard
 * input is then matched against the global CommonKeyboards list and routed either to a
 * parameterless invoke or to the overridable hooks for judged or parametric methods. The control
 * also offers helpers for message boxes, the customer screen, live stock queries and splitting a
 * quantity across a product's standards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.Controls
{
    /// <summary>
    /// <c>BaseUserControl</c>
    /// </summary>
    public class BaseUserControl : UserControl, ICommon
    {
        private IContainer components;

        /// <summary>
        /// <c>Theme</c>
        /// </summary>
        public ITheme Theme { get; private set; }

        protected Size MainScreenSize => Screen.PrimaryScreen.Bounds.Size;

        /// <summary>
        /// Returns the size of the first non-primary screen when more than one screen exists, and
        /// the primary screen's size otherwise.
        /// </summary>
        protected Size ViceScreenSize
        {
            get
            {
                var size = MainScreenSize;
                if (Screen.AllScreens != null && Screen.AllScreens.Count() > 1)
                {
                    size = Screen.AllScreens.First(s => !s.Primary).Bounds.Size;
                }

                return size;
            }
        }


        /// <summary>
        /// <c>ThemeChanged</c>
        /// </summary>
        public event EventHandler ThemeChanged;

        /// <summary>
        /// With DeclaredOnly, reflection finds only non-public instance methods declared on the
        /// runtime type itself. Attributed methods in intermediate base classes are not registered.
        /// </summary>
        protected BindingFlags KeyboardMethodBindingFlags { get; set; } =
            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Maps KeyboardMethodAttribute names to methods. MethodLocation in a shortcut entry must
        /// equal one of these names.
        /// </summary>
        protected Dictionary<string, MethodInfo> _dicKeyboardsMethods = new Dictionary<string, MethodInfo>();

        /// <summary>
        /// Maps OrdinaryMethodAttribute names to methods, for ExecuteOrdinaryMethod.
        /// </summary>
        protected Dictionary<string, MethodInfo> _dicOrdinaryMethods = new Dictionary<string, MethodInfo>();

        /// <summary>
        /// <c>BaseUserControl</c>
        /// </summary>
        public BaseUserControl()
        {
            // Turns on user painting and double buffering so drawing happens in one buffered pass.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            TabStop = false;
            // Reads CommonBasicData.AppConfig, so that configuration must already be loaded when
            // any of these controls is constructed.
            Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
            AddMethods();
        }

        private void InitEvent()
        {
            Load += BaseUserControl_Load;
        }

        private void BaseUserControl_Load(object sender, EventArgs e)
        {
            // Refreshes the themes of nested ICommon controls first, then raises this control's
            // own ThemeChanged.
            SetChildControlTheme(this);
            SetTheme();
            // Registering again on Load is harmless, because AddMethods replaces entries instead
            // of adding duplicates.
            AddMethods();
        }

        protected virtual void SetTheme()
        {
            ThemeChanged?.Invoke(this, null);
        }

        /// <summary>
        /// <c>SetGraphicsQuality</c>
        /// </summary>
        /// <param name="g">Graphics</param>
        /// <returns></returns>
        protected Graphics SetGraphicsQuality(Graphics g)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality; //高品质的质量
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; //高质量的插值方法
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //高质量的渲染消除克锯齿
            return g;
        }

        /// <summary>
        /// <c>LoadingMessageBoxEx</c>
        /// </summary>
        /// <param name="tipContent"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected Tuple<Func<T>, T> LoadingMessageBoxEx<T>(TipContentEntity<T> tipContent)
        {
            // Returns a deferred function that shows the message box when called, paired with the
            // result value available at once. For Question, the function returns Result only if
            // the user confirms, and default(T) otherwise. Every other type returns Result after
            // its box is shown.
            return new Tuple<Func<T>, T>(() =>
            {
                switch (tipContent.MessageBoxType)
                {
                    case MessageTypeEnum.Message:
                        MessageBoxEx.ShowMessage(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    case MessageTypeEnum.Warning:
                        MessageBoxEx.ShowWarning(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    case MessageTypeEnum.Error:
                        MessageBoxEx.ShowErrorMassage(tipContent.MessageTitle, tipContent.OtherMessage);
                        break;
                    case MessageTypeEnum.Question:
                        var result = MessageBoxEx.ShowQuestion(tipContent.MessageTitle, tipContent.OtherMessage);
                        if (result)
                        {
                            return tipContent.Result;
                        }

                        return default;
                    default:
                        break;
                }

                return tipContent.Result;
            }, tipContent.Result);
        }

        /// <summary>
        /// <c>ExecuteJudgeMothod</c>
        /// </summary>
        /// <param name="keyboard"></param>
        /// <param name="method"></param>
        protected virtual bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Hook for shortcuts that need a check before running. Returning false reports the key
            // as not handled.
            return false;
        }

        /// <summary>
        /// <c>ExecuteParametricMethod</c>
        /// </summary>
        /// <param name="keyboard"></param>
        /// <param name="method"></param>
        protected virtual bool ExecuteParametricMethod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Hook for shortcuts whose method takes arguments. It also returns false by default.
            return false;
        }


        /// <summary>
        /// <c>ScreenOut</c>
        /// </summary>
        /// <param name="type"></param>
        /// <param name="money"></param>
        protected void ScreenOut(int type, decimal money)
        {
            // Shows the amount on the customer screen only when the ShowScreenAmount location
            // setting is selected.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("ShowScreenAmount").IsSelected)
            {
                PrintManager.ScreenOut(type, money);
            }
        }

        private void SetChildControlTheme(Control control)
        {
            // Goes depth-first, so grandchildren refresh before their own parent.
            for (int i = 0; i < control.Controls.Count; i++)
            {
                Control c = control.Controls[i];

                if (c.Controls.Count > 0)
                {
                    SetChildControlTheme(c);
                }

                if (c is ICommon)
                {
                    ((ICommon)c).RefreshSetTheme();
                }
            }
        }

        /// <summary>
        /// <c>RefreshSetTheme</c>
        /// </summary>
        public void RefreshSetTheme()
        {
            SetTheme();
        }

        /// <summary>
        /// <c>SetControlTheme</c>
        /// </summary>
        /// <param name="control"></param>
        /// <param name="themeType"></param>
        public void SetControlTheme(Control control, CashierTypeEnum themeType)
        {
            if (CommonBasicData.AppConfig == null)
            {
                return;
            }

            // Unlike the constructor, this skips the theme change when AppConfig is null.
            Theme = ThemeManager.GetTheme(themeType);
            SetTheme();
            Invalidate();
        }

        /// <summary>
        /// <c>AddMethods</c>
        /// </summary>
        public void AddMethods()
        {
            // Reads the three attributes from each method independently, so one method can be
            // registered in several tables.
            var methods = GetType().GetMethods(KeyboardMethodBindingFlags);
            for (int i = 0; i < methods.Length; i++)
            {
                try
                {
                    var attribute = methods[i].GetCustomAttribute<KeyboardMethodAttribute>();
                    if (attribute != null)
                    {
                        // A repeated name replaces the earlier entry, which keeps repeated calls
                        // from throwing on Add.
                        if (_dicKeyboardsMethods.ContainsKey(attribute.Name))
                        {
                            _dicKeyboardsMethods.Remove(attribute.Name);
                        }

                        _dicKeyboardsMethods.Add(attribute.Name, methods[i]);
                    }

                    var gpMethod = methods[i].GetCustomAttribute<ZalneVioCommonMethodAttribute>();
                    if (gpMethod != null)
                    {
                        // CommonMethodExecution.Methods is shared across instances and stores the
                        // instance together with the method. The control registered most recently
                        // for a MethodType wins.
                        if (CommonMethodExecution.Methods.ContainsKey(gpMethod.MethodType))
                        {
                            CommonMethodExecution.Methods.Remove(gpMethod.MethodType);
                        }

                        CommonMethodExecution.Methods.Add(gpMethod.MethodType, new Tuple<object, MethodInfo>(this, methods[i]));
                    }

                    var ordinaryMethods = methods[i].GetCustomAttribute<OrdinaryMethodAttribute>();
                    if (ordinaryMethods != null)
                    {
                        if (_dicOrdinaryMethods.ContainsKey(ordinaryMethods.Name))
                        {
                            _dicOrdinaryMethods.Remove(ordinaryMethods.Name);
                        }

                        _dicOrdinaryMethods.Add(ordinaryMethods.Name, methods[i]);
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one method is logged, and the loop goes on to the remaining
                    // methods.
                    LogLibrary.ErrorLoggerWrite("设置快捷方法时出现错误", ex);
                }
            }
        }

        /// <summary>
        /// <c>ExecuteKeyboardsMethod</c>
        /// </summary>
        /// <param name="keyCode"></param>
        /// <param name="alt"></param>
        /// <param name="control"></param>
        /// <param name="shift"></param>
        public virtual bool ExecuteKeyboardsMethod(Keys keyCode, bool alt, bool control, bool shift)
        {
            // Scans the shortcuts in list order and acts on the first one that matches. Each path
            // inside the match returns or breaks, so later matches are never tried.
            for (int i = 0; i < CommonKeyboards.KeyboardShortcuts.Count; i++)
            {
                var key = CommonKeyboards.KeyboardShortcuts[i];
                // A match needs a registered method, the same key text and exactly the same Alt,
                // Control and Shift state.
                if (_dicKeyboardsMethods.ContainsKey(key.MethodLocation) &&
                    key.NewKey.Equals(keyCode.GetKeyToString()) &&
                    key.Alt == alt && key.Control == control && key.Shift == shift)
                {
                    try
                    {
                        if (key.JudgeExecute)
                        {
                            // ParametricMethod takes priority whatever JudgeExecute says. Only a
                            // judged shortcut without parameters reaches ExecuteJudgeMothod.
                            if (key.ParametricMethod) return ExecuteParametricMethod(key, _dicKeyboardsMethods[key.MethodLocation]);
                            else return ExecuteJudgeMothod(key, _dicKeyboardsMethods[key.MethodLocation]);
                        }
                        else
                        {
                            if (key.ParametricMethod) return ExecuteParametricMethod(key,
                                _dicKeyboardsMethods[key.MethodLocation]);
                            else
                            {
                                // A plain shortcut is invoked with no arguments and always counts
                                // as handled.
                                _dicKeyboardsMethods[key.MethodLocation].Invoke(this, null);
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception is shown to the user and ends the scan, so the method
                        // returns false.
                        MessageBoxEx.ShowException(
                            $"执行方法{_dicKeyboardsMethods[key.MethodLocation].Name}时出现异常，请稍后重试", ex
                        );
                        break;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// <c>ExecuteKeyboardsMethod</c>
        /// </summary>
        /// <param name="key"></param>
        public virtual bool ExecuteKeyboardsMethod(KeyEventArgs key)
        {
            return ExecuteKeyboardsMethod(key.KeyCode, key.Alt, key.Control, key.Shift);
        }

        /// <summary>
        /// Invokes the entry's method directly by MethodLocation. This skips key matching and the
        /// JudgeExecute and ParametricMethod routing, and it has no exception handling.
        /// </summary>
        public bool ExecuteKeyboardsMethod(KeyboardShortcutEntity key)
        {
            if (_dicKeyboardsMethods.ContainsKey(key.MethodLocation))
            {
                _dicKeyboardsMethods[key.MethodLocation].Invoke(this, null);
                return true;
            }

            MessageBoxEx.ShowCommonTip(this, "没有找到快捷方法");
            return false;
        }

        /// <summary>
        /// <c>ExecuteOrdinaryMethod</c>
        /// </summary>
        /// <param name="methodName"></param>
        /// <param name="args"></param>
        public void ExecuteOrdinaryMethod(string methodName, params object[] args)
        {
            // An unknown name is ignored without any message. The args must match the target
            // method's parameters.
            if (_dicOrdinaryMethods.ContainsKey(methodName))
            {
                _dicOrdinaryMethods[methodName].Invoke(this, args);
            }
        }

        /// <summary>
        /// <c>GetProductsStockList</c>
        /// </summary>
        /// <param name="productIds"></param>
        /// <returns></returns>
        public List<ProductStockResponse> GetProductsStockList(List<long> productIds, string tipMsg = "")
        {
            // Offline, it logs a warning and returns an empty list instead of calling the network.
            if (!CommonBasicData.NetworkState)
            {
                LogLibrary.WarnLoggerWrite("获取实时库存时，" +  Theme.GetResToString("tip_network_error_string"));
                return new List<ProductStockResponse>();
            }

            // Asks for every requested product in one page: skip 0, with the page size equal to
            // the number of ids.
            var request = new VELNOLIAProductStockPageListRequest()
            {
                StoreId = CommonBasicData.PosBindInfo.StoreId,
                SkipCount = 0,
                MaxResultCount = productIds.Count,
                ProductIds = productIds,
            };

            // Task.Result blocks the calling thread until the request finishes.
            var items = IocService.NetworkRequestAsync<IErpAPI, RepertoryQueryItemResponse>(NetworkRequestEnum.GetProductStockPageList, request).Result.Items;

            if (CommonBasicData.AppConfig.GetStockInputLog)
            {
                var tempStr = "";
                for (var i = 0; i < items.Count; i++)
                {
                    var item = items[i];
                    // Builds one bracketed line per item, with the lines joined by CRLF, for the
                    // debug log.
                    tempStr += $"[{item.Id}|{item.ProductName}|库存：{item.StockQty:0.###}]";
                    if (i < items.Count - 1)
                    {
                        tempStr += "\r\n";
                    }
                }

                LogLibrary.DebugLoggerWrite(tipMsg + "获取库存信息",
                    "\r\n入参：" + string.Join("\r\n", productIds) + "\r\n返回：" + tempStr);
            }

            return items;
        }

        public string GetProductStandardAssistQty(long productId, long standardId, decimal baseStandQty)
        {
            // Sorts the standards by StandardRelation, largest first, so the breakdown goes from
            // the biggest unit to the smallest.
            var standards = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(
                DatabaseOperationEnum.GetStandardsByProductId, productId, true
            ).OrderByDescending(s => s.StandardRelation).ToList();

            // standardId should be one of the product's standards, because a -1 index would fail
            // on the first access.
            var startIndex = standards.FindIndex(s => s.Id == standardId);

            var sb = new System.Text.StringBuilder();
            for (int i = startIndex; i < standards.Count; i++)
            {
                var standard = standards[i];
                // Each standard except the smallest takes the whole part of the quantity, and the
                // remainder carries on. Example: relations 12 and 1 with quantity 30 give 2 of the
                // first unit and a remainder of 6, then 6 of the last.
                if (baseStandQty != 0 && standard != standards.Last())
                {
                    //计算规格辅助份数
                    var t = baseStandQty / standard.StandardRelation;
                    long tempQty = (long)t;
                    // Units with a zero count are left out, and the loop stops as soon as nothing
                    // remains.
                    if (tempQty != 0)
                    {
                        sb.Append($"{tempQty}{standard.StandardName}");
                    }

                    baseStandQty %= standard.StandardRelation;

                    if (baseStandQty == 0)
                    {
                        break;
                    }
                }
                else
                {
                    // The last unit, or any unit reached when the quantity is 0, takes the rest as
                    // a decimal with up to three places. So a quantity of 0 yields "0" plus that
                    // unit's name.
                    decimal qty = baseStandQty / standard.StandardRelation;
                    sb.Append($"{qty:0.###}{standard.StandardName}");
                    break;
                }
            }

            return sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            Name = "BaseUserControl";
            ResumeLayout(false);
        }
    }
}
