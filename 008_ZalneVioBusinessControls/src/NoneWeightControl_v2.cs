/*
 * A weighing display control built on BaseWeightControl. InitWeightDrive replaces the scale driver
 * and AI plugin, hooks the driver's WeightResult event and decides from the weigh configuration
 * whether the control is shown. It also resets the colours and weight text that OnChildPaint reads
 * to draw three status labels, the weight and a unit. Any exception during initialization is
 * caught and ignored.
 */
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.WeighLibrary;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace ZalneVio.BusinessControls
{
    public class NoneWeightControl_v2 : BaseWeightControl
    {
        protected override void OnChildPaint(PaintEventArgs e)
        {
            SolidBrush brush = new SolidBrush(Color.White);
            // Labels sit in the top third of the control. For example, a Height of 90 gives a band
            // of 30, and a label measured at 24 pixels tall gets iTopMargin 3.
            int iLabelHeight = this.Height / 3;
            //稳定重量矩形
            Font digitFont = new Font("微软雅黑", 13, FontStyle.Bold);
            Size szstable = e.Graphics.MeasureString("稳重", digitFont).ToSize();
            int iTopMargin = (iLabelHeight - szstable.Height) / 2;
            // Each label's colour comes from a field that InitWeightDrive resets to gray
            // 200,200,200. The labels are drawn at fixed x positions 10, 70 and 130.
            using (var rBrush = new SolidBrush(_stableWeightBackColor))
                e.Graphics.DrawString("稳重", digitFont, rBrush, new Point(10, iTopMargin));
            using (var rBrush = new SolidBrush(_netWeight))
                e.Graphics.DrawString("净重", digitFont, rBrush, new Point(70, iTopMargin));
            using (var rBrush = new SolidBrush(_zeroWeightBackColor))
                e.Graphics.DrawString("零重", digitFont, rBrush, new Point(130, iTopMargin));
            digitFont.Dispose();

            //重量文本
            digitFont = new Font("微软雅黑", 24, FontStyle.Bold);
            Size szf = e.Graphics.MeasureString(_drawWeightString, digitFont).ToSize();
            // The weight text is centred horizontally and sits 35 pixels above the bottom edge.
            // For example, Width 300 and a text width of 120 give x 90.
            Point pointf = new Point((this.Width - szf.Width) / 2, this.Height - szf.Height - 35);
            e.Graphics.DrawString(_drawWeightString, digitFont, brush, pointf);
            //重量
            string unitName = "WeightBigUnitString";
            // IsKGWeight picks the config key for the unit text: WeightUnitString when set,
            // WeightBigUnitString otherwise.
            if (CommonBasicData.AppConfig.IsKGWeight)
            {
                unitName = "WeightUnitString";
            }
            string strBigUnit = CommonLocationConfigs.GetConfigData<LocationStringConfig>(unitName).Value;
            digitFont.Dispose();
            digitFont = new Font("微软雅黑", 15);
            // The unit starts 9 pixels before the end of the weight text and 12 pixels below its
            // top.
            e.Graphics.DrawString(strBigUnit, digitFont, brush, new Point(pointf.X + szf.Width - 9, pointf.Y + 12));
            digitFont.Dispose();
            brush.Dispose();
        }
        /// <summary>
        /// 打开秤
        /// </summary>
        public override void InitWeightDrive()
        {
            try
            {
                // The old driver is disposed before a new one replaces it.
                this._weightDrive?.MyDispose();
                this._weightConfig = WeighConfig.GetWeighConfig();
                this._weightDrive = WeighLibrary.WeighDrive.InitWeightDrive();
                this._weighAIDrive = WeighPluginAI.WeighPluginAIDrive.InitAIDirve(true);
                if (this._weightDrive != null)
                {
                    // Removing the handler before adding it keeps it attached once if the same
                    // driver instance comes back.
                    this._weightDrive.WeightResult -= WeightDrive_WeightResult;
                    this._weightDrive.WeightResult += WeightDrive_WeightResult;
                }
                // AutoEnter is set only when a config exists, the device is not "None" and
                // IsQuickWight is nonzero. The control is visible only when AutoEnter is set.
                if (_weightConfig != null && !_weightConfig.DeviceName.Equals("None") && _weightConfig.IsQuickWight != 0)
                {
                    this.AutoEnter = true;
                }
                else
                {
                    this.AutoEnter = false;
                }
                this.Visible = AutoEnter;
                if (AutoEnter)//自动输入数量
                {
                    TextContent = "称    重";
                    if (_weightConfig != null && _weightConfig.IsSeriesWeight != 0)
                    {
                        TextContent = "连续称重";

                    }
                    this._stableWeightBackColor = Color.FromArgb(200, 200, 200);
                    this._netWeight = Color.FromArgb(200, 200, 200);
                    this._zeroWeightBackColor = Color.FromArgb(200, 200, 200);
                    this._drawWeightString = "------";
                    // The zero and net buttons are shown only when the driver implements
                    // IExtFunction.
                    this._showOperationButton = _weightDrive is IExtFunction;
                    this._btnZeroSetting.Visible = this._showOperationButton;
                    this._btnNetWeight.Visible = this._showOperationButton;
                    // The zero button's right edge ends 8 pixels left of centre, and the net
                    // button mirrors it from the right. For example, Width 300 and button width 60
                    // give x 82 for zero and x 158 for net.
                    int iMaginLeft = this.Width / 2 - this._btnZeroSetting.Width - 8; ;
                    this._btnZeroSetting.Location = new Point(iMaginLeft, this.Height - this._btnZeroSetting.Height - 2);
                    this._btnNetWeight.Location = new Point(this.Width - this._btnNetWeight.Width - iMaginLeft, this._btnZeroSetting.Location.Y);
                }
            }
            catch
            {

            }
        }
    }
}
