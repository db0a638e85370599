/*
 * Hosts a weighing scale and turns its readings into a displayed weight and into product
 * quantities. InitWeightDrive must be called to load the scale settings and driver and to
 * subscribe WeightDrive_WeightResult. Each reading then updates Weight, the indicator colours and
 * the weight text, and raises WeightResult when the value changed. A background task started in
 * the constructor keeps repainting the control, and OnChildPaint draws the title, three indicator
 * dots and the weight. SetWeightQty fills a product's quantity either from the scale, tracking
 * consecutive products in SeriesWeightProducts, or from a manual input dialog.
 */
using ZalneVio.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.WeighLibrary;
using ZalneVio.WeighPluginAI;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.BusinessControls
{
    public class BaseWeightControl : CommonPanel
    {
        /// <summary>
        /// 稳定的重量背景颜色
        /// </summary>
        protected Color _stableWeightBackColor = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 净重的颜色
        /// </summary>
        protected Color _netWeight = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 零重的颜色
        /// </summary>
        protected Color _zeroWeightBackColor = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 绘制的称重重量字符串
        /// </summary>
        protected string _drawWeightString = "------";

        /// <summary>
        /// 称重设备资料
        /// </summary>
        protected WeighEntity _weightConfig;

        /// <summary>
        /// 称重设备内部转换重量
        /// </summary>
        private decimal _weight = 0M;

        /// <summary>
        /// 称重的重量
        /// </summary>
        public decimal Weight
        {
            get
            {
                return _weight;
            }
            set
            {
                _weight = value;
                // Setting Weight, from the reading handler or from outside, also marks the device
                // as linked. The repaint loop in InitControl needs this flag before it switches to
                // its fast interval.
                WeightDeviceLinkSuccessful = true;
            }
        }

        /// <summary>
        /// 称重设备对象
        /// </summary>
        protected WeighDrive _weightDrive;

        /// <summary>
        /// 智能称重识别对象
        /// </summary>
        protected BaseAIDirve _weighAIDrive;

        /// <summary>
        /// 自动确认
        /// </summary>
        public bool AutoEnter
        {
            get;
            protected set;
        }

        /// <summary>
        /// 重量设备链接成功
        /// </summary>
        public bool WeightDeviceLinkSuccessful
        {
            get;
            set;
        }

        /// <summary>
        /// 是否显示称重过程的价格
        /// </summary>
        public bool IsShowWeightFormPrice
        {
            get;set;
        } = true;

        /// <summary>
        /// 显示价格的代替字符
        /// </summary>
        public string ShowWeightFormPriceString
        {
            get; set;
        } = "***";

        /// <summary>
        /// 重量发生变化事件
        /// </summary>
        public event EventHandler WeightResult;
        /// <summary>
        /// Starts at -1 so the first reading, even 0, differs from it and raises WeightResult in
        /// OnWeightResult.
        /// </summary>
        private decimal _oldWeight = -1;

        /// <summary>
        /// 显示的操作按键
        /// </summary>
        protected bool _showOperationButton = false;

        /// <summary>
        /// 清零按键
        /// </summary>
        protected CommonPanel _btnZeroSetting;

        /// <summary>
        /// 去皮按键
        /// </summary>
        protected CommonPanel _btnNetWeight;

        /// <summary>
        /// 偏移量
        /// </summary>
        protected int _offsetx = 88;

        /// <summary>
        /// Products already weighed in series mode. SetWeightQty subtracts the sum of their Qty
        /// from the scale reading, so each new product gets only the added weight: with 1.200 on
        /// the scale and 0.500 already listed, the new product gets 0.700. This class never clears
        /// the list.
        /// </summary>
        public List<IProductCommonProperty> SeriesWeightProducts = new List<IProductCommonProperty>();

        public BaseWeightControl()
        {
            // InitControl must run before InitEvent because it creates the two buttons that
            // InitEvent subscribes to.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Last weight the repaint loop painted, kept apart from _oldWeight and used only to
            // choose the polling interval.
            var oldWeight = -1M;
            var rControl = new Action(() =>
            {
                Invalidate();
            });
            // The loop runs on a pool thread until the control is disposed and marshals Invalidate
            // to the UI thread with Invoke. Exceptions from Invoke, such as before the window
            // handle exists, are swallowed so the loop keeps going.
            Task.Run(() =>
            {
                while (!IsDisposed)
                {
                    // Until shared base data has finished loading, the loop only sleeps for one
                    // second at a time.
                    if (!CommonBasicData.IsLoadCompleted)
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                    else if (_weightConfig == null || _weightConfig.IsQuickWight == 0 || !WeightDeviceLinkSuccessful || oldWeight == Weight)
                    {
                        // Slow path, taken when there is no config, quick weighing is off, no
                        // reading has arrived yet or the weight has not changed since the last
                        // repaint: repaint every 300 ms.
                        try
                        {
                            Invoke(rControl);
                        }
                        catch { }
                        System.Threading.Thread.Sleep(300);
                    }
                    else
                    {
                        // Fast path, taken while the weight keeps changing: repaint, then wait
                        // only 30 ms. oldWeight is updated only after Invoke succeeds, so a failed
                        // repaint is retried on the next pass.
                        try
                        {
                            Invoke(rControl);
                            oldWeight = Weight;
                        }
                        catch { }
                        System.Threading.Thread.Sleep(30);
                    }
                }
            });
            this.BackColor = Color.White;
            this.Font = new Font("微软雅黑", 15, FontStyle.Bold);
            MouseEnterCursorChnange = false;
            // Visibility and position of both buttons are set later in InitWeightDrive, depending
            // on the driver.
            _btnZeroSetting = new CommonPanel() { Radius = 8, TextContent = "清 零", Font = new Font("微软雅黑", 9), ForeColor = Color.White, BackColor = Color.FromArgb(108, 152, 200), MouseEnterBackColorChange = true };
            this.Controls.Add(_btnZeroSetting);
            _btnNetWeight = new CommonPanel() { Radius = 8, TextContent = "去 皮", Font = new Font("微软雅黑", 9), ForeColor = Color.White, BackColor = Color.FromArgb(108, 152, 200), MouseEnterBackColorChange = true };
            this.Controls.Add(_btnNetWeight);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            _btnZeroSetting.Click += BtnZeroSetting_Click;
            _btnNetWeight.Click += BtnNetWeight_Click;
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            // The left _offsetx pixels (88) hold the indicator column, and the title is centred in
            // the rest. For example, width 300 and a title 80 px wide give x = (212 - 80) / 2 + 88
            // = 154.
            int width = this.Width - _offsetx;
            var s = e.Graphics.MeasureString(TextContent, Font).ToSize();
            GTextPoint = new Point((width - s.Width) / 2 + _offsetx, 2);
            base.OnChildPaint(e);
            Font font = new Font("微软雅黑", 10F);
            SolidBrush textBrush = new SolidBrush(Color.Black);
            // Three dots at y 5, 39 and 71 take their colours from the fields that
            // WeightDrive_WeightResult and InitWeightDrive set.
            using (var rEllipse = new SolidBrush(_stableWeightBackColor))
                e.Graphics.FillEllipse(rEllipse, new Rectangle(new Point(11, 5), new Size(20, 20)));
            e.Graphics.DrawString("稳  重", font, textBrush, new Point(43, 5));
            using (var rEllipse = new SolidBrush(_netWeight))
                e.Graphics.FillEllipse(rEllipse, new Rectangle(new Point(11, 39), new Size(20, 20)));
            e.Graphics.DrawString("净  重", font, textBrush, new Point(43, 39));
            using (var rEllipse = new SolidBrush(_zeroWeightBackColor))
                e.Graphics.FillEllipse(rEllipse, new Rectangle(new Point(11, 71), new Size(20, 20)));
            e.Graphics.DrawString("零  重", font, textBrush, new Point(43, 71));
            textBrush.Dispose();
            font.Dispose();

            // The weight text sits below the title's height plus 3 px. Without operation buttons
            // it moves down a further 11 px into the freed space.
            int timeheigh = s.Height;
            font = new Font("微软雅黑", 20F, FontStyle.Bold);
            s = e.Graphics.MeasureString(_drawWeightString, font).ToSize();
            int offset = 0;
            if (!_showOperationButton)
            {
                offset = 11;
            }
            Point newpoint = new Point((width - s.Width) / 2 + _offsetx, GTextPoint.Y + timeheigh + 3 + offset);
            e.Graphics.DrawString(_drawWeightString, font, Brushes.Black, newpoint);
            font.Dispose();
        }

        /// <summary>
        /// 称重获取的重量
        /// </summary>
        protected virtual void WeightDrive_WeightResult(object sender, EventArgs e)
        {
            WeightDeviceLinkSuccessful = true;
            // sender carries the raw reading. When AppConfig.IsKGWeight is set the value is
            // doubled, so 1.250 becomes 2.500. Weight is assigned before OnWeightResult so the
            // change check sees the new value.
            var weight = Convert.ToDecimal(sender);
            Weight = CommonBasicData.AppConfig.IsKGWeight ? weight * 2 : weight;
            OnWeightResult(this);//触发重量输出事件
            // Both indicators fall back to grey on every reading. The stable one turns lime when
            // the driver reports a stable weight, and the zero one only when the weight is exactly
            // 0.
            _stableWeightBackColor = Color.FromArgb(200, 200, 200);
            if (_weightDrive != null && _weightDrive.IsStableWeight)//稳定的重量
            {
                _stableWeightBackColor = Color.Lime;
            }
            _zeroWeightBackColor = Color.FromArgb(200, 200, 200);
            if (Weight == 0)
            {
                _zeroWeightBackColor = Color.Lime;
            }
            // Formatted to three decimals, so 2.5 is shown as "2.500".
            _drawWeightString = Weight.ToString("0.000");
        }

        private void BtnZeroSetting_Click(object sender, EventArgs e)
        {
            // Zeroing is only sent to drivers that implement IExtFunction; for other drivers the
            // click does nothing. The tip only reports that the command was sent.
            var function = _weightDrive as IExtFunction;
            if (function != null)
            {
                function.ZeroSetting();
                MessageBoxEx.ShowCommonTip(this, "清零指令已下发");
            }
        }

        private void BtnNetWeight_Click(object sender, EventArgs e)
        {
            // Taring follows the same rule: only IExtFunction drivers receive it, and no tip is
            // shown otherwise.
            var function = _weightDrive as IExtFunction;
            if (function != null)
            {
                function.NetWeight();
                MessageBoxEx.ShowCommonTip(this, "去皮指令已下发");
            }
        }

        protected void OnWeightResult(object sender)
        {
            // Handlers run only when the weight differs from the previous call. They receive the
            // previous weight as sender and null event args. _oldWeight is updated on every call
            // either way.
            if (_oldWeight != Weight && WeightResult != null)
            {
                WeightResult(_oldWeight, null);
            }
            _oldWeight = Weight;
        }

        /// <summary>
        /// 初始化称重
        /// </summary>
        public virtual void InitWeightDrive()
        {
            // Any exception is caught and ignored, so the fields keep whatever had been assigned
            // before it.
            try
            {
                // An existing driver is released first, so the method can be called again to
                // reload the settings.
                if (_weightDrive != null)
                {
                    _weightDrive.MyDispose();
                }
                _weightConfig = WeighConfig.GetWeighConfig();
                _weightDrive = WeighDrive.InitWeightDrive();
                _weighAIDrive = WeighPluginAI.WeighPluginAIDrive.InitAIDirve(true);
                if (_weightDrive != null)
                {
                    // Removing the handler before adding it avoids a double subscription if the
                    // same driver instance comes back.
                    _weightDrive.WeightResult -= WeightDrive_WeightResult;
                    _weightDrive.WeightResult += WeightDrive_WeightResult;
                }
                // The control is visible only when a device other than "None" is configured and
                // quick weighing is on; AutoEnter records the same result.
                AutoEnter = _weightConfig != null && !_weightConfig.DeviceName.Equals("None") && _weightConfig.IsQuickWight != 0;
                this.Visible = AutoEnter;
                if (AutoEnter)
                {
                    TextContent = "称    重";
                    if (_weightConfig != null && _weightConfig.IsSeriesWeight != 0)
                    {
                        TextContent = "连续称重";
                    }
                    // Resets the indicators and the weight text to their idle state until the next
                    // reading arrives.
                    _stableWeightBackColor = Color.FromArgb(200, 200, 200);
                    _netWeight = Color.FromArgb(200, 200, 200);
                    _zeroWeightBackColor = Color.FromArgb(200, 200, 200);
                    _drawWeightString = "------";
                    _showOperationButton = _weightDrive is IExtFunction;
                    _btnZeroSetting.Visible = _showOperationButton;
                    _btnNetWeight.Visible = _showOperationButton;
                    // Centres the button pair in the area right of the offset. For example, width
                    // 300 and button width 60 give x = (152 / 2) - 30 + 88 - 5 = 129, and the tare
                    // button sits at 199. Both sit 2 px above the bottom edge.
                    var x = (Width - _offsetx - _btnZeroSetting.Width) / 2 - _btnZeroSetting.Width / 2 + _offsetx - 5;
                    _btnZeroSetting.Location = new Point(x, Height - _btnZeroSetting.Height - 2);
                    _btnNetWeight.Location = new Point(x + _btnZeroSetting.Width + 10, _btnZeroSetting.Location.Y);
                }
            }
            catch { }
        }

        /// <summary>
        /// 设置商品重量
        /// </summary>
        /// <param name="productDetail"></param>
        public bool SetWeightQty(IProductCommonProperty productDetail)
        {
            // Returns false and leaves the product unchanged when no weighing device is
            // configured.
            if (_weightConfig != null && !_weightConfig.DeviceName.Equals(WeightDeviceTypeEnumcs.None.ToString()))//称重设备不为None
            {
                var qty = productDetail.Qty;
                // The scale is read directly only when quick weighing and auto OK are both on;
                // otherwise the manual InputWeightForm dialog is used.
                if (_weightConfig.IsQuickWight != 0 && _weightConfig.IsAutoOk != 0)//快捷称重
                {
                    // Requires a driver and a stable reading; otherwise it shows a tip and returns
                    // false.
                    if (_weightDrive == null || !_weightDrive.IsStableWeight)
                    {
                        MessageBoxEx.ShowCommonTip(Parent, "重量未稳定，请稍后");
                        return false;
                    }
                    if (_weightConfig.IsSeriesWeight != 0)
                    {
                        // A difference of zero or less means nothing new was placed. The product's
                        // Qty is then set to 0 and it is not added to the series.
                        var weight = SeriesWeightProducts.Sum(p => p.Qty);
                        qty = _weight - weight;
                        if (qty <= 0)
                        {
                            productDetail.Qty = 0;
                            MessageBoxEx.ShowCommonTip(Parent, "请连续放置称重商品");
                            return false;
                        }
                        SeriesWeightProducts.Add(productDetail);
                    }
                    else
                    {
                        // Uses the stored weight, which is already doubled when IsKGWeight is set.
                        qty = _weight;
                    }
                }
                else
                {
                    // The dialog can also change the price. Cancelling returns false and leaves
                    // the product untouched.
                    var mform = new InputWeightForm();
                    mform.ShowPrice = IsShowWeightFormPrice;
                    mform.ShowPriceString = ShowWeightFormPriceString;
                    mform.SetProductInfo(productDetail.RetailPrice, productDetail.ProductName, productDetail.StandardName);
                    if (mform.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    productDetail.RetailPrice = mform.ProductPrice;
                    qty = mform.ResultWeight;
                }
                productDetail.Qty = qty;
                // When both IsKGWeight and the IsKGWeight4Price location setting are on, the price
                // is halved on either path, so 10.00 becomes 5.00.
                if (CommonBasicData.AppConfig.IsKGWeight && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("IsKGWeight4Price").IsSelected)
                {
                    productDetail.RetailPrice /= 2;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detaches the reading handler so the driver no longer calls into this control.
        /// </summary>
        public override void MyDispose()
        {
            if (_weightDrive != null)
            {
                _weightDrive.WeightResult -= WeightDrive_WeightResult;
            }
        }
    }
}
