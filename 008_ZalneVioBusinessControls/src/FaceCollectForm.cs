/*
 * A dialog captures a face image from a camera control and links it to a card number, then sends a
 * create or update request through IocService. If FaceCollect is set before the form loads, the
 * form enters edit mode: it shows the stored card number and hides the save-and-add button. The
 * Enter key, the on-screen keyboard's Enter and both save buttons all go through BtnOk_Click.
 * BtnOk_Click checks the input and calls CreateOrUpdateData under a loading form. It then closes
 * the form, or with save-and-add it clears the inputs and stays open.
 */
using ZalneVio.CardReaderDevice;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// FaceCollect must be assigned before Load fires, because only FaceCollectForm_Load and the
    /// save path read it to tell edit mode from a new entry.
    /// </summary>
    public class FaceCollectForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 需要编辑的数据
        /// </summary>
        public FaceRecogCollectDataEntity FaceCollect { get; set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FaceCollectForm()
        {
            InitializeComponent();
            InitControl();
            // InitEvent must run after InitializeComponent, since it attaches handlers to the
            // controls that method creates.
            InitEvent();
        }

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            //初始化完成
            this.Load += FaceCollectForm_Load;

            //采集人脸图像
            btnCollect.Click += BtnCollect_Click;

            //读卡按钮
            btnCardReader.Click += BtnCardReader_Click;

            //输入界面回车
            keyboard.EnterClick += (sender, e) =>
            {
                // The keyboard passes itself as sender, so BtnOk_Click sees no match with
                // btnFaceAdd and closes the form after saving.
                BtnOk_Click(sender, e);
            };

            //保存并新增
            btnFaceAdd.Click += (sender, e) =>
            {
                // The sender here is btnFaceAdd, which BtnOk_Click checks to keep the form open
                // for another entry.
                BtnOk_Click(sender, e);
            };
        }

        #endregion

        #region 重写

        /// <summary>
        /// 窗口键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // A null sender makes this a plain save that closes the form on success.
                    BtnOk_Click(null, null);
                    break;
                case Keys.F2:
                    BtnCardReader_Click(null, null);
                    break;
                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // A missing capture is allowed only in edit mode when the stored record already has a
            // FaceUrl; a new entry with no capture is rejected.
            if (!faceImageControl.IsCollect)
            {
                if (FaceCollect?.FaceUrl == null)
                {
                    MessageBoxEx.ShowWarning("未完成图像采集，请采集图像后重试");
                    return;
                }
            }
            if (string.IsNullOrWhiteSpace(txtCardNumber.Content))
            {
                MessageBoxEx.ShowWarning("关联卡号不能为空，请填写");
                return;
            }
            var result = CreateOrUpdateData();
            // A null result leaves the form open and the inputs unchanged.
            if (result == null)
                return;
            if (sender == btnFaceAdd)
            {
                //[ERP6817]人脸入会 增加 保存并新增按钮
                faceImageControl.CollectOrStartCollect(false);
                txtCardNumber.Content = null;
                return;
            }

            base.BtnOk_Click(sender, e);
        }

        #endregion

        #region 页面事件

        /// <summary>
        /// 页面加载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaceCollectForm_Load(object sender, EventArgs e)
        {
            if (FaceCollect != null)
            {
                cirTop.GTextPoint = Point.Empty;
                cirTop.TextContent = "编辑数据";
                txtCardNumber.Content = FaceCollect.BusinessData;
                btnFaceAdd.Visible = false;
            }
            // Keys typed on the on-screen keyboard go into the card number text box.
            keyboard.InputDataControl = txtCardNumber.TextBox;
            if (CommonBasicData.ReadMemberCardVisble)
            {
                // Narrowing by 85 makes room for the 75-wide reader button at x=610: 365+320-85
                // gives 600, leaving a 10-pixel gap.
                txtCardNumber.Width -= 85;
                btnCardReader.Visible = true;
            }
            // The bottom buttons are laid out again here because btnFaceAdd may have just been
            // hidden.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        /// <summary>
        /// 采集人脸图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCollect_Click(object sender, EventArgs e)
        {
            if (faceImageControl.CurrentFaceImage != null)
            {
                btnCollect.GTextPoint = Point.Empty;
                // True turns the button blue and offers a re-capture; false restores the grey
                // designer colour and the original text.
                if (faceImageControl.CollectOrStartCollect(false))
                {
                    btnCollect.BackColor = Color.FromArgb(112, 152, 241);
                    btnCollect.TextContent = "重新采集人脸图像";
                }
                else
                {
                    btnCollect.BackColor = Color.FromArgb(155, 170, 199);
                    btnCollect.TextContent = "采集人脸图像";
                }
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "未识别到人脸信息，请将人脸对准摄像头");
        }

        /// <summary>
        /// 读卡器读取卡号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCardReader_Click(object sender, EventArgs e)
        {
            try
            {
                // Reader errors are shown to the user instead of being thrown, and the card number
                // stays as it was.
                txtCardNumber.Content = CardReaderManager.GetCardData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.ShowException("读取数据时出现异常，请查看日志", ex);
            }
        }

        #endregion

        #region 逻辑函数

        private CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> CreateOrUpdateData()
        {
            CalmebexFaceRecogOutput<FaceRecogCollectDataEntity> result = null;
            // The request is blocked on with .Result inside the loading form, and its outcome is
            // passed out through the captured result variable.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                string strImageBase64 = null;
                // An image is sent only when it was captured in this session, so an edit with no
                // new capture sends a null image.
                if (faceImageControl.IsCollect)
                {
                    strImageBase64 = ((Bitmap)faceImageControl.CurrentFaceImage).BitemapToBase64();
                }
                var input = new FaceRecogCreateInput
                {
                    FaceRecogType = FaceCollect?.FaceRecogType ?? FaceRecogTypeEnum.Recognition,
                    BusinessData = txtCardNumber.Content,
                    FaceImageBase64 = strImageBase64
                };
                // Carrying over Id and ExtraData selects the update request; without FaceCollect,
                // the collect request creates a new record.
                if (FaceCollect != null)
                {
                    input.Id = FaceCollect.Id;
                    input.ExtraData = FaceCollect.ExtraData;
                    result = IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(NetworkRequestEnum.FaceRecogUpdate, input).Result;
                    return;
                }
                result = IocService.NetworkRequestAsync<IMemberAPI, CalmebexFaceRecogOutput<FaceRecogCollectDataEntity>>(NetworkRequestEnum.FaceRecogCollect, input).Result;
            }, null);
            // A non-empty Msg is only a warning, and the result is still returned so the save goes
            // ahead.
            if (!string.IsNullOrEmpty(result?.Msg))
                MessageBoxEx.ShowWarning("接口执行成功，但在执行过程中返回了消息", result.Msg);
            return result;
        }

        #endregion

        #region Spec Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The card reader button starts hidden, and only FaceCollectForm_Load shows it, depending
        /// on CommonBasicData.ReadMemberCardVisble.
        /// </summary>
        private void InitializeComponent()
        {
            this.faceImageControl = new ZalneVio.Controls.FaceImageControl();
            this.btnCollect = new ZalneVio.Controls.CommonPanel();
            this.keyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.txtCardNumber = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.btnCardReader = new ZalneVio.Controls.CommonPanel();
            this.btnFaceAdd = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(294, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(707, 75);
            this.cirTop.TextContent = "人脸采集";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnFaceAdd);
            this.cirDown.Location = new System.Drawing.Point(4, 425);
            this.cirDown.Size = new System.Drawing.Size(707, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnFaceAdd, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(707, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 417);
            this.downSplitControl.Size = new System.Drawing.Size(707, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnCardReader);
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.btnCollect);
            this.cirContent.Controls.Add(this.faceImageControl);
            this.cirContent.Controls.Add(this.txtCardNumber);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(707, 330);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // faceImageControl
            // 
            this.faceImageControl.DelayMillisecColl = 1000;
            this.faceImageControl.IsCollect = false;
            this.faceImageControl.Location = new System.Drawing.Point(19, 18);
            this.faceImageControl.Name = "faceImageControl";
            this.faceImageControl.Size = new System.Drawing.Size(320, 240);
            this.faceImageControl.TabIndex = 0;
            this.faceImageControl.TabStop = false;
            this.faceImageControl.CheckCollectDelayTimes = false;
            this.faceImageControl.CheckMultipleFaces = true;
            // 
            // btnCollect
            // 
            this.btnCollect.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCollect.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCollect.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCollect.AutoGTextPoint = true;
            this.btnCollect.AutoLayout = true;
            this.btnCollect.AutoLayoutSpace = 20;
            this.btnCollect.BackColor = System.Drawing.Color.FromArgb(155, 170, 199);
            this.btnCollect.BorderColor = System.Drawing.Color.Empty;
            this.btnCollect.BorderWidth = 0;
            this.btnCollect.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnCollect.ForeColor = System.Drawing.Color.White;
            this.btnCollect.GTextPoint = new System.Drawing.Point(104, 5);
            this.btnCollect.Icon = null;
            this.btnCollect.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnCollect.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCollect.Location = new System.Drawing.Point(19, 277);
            this.btnCollect.MouseEnterBackColorChange = true;
            this.btnCollect.MouseEnterCursorChnange = true;
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.OtherText = null;
            this.btnCollect.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCollect.Radius = 14;
            this.btnCollect.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCollect.Size = new System.Drawing.Size(320, 35);
            this.btnCollect.TabIndex = 6;
            this.btnCollect.TextContent = "采集人脸图像";
            this.btnCollect.UseDefaultStyle = false;
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(365, 18);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(320, 240);
            this.keyboard.TabIndex = 21;
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCardNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCardNumber.AutoGTextPoint = true;
            this.txtCardNumber.AutoLayout = true;
            this.txtCardNumber.AutoLayoutSpace = 20;
            this.txtCardNumber.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCardNumber.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCardNumber.BorderWidth = 1;
            this.txtCardNumber.Content = "";
            this.txtCardNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNumber.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtCardNumber.GTextPoint = new System.Drawing.Point(4, 6);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCardNumber.Location = new System.Drawing.Point(365, 277);
            this.txtCardNumber.MouseEnterBackColorChange = false;
            this.txtCardNumber.MouseEnterCursorChnange = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.OtherText = null;
            this.txtCardNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.txtCardNumber.Radius = 14;
            this.txtCardNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtCardNumber.Size = new System.Drawing.Size(320, 35);
            this.txtCardNumber.Spac = 10;
            this.txtCardNumber.TabIndex = 22;
            this.txtCardNumber.TextBoxPoint = new System.Drawing.Point(90, 6);
            this.txtCardNumber.TextContent = "关联卡号";
            this.txtCardNumber.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtCardNumber.UseDefaultStyle = false;
            // 
            // btnCardReader
            // 
            this.btnCardReader.ActiveBackColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.btnCardReader.ActiveBorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCardReader.AutoGTextPoint = true;
            this.btnCardReader.AutoLayout = true;
            this.btnCardReader.AutoLayoutSpace = 20;
            this.btnCardReader.BackColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.BorderColor = System.Drawing.Color.FromArgb(66, 73, 94);
            this.btnCardReader.BorderWidth = 1;
            this.btnCardReader.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnCardReader.ForeColor = System.Drawing.Color.White;
            this.btnCardReader.GTextPoint = new System.Drawing.Point(6, 7);
            this.btnCardReader.Icon = null;
            this.btnCardReader.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnCardReader.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCardReader.Location = new System.Drawing.Point(610, 277);
            this.btnCardReader.MouseEnterBackColorChange = true;
            this.btnCardReader.MouseEnterCursorChnange = true;
            this.btnCardReader.Name = "btnCardReader";
            this.btnCardReader.OtherText = null;
            this.btnCardReader.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCardReader.Radius = 14;
            this.btnCardReader.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCardReader.Size = new System.Drawing.Size(75, 35);
            this.btnCardReader.TabIndex = 23;
            this.btnCardReader.TextContent = "读卡(F2)";
            this.btnCardReader.UseDefaultStyle = false;
            this.btnCardReader.Visible = false;
            // 
            // btnFaceAdd
            // 
            this.btnFaceAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.AutoGTextPoint = true;
            this.btnFaceAdd.AutoLayout = true;
            this.btnFaceAdd.AutoLayoutSpace = 20;
            this.btnFaceAdd.BackColor = System.Drawing.Color.FromArgb(112, 152, 241);
            this.btnFaceAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.BorderWidth = 0;
            this.btnFaceAdd.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnFaceAdd.ForeColor = System.Drawing.Color.White;
            this.btnFaceAdd.GTextPoint = new System.Drawing.Point(32, 10);
            this.btnFaceAdd.Icon = null;
            this.btnFaceAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnFaceAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFaceAdd.Location = new System.Drawing.Point(74, 20);
            this.btnFaceAdd.MouseEnterBackColorChange = true;
            this.btnFaceAdd.MouseEnterCursorChnange = true;
            this.btnFaceAdd.Name = "btnFaceAdd";
            this.btnFaceAdd.OtherText = null;
            this.btnFaceAdd.OtherTextColor = System.Drawing.Color.Empty;
            this.btnFaceAdd.Radius = 14;
            this.btnFaceAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnFaceAdd.Size = new System.Drawing.Size(160, 45);
            this.btnFaceAdd.TabIndex = 13;
            this.btnFaceAdd.TextContent = "保存并新增";
            this.btnFaceAdd.UseDefaultStyle = false;
            // 
            // FaceCollectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 504);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FaceCollectForm";
            this.Text = "ZentariaFaceCollectForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Nothing in this class adds to components, so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZalneVio.Controls.FaceImageControl faceImageControl;
        private ZalneVio.Controls.CommonPanel btnCollect;
        private ZalneVio.Controls.LetterEnterKeyboardControl keyboard;
        private ZalneVio.Controls.InputTitleErrorTextBox txtCardNumber;
        private ZalneVio.Controls.CommonPanel btnCardReader;
        private ZalneVio.Controls.CommonPanel btnFaceAdd;
    }
}
