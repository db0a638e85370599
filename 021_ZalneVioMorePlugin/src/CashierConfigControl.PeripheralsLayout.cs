/*
 * Configures the peripherals panel's face-recognition and settlement options, docks every settings
 * section into the control, then resumes each panel's suspended layout.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.InterfaceCore;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class CashierConfigControl : BaseSystemConfigControl
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierConfigControl));
            this.panelPeripherals.Controls.Add(this.cmbSecondaryShowAlignment);
            this.panelPeripherals.Controls.Add(this.chkFaceRecogSecondaryShow);
            this.panelPeripherals.Controls.Add(this.panelCollectDelayTimes);
            this.panelPeripherals.Controls.Add(this.zentariaTipCloseTimesTip);
            this.panelPeripherals.Controls.Add(this.consumerDeviceDirectSettTip);
            this.panelPeripherals.Controls.Add(this.chkConsumerDeviceDirectSett);
            this.panelPeripherals.Controls.Add(this.panelZentariaTipCloseTimes);
            // 
            // panelPeripherals
            // 
            this.panelPeripherals.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPeripherals.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelPeripherals.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.panelPeripherals.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelPeripherals.Icon = null;
            this.panelPeripherals.IconDrawType = IconDrawTypeEnum.Center;
            this.panelPeripherals.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPeripherals.Location = new System.Drawing.Point(0, 372);
            this.panelPeripherals.MouseEnterBackColorChange = false;
            this.panelPeripherals.MouseEnterCursorChnange = false;
            this.panelPeripherals.Name = "panelPeripherals";
            this.panelPeripherals.OtherText = null;
            this.panelPeripherals.OtherTextColor = System.Drawing.Color.Empty;
            this.panelPeripherals.OtherTextFont = null;
            this.panelPeripherals.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelPeripherals.Radius = 14;
            this.panelPeripherals.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_14;
            this.panelPeripherals.Size = new System.Drawing.Size(917, 152);
            this.panelPeripherals.TabIndex = 196;
            this.panelPeripherals.TextContent = "";
            this.panelPeripherals.UseDefaultStyle = false;
            // 
            // faceTrackingTip
            // 
            this.faceTrackingTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.AllConetnt = "？";
            this.faceTrackingTip.AutoGTextPoint = false;
            this.faceTrackingTip.AutoLayout = false;
            this.faceTrackingTip.AutoLayoutSpace = 20;
            this.faceTrackingTip.BackColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.BorderColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.BorderWidth = 0;
            this.faceTrackingTip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.faceTrackingTip.GTextPoint = new System.Drawing.Point(4, 0);
            this.faceTrackingTip.Icon = null;
            this.faceTrackingTip.IconDrawType = IconDrawTypeEnum.Center;
            this.faceTrackingTip.IconPoint = new System.Drawing.Point(0, 0);
            this.faceTrackingTip.Location = new System.Drawing.Point(702, 52);
            this.faceTrackingTip.MouseEnterBackColorChange = false;
            this.faceTrackingTip.MouseEnterCursorChnange = true;
            this.faceTrackingTip.Name = "faceTrackingTip";
            this.faceTrackingTip.OtherText = null;
            this.faceTrackingTip.OtherTextColor = System.Drawing.Color.Empty;
            this.faceTrackingTip.OtherTextFont = null;
            this.faceTrackingTip.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.faceTrackingTip.Radius = 18;
            this.faceTrackingTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.faceTrackingTip.Size = new System.Drawing.Size(18, 18);
            this.faceTrackingTip.TabIndex = 208;
            this.faceTrackingTip.TextContent = "？";
            this.faceTrackingTip.UseDefaultStyle = false;
            // 
            // chkFaceTracking
            // 
            this.chkFaceTracking.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkFaceTracking.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkFaceTracking.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkFaceTracking.AllConetnt = "开启人脸追踪";
            this.chkFaceTracking.AutoGTextPoint = true;
            this.chkFaceTracking.AutoLayout = true;
            this.chkFaceTracking.AutoLayoutSpace = 20;
            this.chkFaceTracking.BackColor = System.Drawing.Color.Empty;
            this.chkFaceTracking.BorderColor = System.Drawing.Color.Transparent;
            this.chkFaceTracking.BorderWidth = 0;
            this.chkFaceTracking.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkFaceTracking.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkFaceTracking.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkFaceTracking.Icon = ((System.Drawing.Image)(resources.GetObject("chkFaceTracking.Icon")));
            this.chkFaceTracking.IconDrawType = IconDrawTypeEnum.Center;
            this.chkFaceTracking.IconPoint = new System.Drawing.Point(2, 0);
            this.chkFaceTracking.IconSize = new System.Drawing.Size(48, 48);
            this.chkFaceTracking.IsChecked = false;
            this.chkFaceTracking.Location = new System.Drawing.Point(567, 64);
            this.chkFaceTracking.MouseEnterBackColorChange = false;
            this.chkFaceTracking.MouseEnterCursorChnange = true;
            this.chkFaceTracking.Name = "chkFaceTracking";
            this.chkFaceTracking.OtherText = null;
            this.chkFaceTracking.OtherTextColor = System.Drawing.Color.Empty;
            this.chkFaceTracking.OtherTextFont = null;
            this.chkFaceTracking.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkFaceTracking.Radius = 8;
            this.chkFaceTracking.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.chkFaceTracking.Size = new System.Drawing.Size(135, 23);
            this.chkFaceTracking.TabIndex = 207;
            this.chkFaceTracking.TextContent = "开启人脸追踪";
            this.chkFaceTracking.UseDefaultStyle = false;
            // 
            // collectDelayTimesTip
            // 
            this.collectDelayTimesTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.AllConetnt = "？";
            this.collectDelayTimesTip.AutoGTextPoint = false;
            this.collectDelayTimesTip.AutoLayout = false;
            this.collectDelayTimesTip.AutoLayoutSpace = 20;
            this.collectDelayTimesTip.BackColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.BorderColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.BorderWidth = 0;
            this.collectDelayTimesTip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.collectDelayTimesTip.GTextPoint = new System.Drawing.Point(4, 0);
            this.collectDelayTimesTip.Icon = null;
            this.collectDelayTimesTip.IconDrawType = IconDrawTypeEnum.Center;
            this.collectDelayTimesTip.IconPoint = new System.Drawing.Point(0, 0);
            this.collectDelayTimesTip.Location = new System.Drawing.Point(523, 52);
            this.collectDelayTimesTip.MouseEnterBackColorChange = false;
            this.collectDelayTimesTip.MouseEnterCursorChnange = true;
            this.collectDelayTimesTip.Name = "collectDelayTimesTip";
            this.collectDelayTimesTip.OtherText = null;
            this.collectDelayTimesTip.OtherTextColor = System.Drawing.Color.Empty;
            this.collectDelayTimesTip.OtherTextFont = null;
            this.collectDelayTimesTip.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.collectDelayTimesTip.Radius = 18;
            this.collectDelayTimesTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.collectDelayTimesTip.Size = new System.Drawing.Size(18, 18);
            this.collectDelayTimesTip.TabIndex = 206;
            this.collectDelayTimesTip.TextContent = "？";
            this.collectDelayTimesTip.UseDefaultStyle = false;
            // 
            // panelSecondaryShowSize
            // 
            this.panelSecondaryShowSize.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.AllConetnt = "人脸显示            宽           高";
            this.panelSecondaryShowSize.AutoGTextPoint = true;
            this.panelSecondaryShowSize.AutoLayout = true;
            this.panelSecondaryShowSize.AutoLayoutSpace = 20;
            this.panelSecondaryShowSize.BackColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.BorderColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.BorderWidth = 0;
            this.panelSecondaryShowSize.Controls.Add(this.txtSecondaryShowHeight);
            this.panelSecondaryShowSize.Controls.Add(this.txtSecondaryShowWidth);
            this.panelSecondaryShowSize.Font = new System.Drawing.Font("宋体", 9F);
            this.panelSecondaryShowSize.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelSecondaryShowSize.Icon = null;
            this.panelSecondaryShowSize.IconDrawType = IconDrawTypeEnum.Center;
            this.panelSecondaryShowSize.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSecondaryShowSize.Location = new System.Drawing.Point(567, 104);
            this.panelSecondaryShowSize.MouseEnterBackColorChange = false;
            this.panelSecondaryShowSize.MouseEnterCursorChnange = false;
            this.panelSecondaryShowSize.Name = "panelSecondaryShowSize";
            this.panelSecondaryShowSize.OtherText = null;
            this.panelSecondaryShowSize.OtherTextColor = System.Drawing.Color.Empty;
            this.panelSecondaryShowSize.OtherTextFont = null;
            this.panelSecondaryShowSize.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelSecondaryShowSize.Radius = 14;
            this.panelSecondaryShowSize.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.panelSecondaryShowSize.Size = new System.Drawing.Size(239, 35);
            this.panelSecondaryShowSize.TabIndex = 205;
            this.panelSecondaryShowSize.TextContent = "人脸显示            宽           高";
            this.panelSecondaryShowSize.UseDefaultStyle = false;
            // 
            // txtSecondaryShowHeight
            // 
            this.txtSecondaryShowHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSecondaryShowHeight.DefaultText = null;
            this.txtSecondaryShowHeight.FocusedClearDefaultText = false;
            this.txtSecondaryShowHeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSecondaryShowHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSecondaryShowHeight.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSecondaryShowHeight.IsPasswordTextBox = false;
            this.txtSecondaryShowHeight.Location = new System.Drawing.Point(145, 6);
            this.txtSecondaryShowHeight.MaxLength = 64;
            this.txtSecondaryShowHeight.Name = "txtSecondaryShowHeight";
            this.txtSecondaryShowHeight.Size = new System.Drawing.Size(52, 22);
            this.txtSecondaryShowHeight.TabIndex = 1;
            this.txtSecondaryShowHeight.Text = "0";
            this.txtSecondaryShowHeight.TextBoxText = "0";
            // 
            // txtSecondaryShowWidth
            // 
            this.txtSecondaryShowWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSecondaryShowWidth.DefaultText = null;
            this.txtSecondaryShowWidth.FocusedClearDefaultText = false;
            this.txtSecondaryShowWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtSecondaryShowWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSecondaryShowWidth.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtSecondaryShowWidth.IsPasswordTextBox = false;
            this.txtSecondaryShowWidth.Location = new System.Drawing.Point(67, 6);
            this.txtSecondaryShowWidth.MaxLength = 64;
            this.txtSecondaryShowWidth.Name = "txtSecondaryShowWidth";
            this.txtSecondaryShowWidth.Size = new System.Drawing.Size(52, 22);
            this.txtSecondaryShowWidth.TabIndex = 0;
            this.txtSecondaryShowWidth.Text = "0";
            this.txtSecondaryShowWidth.TextBoxText = "0";
            // 
            // chkAutoFaceRecog
            // 
            this.chkAutoFaceRecog.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkAutoFaceRecog.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkAutoFaceRecog.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkAutoFaceRecog.AllConetnt = "自动开启人脸识别";
            this.chkAutoFaceRecog.AutoGTextPoint = true;
            this.chkAutoFaceRecog.AutoLayout = true;
            this.chkAutoFaceRecog.AutoLayoutSpace = 20;
            this.chkAutoFaceRecog.BackColor = System.Drawing.Color.Empty;
            this.chkAutoFaceRecog.BorderColor = System.Drawing.Color.Transparent;
            this.chkAutoFaceRecog.BorderWidth = 0;
            this.chkAutoFaceRecog.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkAutoFaceRecog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkAutoFaceRecog.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkAutoFaceRecog.Icon = ((System.Drawing.Image)(resources.GetObject("chkAutoFaceRecog.Icon")));
            this.chkAutoFaceRecog.IconDrawType = IconDrawTypeEnum.Center;
            this.chkAutoFaceRecog.IconPoint = new System.Drawing.Point(2, 0);
            this.chkAutoFaceRecog.IconSize = new System.Drawing.Size(48, 48);
            this.chkAutoFaceRecog.IsChecked = false;
            this.chkAutoFaceRecog.Location = new System.Drawing.Point(16, 64);
            this.chkAutoFaceRecog.MouseEnterBackColorChange = false;
            this.chkAutoFaceRecog.MouseEnterCursorChnange = true;
            this.chkAutoFaceRecog.Name = "chkAutoFaceRecog";
            this.chkAutoFaceRecog.OtherText = null;
            this.chkAutoFaceRecog.OtherTextColor = System.Drawing.Color.Empty;
            this.chkAutoFaceRecog.OtherTextFont = null;
            this.chkAutoFaceRecog.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkAutoFaceRecog.Radius = 14;
            this.chkAutoFaceRecog.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.chkAutoFaceRecog.Size = new System.Drawing.Size(239, 23);
            this.chkAutoFaceRecog.TabIndex = 204;
            this.chkAutoFaceRecog.TextContent = "自动开启人脸识别";
            this.chkAutoFaceRecog.UseDefaultStyle = false;
            // 
            // cmbSecondaryShowAlignment
            // 
            this.cmbSecondaryShowAlignment.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbSecondaryShowAlignment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbSecondaryShowAlignment.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbSecondaryShowAlignment.AllConetnt = "副屏展示位置";
            this.cmbSecondaryShowAlignment.AutoGTextPoint = true;
            this.cmbSecondaryShowAlignment.AutoLayout = true;
            this.cmbSecondaryShowAlignment.AutoLayoutSpace = 20;
            this.cmbSecondaryShowAlignment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbSecondaryShowAlignment.BorderColor = System.Drawing.Color.Empty;
            this.cmbSecondaryShowAlignment.BorderWidth = 1;
            this.cmbSecondaryShowAlignment.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbSecondaryShowAlignment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbSecondaryShowAlignment.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbSecondaryShowAlignment.Icon = null;
            this.cmbSecondaryShowAlignment.IconDrawType = IconDrawTypeEnum.Center;
            this.cmbSecondaryShowAlignment.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbSecondaryShowAlignment.Location = new System.Drawing.Point(284, 104);
            this.cmbSecondaryShowAlignment.MouseEnterBackColorChange = false;
            this.cmbSecondaryShowAlignment.MouseEnterCursorChnange = false;
            this.cmbSecondaryShowAlignment.Name = "cmbSecondaryShowAlignment";
            this.cmbSecondaryShowAlignment.OtherText = null;
            this.cmbSecondaryShowAlignment.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbSecondaryShowAlignment.OtherTextFont = null;
            this.cmbSecondaryShowAlignment.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.cmbSecondaryShowAlignment.Radius = 14;
            this.cmbSecondaryShowAlignment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.cmbSecondaryShowAlignment.Size = new System.Drawing.Size(239, 35);
            this.cmbSecondaryShowAlignment.Spac = 10;
            this.cmbSecondaryShowAlignment.TabIndex = 203;
            this.cmbSecondaryShowAlignment.TextContent = "副屏展示位置";
            this.cmbSecondaryShowAlignment.TitleWidth = 112;
            this.cmbSecondaryShowAlignment.UseDefaultStyle = false;
            // 
            // chkFaceRecogSecondaryShow
            // 
            this.chkFaceRecogSecondaryShow.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkFaceRecogSecondaryShow.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkFaceRecogSecondaryShow.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkFaceRecogSecondaryShow.AllConetnt = "人脸识别图像副屏展示";
            this.chkFaceRecogSecondaryShow.AutoGTextPoint = true;
            this.chkFaceRecogSecondaryShow.AutoLayout = true;
            this.chkFaceRecogSecondaryShow.AutoLayoutSpace = 20;
            this.chkFaceRecogSecondaryShow.BackColor = System.Drawing.Color.Empty;
            this.chkFaceRecogSecondaryShow.BorderColor = System.Drawing.Color.Transparent;
            this.chkFaceRecogSecondaryShow.BorderWidth = 0;
            this.chkFaceRecogSecondaryShow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkFaceRecogSecondaryShow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkFaceRecogSecondaryShow.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkFaceRecogSecondaryShow.Icon = ((System.Drawing.Image)(resources.GetObject("chkFaceRecogSecondaryShow.Icon")));
            this.chkFaceRecogSecondaryShow.IconDrawType = IconDrawTypeEnum.Center;
            this.chkFaceRecogSecondaryShow.IconPoint = new System.Drawing.Point(2, 0);
            this.chkFaceRecogSecondaryShow.IconSize = new System.Drawing.Size(48, 48);
            this.chkFaceRecogSecondaryShow.IsChecked = false;
            this.chkFaceRecogSecondaryShow.Location = new System.Drawing.Point(16, 110);
            this.chkFaceRecogSecondaryShow.MouseEnterBackColorChange = false;
            this.chkFaceRecogSecondaryShow.MouseEnterCursorChnange = true;
            this.chkFaceRecogSecondaryShow.Name = "chkFaceRecogSecondaryShow";
            this.chkFaceRecogSecondaryShow.OtherText = null;
            this.chkFaceRecogSecondaryShow.OtherTextColor = System.Drawing.Color.Empty;
            this.chkFaceRecogSecondaryShow.OtherTextFont = null;
            this.chkFaceRecogSecondaryShow.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkFaceRecogSecondaryShow.Radius = 14;
            this.chkFaceRecogSecondaryShow.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.chkFaceRecogSecondaryShow.Size = new System.Drawing.Size(239, 23);
            this.chkFaceRecogSecondaryShow.TabIndex = 202;
            this.chkFaceRecogSecondaryShow.TextContent = "人脸识别图像副屏展示";
            this.chkFaceRecogSecondaryShow.UseDefaultStyle = false;
            // 
            // panelCollectDelayTimes
            // 
            this.panelCollectDelayTimes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.AllConetnt = "         秒采集一次人脸数据";
            this.panelCollectDelayTimes.AutoGTextPoint = true;
            this.panelCollectDelayTimes.AutoLayout = true;
            this.panelCollectDelayTimes.AutoLayoutSpace = 20;
            this.panelCollectDelayTimes.BackColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.BorderColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.BorderWidth = 0;
            this.panelCollectDelayTimes.Controls.Add(this.txtCollectDelayTimes);
            this.panelCollectDelayTimes.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelCollectDelayTimes.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelCollectDelayTimes.Icon = null;
            this.panelCollectDelayTimes.IconDrawType = IconDrawTypeEnum.Center;
            this.panelCollectDelayTimes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCollectDelayTimes.Location = new System.Drawing.Point(284, 58);
            this.panelCollectDelayTimes.MouseEnterBackColorChange = false;
            this.panelCollectDelayTimes.MouseEnterCursorChnange = true;
            this.panelCollectDelayTimes.Name = "panelCollectDelayTimes";
            this.panelCollectDelayTimes.OtherText = null;
            this.panelCollectDelayTimes.OtherTextColor = System.Drawing.Color.Empty;
            this.panelCollectDelayTimes.OtherTextFont = null;
            this.panelCollectDelayTimes.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelCollectDelayTimes.Radius = 14;
            this.panelCollectDelayTimes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.panelCollectDelayTimes.Size = new System.Drawing.Size(239, 35);
            this.panelCollectDelayTimes.TabIndex = 201;
            this.panelCollectDelayTimes.TextContent = "         秒采集一次人脸数据";
            this.panelCollectDelayTimes.UseDefaultStyle = false;
            // 
            // txtCollectDelayTimes
            // 
            this.txtCollectDelayTimes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCollectDelayTimes.DefaultText = null;
            this.txtCollectDelayTimes.FocusedClearDefaultText = false;
            this.txtCollectDelayTimes.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCollectDelayTimes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCollectDelayTimes.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtCollectDelayTimes.IsPasswordTextBox = false;
            this.txtCollectDelayTimes.Location = new System.Drawing.Point(7, 6);
            this.txtCollectDelayTimes.MaxLength = 3;
            this.txtCollectDelayTimes.Name = "txtCollectDelayTimes";
            this.txtCollectDelayTimes.Size = new System.Drawing.Size(28, 22);
            this.txtCollectDelayTimes.TabIndex = 0;
            this.txtCollectDelayTimes.Text = "999";
            this.txtCollectDelayTimes.TextBoxText = "999";
            // 
            // zentariaTipCloseTimesTip
            // 
            this.zentariaTipCloseTimesTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.AllConetnt = "？";
            this.zentariaTipCloseTimesTip.AutoGTextPoint = false;
            this.zentariaTipCloseTimesTip.AutoLayout = false;
            this.zentariaTipCloseTimesTip.AutoLayoutSpace = 20;
            this.zentariaTipCloseTimesTip.BackColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.BorderColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.BorderWidth = 0;
            this.zentariaTipCloseTimesTip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.zentariaTipCloseTimesTip.GTextPoint = new System.Drawing.Point(4, 0);
            this.zentariaTipCloseTimesTip.Icon = null;
            this.zentariaTipCloseTimesTip.IconDrawType = IconDrawTypeEnum.Center;
            this.zentariaTipCloseTimesTip.IconPoint = new System.Drawing.Point(0, 0);
            this.zentariaTipCloseTimesTip.Location = new System.Drawing.Point(523, 5);
            this.zentariaTipCloseTimesTip.MouseEnterBackColorChange = false;
            this.zentariaTipCloseTimesTip.MouseEnterCursorChnange = true;
            this.zentariaTipCloseTimesTip.Name = "zentariaTipCloseTimesTip";
            this.zentariaTipCloseTimesTip.OtherText = null;
            this.zentariaTipCloseTimesTip.OtherTextColor = System.Drawing.Color.Empty;
            this.zentariaTipCloseTimesTip.OtherTextFont = null;
            this.zentariaTipCloseTimesTip.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.zentariaTipCloseTimesTip.Radius = 18;
            this.zentariaTipCloseTimesTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.zentariaTipCloseTimesTip.Size = new System.Drawing.Size(18, 18);
            this.zentariaTipCloseTimesTip.TabIndex = 200;
            this.zentariaTipCloseTimesTip.TextContent = "？";
            this.zentariaTipCloseTimesTip.UseDefaultStyle = false;
            this.zentariaTipCloseTimesTip.Visible = false;
            // 
            // consumerDeviceDirectSettTip
            // 
            this.consumerDeviceDirectSettTip.ActiveBackColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.ActiveBorderColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.ActiveForeColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.AllConetnt = "？";
            this.consumerDeviceDirectSettTip.AutoGTextPoint = false;
            this.consumerDeviceDirectSettTip.AutoLayout = false;
            this.consumerDeviceDirectSettTip.AutoLayoutSpace = 20;
            this.consumerDeviceDirectSettTip.BackColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.BorderColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.BorderWidth = 0;
            this.consumerDeviceDirectSettTip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.consumerDeviceDirectSettTip.GTextPoint = new System.Drawing.Point(4, 0);
            this.consumerDeviceDirectSettTip.Icon = null;
            this.consumerDeviceDirectSettTip.IconDrawType = IconDrawTypeEnum.Center;
            this.consumerDeviceDirectSettTip.IconPoint = new System.Drawing.Point(0, 0);
            this.consumerDeviceDirectSettTip.Location = new System.Drawing.Point(160, 7);
            this.consumerDeviceDirectSettTip.MouseEnterBackColorChange = false;
            this.consumerDeviceDirectSettTip.MouseEnterCursorChnange = true;
            this.consumerDeviceDirectSettTip.Name = "consumerDeviceDirectSettTip";
            this.consumerDeviceDirectSettTip.OtherText = null;
            this.consumerDeviceDirectSettTip.OtherTextColor = System.Drawing.Color.Empty;
            this.consumerDeviceDirectSettTip.OtherTextFont = null;
            this.consumerDeviceDirectSettTip.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.consumerDeviceDirectSettTip.Radius = 18;
            this.consumerDeviceDirectSettTip.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.consumerDeviceDirectSettTip.Size = new System.Drawing.Size(18, 18);
            this.consumerDeviceDirectSettTip.TabIndex = 199;
            this.consumerDeviceDirectSettTip.TextContent = "？";
            this.consumerDeviceDirectSettTip.UseDefaultStyle = false;
            // 
            // chkConsumerDeviceDirectSett
            // 
            this.chkConsumerDeviceDirectSett.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkConsumerDeviceDirectSett.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkConsumerDeviceDirectSett.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkConsumerDeviceDirectSett.AllConetnt = "一卡通直接结算";
            this.chkConsumerDeviceDirectSett.AutoGTextPoint = true;
            this.chkConsumerDeviceDirectSett.AutoLayout = true;
            this.chkConsumerDeviceDirectSett.AutoLayoutSpace = 20;
            this.chkConsumerDeviceDirectSett.BackColor = System.Drawing.Color.Empty;
            this.chkConsumerDeviceDirectSett.BorderColor = System.Drawing.Color.Transparent;
            this.chkConsumerDeviceDirectSett.BorderWidth = 0;
            this.chkConsumerDeviceDirectSett.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkConsumerDeviceDirectSett.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkConsumerDeviceDirectSett.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkConsumerDeviceDirectSett.Icon = ((System.Drawing.Image)(resources.GetObject("chkConsumerDeviceDirectSett.Icon")));
            this.chkConsumerDeviceDirectSett.IconDrawType = IconDrawTypeEnum.Center;
            this.chkConsumerDeviceDirectSett.IconPoint = new System.Drawing.Point(2, 0);
            this.chkConsumerDeviceDirectSett.IconSize = new System.Drawing.Size(48, 48);
            this.chkConsumerDeviceDirectSett.IsChecked = false;
            this.chkConsumerDeviceDirectSett.Location = new System.Drawing.Point(16, 18);
            this.chkConsumerDeviceDirectSett.MouseEnterBackColorChange = false;
            this.chkConsumerDeviceDirectSett.MouseEnterCursorChnange = true;
            this.chkConsumerDeviceDirectSett.Name = "chkConsumerDeviceDirectSett";
            this.chkConsumerDeviceDirectSett.OtherText = null;
            this.chkConsumerDeviceDirectSett.OtherTextColor = System.Drawing.Color.Empty;
            this.chkConsumerDeviceDirectSett.OtherTextFont = null;
            this.chkConsumerDeviceDirectSett.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.chkConsumerDeviceDirectSett.Radius = 14;
            this.chkConsumerDeviceDirectSett.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.chkConsumerDeviceDirectSett.Size = new System.Drawing.Size(239, 23);
            this.chkConsumerDeviceDirectSett.TabIndex = 198;
            this.chkConsumerDeviceDirectSett.TextContent = "一卡通直接结算";
            this.chkConsumerDeviceDirectSett.UseDefaultStyle = false;
            // 
            // panelZentariaTipCloseTimes
            // 
            this.panelZentariaTipCloseTimes.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.AllConetnt = "博西尼结算后提示框延迟         秒关闭";
            this.panelZentariaTipCloseTimes.AutoGTextPoint = true;
            this.panelZentariaTipCloseTimes.AutoLayout = true;
            this.panelZentariaTipCloseTimes.AutoLayoutSpace = 20;
            this.panelZentariaTipCloseTimes.BackColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.BorderColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.BorderWidth = 0;
            this.panelZentariaTipCloseTimes.Controls.Add(this.txtZentariaTipCloseTimes);
            this.panelZentariaTipCloseTimes.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelZentariaTipCloseTimes.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelZentariaTipCloseTimes.Icon = null;
            this.panelZentariaTipCloseTimes.IconDrawType = IconDrawTypeEnum.Center;
            this.panelZentariaTipCloseTimes.IconPoint = new System.Drawing.Point(0, 0);
            this.panelZentariaTipCloseTimes.Location = new System.Drawing.Point(284, 12);
            this.panelZentariaTipCloseTimes.MouseEnterBackColorChange = false;
            this.panelZentariaTipCloseTimes.MouseEnterCursorChnange = true;
            this.panelZentariaTipCloseTimes.Name = "panelZentariaTipCloseTimes";
            this.panelZentariaTipCloseTimes.OtherText = null;
            this.panelZentariaTipCloseTimes.OtherTextColor = System.Drawing.Color.Empty;
            this.panelZentariaTipCloseTimes.OtherTextFont = null;
            this.panelZentariaTipCloseTimes.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.panelZentariaTipCloseTimes.Radius = 14;
            this.panelZentariaTipCloseTimes.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_18;
            this.panelZentariaTipCloseTimes.Size = new System.Drawing.Size(239, 35);
            this.panelZentariaTipCloseTimes.TabIndex = 197;
            this.panelZentariaTipCloseTimes.TextContent = "博西尼结算后提示框延迟         秒关闭";
            this.panelZentariaTipCloseTimes.UseDefaultStyle = false;
            this.panelZentariaTipCloseTimes.Visible = false;
            // 
            // txtZentariaTipCloseTimes
            // 
            this.txtZentariaTipCloseTimes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZentariaTipCloseTimes.DefaultText = null;
            this.txtZentariaTipCloseTimes.FocusedClearDefaultText = false;
            this.txtZentariaTipCloseTimes.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtZentariaTipCloseTimes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtZentariaTipCloseTimes.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtZentariaTipCloseTimes.IsPasswordTextBox = false;
            this.txtZentariaTipCloseTimes.Location = new System.Drawing.Point(149, 6);
            this.txtZentariaTipCloseTimes.MaxLength = 3;
            this.txtZentariaTipCloseTimes.Name = "txtZentariaTipCloseTimes";
            this.txtZentariaTipCloseTimes.Size = new System.Drawing.Size(28, 22);
            this.txtZentariaTipCloseTimes.TabIndex = 0;
            this.txtZentariaTipCloseTimes.Text = "999";
            this.txtZentariaTipCloseTimes.TextBoxText = "999";
            // 
            // commonConfigTitlePanel2
            // 
            this.commonConfigTitlePanel2.ActiveBackColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.ActiveBorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.ActiveForeColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.AllConetnt = "";
            this.commonConfigTitlePanel2.AutoGTextPoint = false;
            this.commonConfigTitlePanel2.AutoLayout = false;
            this.commonConfigTitlePanel2.AutoLayoutSpace = 20;
            this.commonConfigTitlePanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.commonConfigTitlePanel2.BorderColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.BorderWidth = 0;
            this.commonConfigTitlePanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.commonConfigTitlePanel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.commonConfigTitlePanel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.commonConfigTitlePanel2.GTextPoint = new System.Drawing.Point(16, 6);
            this.commonConfigTitlePanel2.Icon = null;
            this.commonConfigTitlePanel2.IconDrawType = IconDrawTypeEnum.Center;
            this.commonConfigTitlePanel2.IconPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel2.Location = new System.Drawing.Point(0, 1396);
            this.commonConfigTitlePanel2.MouseEnterBackColorChange = false;
            this.commonConfigTitlePanel2.MouseEnterCursorChnange = false;
            this.commonConfigTitlePanel2.Name = "commonConfigTitlePanel2";
            this.commonConfigTitlePanel2.OtherText = null;
            this.commonConfigTitlePanel2.OtherTextColor = System.Drawing.Color.Empty;
            this.commonConfigTitlePanel2.OtherTextFont = null;
            this.commonConfigTitlePanel2.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.commonConfigTitlePanel2.Radius = 14;
            this.commonConfigTitlePanel2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllRound_14;
            this.commonConfigTitlePanel2.Size = new System.Drawing.Size(917, 35);
            this.commonConfigTitlePanel2.TabIndex = 197;
            this.commonConfigTitlePanel2.TextContent = "";
            this.commonConfigTitlePanel2.UseDefaultStyle = false;
            // 
            // CashierConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.commonConfigTitlePanel2);
            this.Controls.Add(this.panelTransmit);
            this.Controls.Add(this.panelOther);
            this.Controls.Add(this.panelSelectProduct);
            this.Controls.Add(this.panelQuick);
            this.Controls.Add(this.panelPrint);
            this.Controls.Add(this.panelMember);
            this.Controls.Add(this.panelPeripherals);
            this.Controls.Add(this.panelPeripheralsConfig);
            this.Controls.Add(this.panelCashierOther);
            this.Controls.Add(this.panelCashier);
            this.Name = "CashierConfigControl";
            this.Size = new System.Drawing.Size(917, 2000);
            this.panelCashier.ResumeLayout(false);
            this.panelDynamicButtonCount.ResumeLayout(false);
            this.panelDynamicButtonCount.PerformLayout();
            this.panelProductShoppingCardWidth.ResumeLayout(false);
            this.panelProductShoppingCardWidth.PerformLayout();
            this.panelCategoryButtonCount.ResumeLayout(false);
            this.panelCategoryButtonCount.PerformLayout();
            this.panelMember.ResumeLayout(false);
            this.panelMemberWidth.ResumeLayout(false);
            this.panelMemberWidth.PerformLayout();
            this.panelPrint.ResumeLayout(false);
            this.panelQuick.ResumeLayout(false);
            this.panelTransmit.ResumeLayout(false);
            this.panelOther.ResumeLayout(false);
            this.panelWeightUnitString.ResumeLayout(false);
            this.panelWeightUnitString.PerformLayout();
            this.panelLimitReadWeight.ResumeLayout(false);
            this.panelLimitReadWeight.PerformLayout();
            this.panelSelectProduct.ResumeLayout(false);
            this.panelMaxChangeAmount.ResumeLayout(false);
            this.panelMaxChangeAmount.PerformLayout();
            this.panelProductModelStandardCount.ResumeLayout(false);
            this.panelProductModelStandardCount.PerformLayout();
            this.panelLetterKeyboardWidth.ResumeLayout(false);
            this.panelLetterKeyboardWidth.PerformLayout();
            this.panelLetterKeyboardCount.ResumeLayout(false);
            this.panelLetterKeyboardCount.PerformLayout();
            this.panelCashierOther.ResumeLayout(false);
            this.panelPayDetailHeight.ResumeLayout(false);
            this.panelPayDetailHeight.PerformLayout();
            this.panelShoppingCartProductRowHeight.ResumeLayout(false);
            this.panelShoppingCartProductRowHeight.PerformLayout();
            this.panelPeripherals.ResumeLayout(false);
            this.panelSecondaryShowSize.ResumeLayout(false);
            this.panelSecondaryShowSize.PerformLayout();
            this.panelCollectDelayTimes.ResumeLayout(false);
            this.panelCollectDelayTimes.PerformLayout();
            this.panelZentariaTipCloseTimes.ResumeLayout(false);
            this.panelZentariaTipCloseTimes.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
