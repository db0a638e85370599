/*
 * Shows a live camera feed, finds faces in it and takes one face picture, either automatically
 * after a delay or when the capture button is pressed. On load it opens the first video input
 * device and starts two background loops. One runs every 200 ms and pushes a resized frame, or the
 * held capture, with red face boxes to the SetCollectFaceImage common method. The other runs every
 * second, moves to the UI thread, and does detection and auto-capture. Detection results live in
 * _faceInfos, which both the preview loop and the video Paint handler draw; the taken face lives
 * in CurrentFaceImage and _currentFaceInfos and is announced through FaceImageChanged. The
 * IsCollect flag pauses detection while a capture is held or being taken, and
 * CollectOrStartCollect switches between the live video and the captured picture.
 */
using AForge.Video.DirectShow;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ViewFaceCore;
using ViewFaceCore.Configs;
using ViewFaceCore.Core;
using ViewFaceCore.Model;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 人脸图片控件
    /// </summary>
    public partial class FaceImageControl : BaseUserControl
    {
        /// <summary>
        /// 视频设备组
        /// </summary>
        private FilterInfoCollection _videoDevices;
        /// <summary>
        /// 检测到的所有人脸坐标信息
        /// </summary>
        private FaceInfo[] _faceInfos;
        /// <summary>
        /// 选择人脸坐标信息
        /// </summary>
        private FaceInfo[] _currentFaceInfos;

        /// <summary>
        /// 获取当前人脸图片
        /// </summary>
        public Image CurrentFaceImage { get; private set; }

        /// <summary>
        /// 采集延时毫秒
        /// </summary>
        public int DelayMillisecColl { get; set; } = 1000;

        /// <summary>
        /// 检查多张人脸
        /// </summary>
        public bool CheckMultipleFaces { get; set; } = false;

        /// <summary>
        /// 获取采集人脸图片
        /// </summary>
        public Image CollectFaceImage => picCurrentImage.Image;

        /// <summary>
        /// 获取或否已经采集
        /// </summary>
        public bool IsCollect { get; set; } = false;

        /// <summary>
        /// 检查人脸采集延时次数
        /// </summary>
        public bool CheckCollectDelayTimes { get; set; } = true;
        /// <summary>
        /// 采集延时次数
        /// </summary>
        private int _delayTimes = 999;

        /// <summary>
        /// Raised with null event args each time a new face picture is taken, by an auto-capture
        /// pass or a manual capture; handlers read CurrentFaceImage.
        /// </summary>
        public event EventHandler FaceImageChanged;

        /// <summary>
        /// 是否显示副屏
        /// </summary>
        public bool SecondaryShow { get; set; } = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FaceImageControl()
        {
            // The designer controls must exist before InitEvent attaches handlers to
            // videoSourceControl and btnCollect.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // In the designer the Load handler is not attached, so no camera is opened and no
            // background loop starts.
            if (this.DesignMode)
            {
                return;
            }
            Load += FaceImageControl_Load;
            videoSourceControl.Paint += VideoSourceControl_Paint;
            btnCollect.Click += BtnCollect_Click;
        }

        protected override void SetTheme()
        {
            btnCollect.BackColor = Theme.GetResToColor("theme_highlighted_color");
            btnCollect.ForeColor = Color.White;
            base.SetTheme();
        }

        /// <summary>
        /// 加载控件是触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaceImageControl_Load(object sender, EventArgs e)
        {
            if (CheckCollectDelayTimes)
            {
                // Only the Height field of the CollectDelayTimes size config is used, and
                // _delayTimes is only ever tested as greater than zero (timed auto-capture) or not
                // (manual button). Without this read the default 999 keeps auto-capture on.
                _delayTimes = CommonLocationConfigs.GetConfigData<ZalneVio.Entitys.ClientEntity.LocationSizeConfig>("CollectDelayTimes").Height;
            }

            // The capture button appears only in manual mode, for example with a configured value
            // of 0; any positive value hides it and leaves capturing to the timed detection pass.
            btnCollect.Visible = _delayTimes <= 0;

            _videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);

            // With no camera the control stops here, so neither background loop is started and no
            // video source is assigned.
            if (_videoDevices.Count <= 0)
            {
                MessageBoxEx.ShowErrorMassage("没有检测到摄像头，请检查摄像头设备。", "");
                return;
            }

            // A missing local record falls back to the literal default before the value is passed
            // on.
            string systemFaceCodeVersion = IocService.DBOperaion<ILocalSystemDataBLL, Entitys.ClientEntity.LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "ViewFaceCodeVersion")?.Value ?? "0.0.0.1";

            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetViewFaceCodeVersion, "ViewFaceCode", systemFaceCodeVersion);

            videoSourceControl.BringToFront();
            // The first enumerated video input device is the one used.
            videoSourceControl.VideoSource = new VideoCaptureDevice(_videoDevices[0].MonikerString);

            videoSourceControl.Start();
            btnCollect.Size = new Size(90, 30);
            btnCollect.Font = new Font("微软雅黑", 11);
            btnCollect.GTextPoint = Point.Empty;
            // Centres the 90x30 button horizontally, 5 pixels above the bottom edge; at the
            // 385x385 designer size that gives x = (385 - 90) / 2 = 147 and y = 385 - 30 - 5 =
            // 350.
            btnCollect.Location = new Point((videoSourceControl.Width - btnCollect.Width) / 2, videoSourceControl.Height - btnCollect.Height - 5);

            // Preview loop: every 200 ms until the control is disposed, it builds a frame for
            // SetCollectFaceImage from the held capture while IsCollect is set, and from the live
            // camera frame otherwise.
            Task.Run(() =>
            {
                while (!IsDisposed)
                {
                    Thread.Sleep(200);
                    // With SecondaryShow off, an empty string is sent on every tick, so the
                    // consumer is cleared instead of left on the last frame.
                    if (!SecondaryShow)
                    {
                        CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetCollectFaceImage, "");
                        continue;
                    }
                    var snapshot = videoSourceControl.GetCurrentVideoFrame();
                    if (snapshot != null)
                    {
                        Image resizeImage;
                        if (IsCollect && picCurrentImage.Image != null)
                        {
                            // Copied on the UI thread, which also paints this picture.
                            try
                            {
                                // The copy is made inside Invoke, so the loop draws boxes on its
                                // own bitmap and not on the one the picture box shows; if the copy
                                // fails, that frame is skipped and the loop carries on.
                                resizeImage = (Image)Invoke(new Func<Image>(() => picCurrentImage.Image.ResizeImage(new Size(picCurrentImage.Image.Width, picCurrentImage.Image.Height))));
                            }
                            catch (Exception ex)
                            {
                                LogLibrary.ErrorLoggerWrite("复制采集图片时出现错误。", ex);
                                snapshot.Dispose();
                                continue;
                            }
                        }
                        else
                        {
                            // Scaling to the control's size puts the frame in the same pixel space
                            // as _faceInfos, which were found on an image of that size, so the
                            // boxes line up without conversion.
                            resizeImage = snapshot.ResizeImage(new Size(this.Width, this.Height));
                        }
                        snapshot.Dispose();

                        using (var g = Graphics.FromImage(resizeImage))
                        {
                            // _faceInfos is replaced by the detection pass on the UI thread, so
                            // this reads whichever result was stored last.
                            if (_faceInfos?.Length > 0)
                            {
                                RectangleF[] recs = new RectangleF[_faceInfos.Length];
                                for (int i = 0; i < _faceInfos.Length; i++)
                                {
                                    var f = _faceInfos[i];
                                    recs[i] = new RectangleF(f.Location.X, f.Location.Y, f.Location.Width, f.Location.Height);
                                }
                                g.DrawRectangles(new Pen(Color.Red, 2), recs);
                            }

                            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetCollectFaceImage, resizeImage);
                        }
                    }
                }
                // Once the control is disposed and the loop ends, the consumer is cleared with an
                // empty string.
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetCollectFaceImage, "");
            });

            // Detection loop: once a second it calls GetCurrentVideoFrame, which moves itself onto
            // the UI thread, so the timed auto-capture advances one step per second.
            Task.Run(() =>
            {
                while (!IsDisposed)
                {
                    Thread.Sleep(1000);
                    GetCurrentVideoFrame();
                }
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetCollectFaceImage, "");
            });
        }

        /// <summary>
        /// 绘制视频播放器控件触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VideoSourceControl_Paint(object sender, PaintEventArgs e)
        {
            // Draws the latest detection boxes over the live video; no scaling is needed because
            // detection ran on a frame resized to this control's size.
            if (_faceInfos?.Length > 0)
            {
                RectangleF[] recs = new RectangleF[_faceInfos.Length];
                for (int i = 0; i < _faceInfos.Length; i++)
                {
                    var f = _faceInfos[i];
                    recs[i] = new RectangleF(f.Location.X, f.Location.Y, f.Location.Width, f.Location.Height);
                }
                e.Graphics.DrawRectangles(new Pen(Color.Red, 2), recs);
            }
        }

        /// <summary>
        /// 采集按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnCollect_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting IsCollect first makes GetFaceInfos drop the previous capture and makes
                // GetCurrentVideoFrame return early; the finally block clears it again however the
                // method ends.
                IsCollect = true;
                var faceInfos = GetFaceInfos(out Image img);
                if (faceInfos != null && faceInfos.Length > 0)
                {
                    // When only one face is allowed, a frame with two or more faces is refused and
                    // its resized image disposed, and the earlier capture stays cleared.
                    if (CheckMultipleFaces && faceInfos.Length > 1)
                    {
                        MessageBoxEx.ShowComonTipDisposedHideTip(this, "当前只允许单张人脸采集");
                        img?.Dispose();
                        return;
                    }
                    // The same Image object becomes both CurrentFaceImage and the picture box
                    // image.
                    _currentFaceInfos = faceInfos;
                    CurrentFaceImage = img;
                    picCurrentImage.Image = CurrentFaceImage;
                    FaceImageChanged?.Invoke(this, null);
                }
                else
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "请将人脸对准采集设备");
                    img?.Dispose();
                }
            }
            finally
            {
                // IsCollect is always false on return, so CollectOrStartCollect sets it again from
                // whether CurrentFaceImage was filled.
                IsCollect = false;
            }
        }

        /// <summary>
        /// Clears the previous capture first, so a failed call leaves CurrentFaceImage null; with auto
        /// capture off only a manual capture (IsCollect set) clears it, so the detection pass keeps it.
        /// Returns null when the camera has no frame yet.
        /// </summary>
        private FaceInfo[] GetFaceInfos(out Image image)
        {
            image = null;
            // For example, in auto mode a pass that finds no face leaves CurrentFaceImage null,
            // and CollectOrStartCollect then falls back to a manual capture.
            if (IsCollect || _delayTimes > 0)
            {
                _currentFaceInfos = null;
                CurrentFaceImage = null;
            }

            Bitmap snapshot = videoSourceControl.GetCurrentVideoFrame();
            if (snapshot == null)
            {
                return null;
            }
            // The caller owns the resized image returned through the out parameter and must keep
            // or dispose it; the raw frame is disposed here.
            image = snapshot.ResizeImage(new Size(this.Width, this.Height));
            snapshot.Dispose();
            if (!CommonLocationConfigs.GetConfigData<ZalneVio.Entitys.ClientEntity.LocationSelectConfig>("FaceTracking").IsSelected)
            {
                // With face tracking switched off, detection is skipped and a one-element array of
                // a default FaceInfo is returned, so every later check treats the frame as holding
                // exactly one face.
                return new FaceInfo[1];
            }
            // Detection uses a face size of 50 and limits equal to the control's width and height,
            // the size the image was scaled to above.
            var config = new FaceDetectConfig();
            config.FaceSize = 50;
            config.MaxWidth = this.Width;
            config.MaxHeight = this.Height;
            // The detector and the converted face image are created and disposed on each call,
            // which happens once a second in the detection loop.
            using (var face = new FaceDetector(config))
            {
                using (var imageFace = image.ToFaceImage())
                {
                    return face.Detect(imageFace);
                }
            }
        }

        /// <summary>
        /// 获取当前视频画面
        /// </summary>
        private void GetCurrentVideoFrame()
        {
            // The pass is skipped while a capture is held or being taken, so detection does not
            // overwrite the faces or the image the user confirmed.
            if (IsDisposed || IsCollect)
            {
                return;
            }

            // When called from the background loop, the method re-enters itself on the UI thread
            // through Invoke; an exception raised there is logged and does not end the loop.
            if (videoSourceControl.InvokeRequired)
            {
                try
                {
                    this.Invoke(new Action(() =>
                    {
                        GetCurrentVideoFrame();
                    }));
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("检测人脸特征时出现错误。", ex);
                }
                return;
            }
            // _faceInfos is replaced on every pass, even with null when the camera has no frame,
            // which removes the boxes the preview loop draws.
            _faceInfos = GetFaceInfos(out Image resizeImage);
            // Auto-capture lowers DelayMillisecColl by 1000 on each pass that finds a face. At
            // 3000 it captures on the third such pass, and at 1000 on the first. The value is not
            // restored, so once it reaches zero every later pass with a face captures again and
            // raises FaceImageChanged.
            if (_faceInfos?.Length > 0 && _delayTimes > 0)
            {
                if (DelayMillisecColl > 0)
                {
                    DelayMillisecColl -= 1000;
                }
                if (DelayMillisecColl <= 0)
                {
                    _currentFaceInfos = _faceInfos;
                    CurrentFaceImage = resizeImage;
                    FaceImageChanged?.Invoke(this, null);
                    return;
                }
            }
            // Any image not kept as the capture is disposed here.
            resizeImage?.Dispose();
        }

        public void ShutCamera()
        {
            // Stops the capture and waits for it before detaching the source; with no source
            // assigned, as after an earlier call or when no camera was found, it does nothing.
            if (videoSourceControl.VideoSource != null)
            {
                videoSourceControl.SignalToStop();
                videoSourceControl.WaitForStop();
                videoSourceControl.VideoSource = null;
            }
        }

        /// <summary>
        /// Switches between the live video and a held capture, and returns true only when a
        /// captured picture is now shown in front.
        /// </summary>
        public bool CollectOrStartCollect(bool forceShow = false)
        {
            // forceShow goes back to the live video even when nothing was captured.
            if (IsCollect || forceShow)
            {
                IsCollect = false;
                picCurrentImage.SendToBack();
            }
            else
            {
                // The check uses the faces from the last capture and blocks only when that capture
                // held more than one face.
                if (CheckMultipleFaces && _currentFaceInfos?.Length > 1)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "当前只允许单张人脸采集");
                    return IsCollect;
                }
                IsCollect = true;

                // An auto-captured image is shown through a resized image at the capture's own
                // width and height.
                if (CurrentFaceImage != null)
                {
                    Image resizeImage = CurrentFaceImage.ResizeImage(new Size(CurrentFaceImage.Width, CurrentFaceImage.Height));
                    picCurrentImage.Image = resizeImage;
                    picCurrentImage.BringToFront();
                }
                else
                {
                    // With no prior capture, a manual capture runs now; its finally block resets
                    // IsCollect, which is then set from whether it produced an image.
                    BtnCollect_Click(null, null);
                    IsCollect = CurrentFaceImage != null;
                    if (IsCollect)
                    {
                        picCurrentImage.BringToFront();
                    }
                }
            }
            return IsCollect;
        }
    }
}
