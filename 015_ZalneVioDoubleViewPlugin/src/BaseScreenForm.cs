/*
 * Runs a borderless secondary-screen form: it places itself on the first non-primary display,
 * keeps itself there, and runs background loops that rotate poster images and fire an idle
 * callback. SetDoubleConfig fills `_images` and `_config`, either from a downloaded poster list or
 * from local config files, and sets `_restart`. The ImageTask loop reads those fields to decide
 * what to show and clears `_restart`. Subclasses start ImageTask and PayInfoTask themselves, and
 * most overridable members here do nothing.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.DoubleViewPlugin
{
    /// <summary>
    /// 副屏界面基础类
    /// </summary>
    public class BaseScreenForm : BaseForm
    {
        /// <summary>
        /// Keys are display positions starting at 0. SetDoubleConfig replaces the whole dictionary,
        /// and the ImageTask loop reads it concurrently.
        /// </summary>
        protected Dictionary<int, Image> _images = new Dictionary<int, Image>();
        protected DoubleUIEntity _config;
        /// <summary>
        /// Starting at MaxValue makes `DateTime.Now - LastUpdateDateTime` negative, so
        /// PayInfoTask's 10-second check stays false until a caller assigns a real time.
        /// </summary>
        public DateTime LastUpdateDateTime = DateTime.MaxValue;
        protected Image _defaultImage;
        /// <summary>
        /// Holds the screen origin last applied by SetScreenLocation. The watcher started in
        /// BaseScreenForm_Shown compares the form's Location with it each second.
        /// </summary>
        public Point _currentPoint = Point.Empty;
        /// <summary>
        /// Raised after SetDoubleConfig installs new images. The ImageTask loop uses it to abandon
        /// the current rotation, show the first image again, and then lower it.
        /// </summary>
        protected bool _restart;
        public bool ProductListSortType { get; set; }
        public bool ImgFaceShow { get; set; }

        /// <summary>
        /// The lock is static, so it is shared by every instance and lets only one poster download
        /// batch run at a time.
        /// </summary>
        private static readonly object _lock = new object();
        private IContainer components = null;

        public BaseScreenForm()
        {
            // InitializeComponent runs first so that InitControl's size is applied after the
            // designer settings.
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        private void InitControl()
        {
            // This is only the initial size; SetScreenLocation later resizes the form to a
            // secondary screen's bounds when one exists.
            this.Size = this.ViceScreenSize;
        }

        private void InitEvent()
        {
            this.Shown += new EventHandler(this.BaseScreenForm_Shown);
            this.LocationChanged += new EventHandler(this.BaseScreenForm_LocationChanged);
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void BaseScreenForm_Shown(object sender, EventArgs e)
        {
            // Polls once a second until the form is disposed. If the form has moved away from the
            // position it last placed itself at, it is placed again.
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    Thread.Sleep(1000);
                    if (_currentPoint.X != this.Location.X || _currentPoint.Y != this.Location.Y)
                    {
                        this.SetScreenLocation();
                    }
                }
            });
            // Places the form at once instead of waiting for the first poll.
            this.SetScreenLocation();
            LogLibrary.BehaviorLoggerWrite($"副屏窗体分辨率：{this.Size}");
        }

        private void BaseScreenForm_LocationChanged(object sender, EventArgs e)
        {
            LogLibrary.DebugLoggerWrite($"副屏坐标已经改变，" +
                $"当前坐标 X:{this.Location.X} Y:{this.Location.Y} " +
                $"当前屏幕总数量:{Screen.AllScreens.Length} " +
                $"主屏坐标 X:{Screen.PrimaryScreen.Bounds.X} Y:{Screen.PrimaryScreen.Bounds.Y}" +
                $"副屏坐标 X:{_currentPoint.X} Y:{_currentPoint.Y}");
        }

        private void SetScreenLocation()
        {
            // The watcher calls this from a pool thread, so the call re-enters itself on the UI
            // thread before touching Size or Location.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    this.SetScreenLocation();
                }));
                return;
            }
            // With several screens, the form takes the full bounds of the first non-primary screen
            // in AllScreens. With one screen it keeps its size and is centred on MainScreenSize;
            // for example, 1920x1080 with a 1024x768 form gives (448,156).
            if (Screen.AllScreens.Length > 1)
            {
                foreach (Screen NextScreen in Screen.AllScreens)
                {
                    if (NextScreen != Screen.PrimaryScreen)
                    {
                        this.Size = NextScreen.Bounds.Size;
                        this.Location = NextScreen.Bounds.Location;
                        _currentPoint = NextScreen.Bounds.Location;
                        break;
                    }
                }
            }
            else
            {
                var size = this.MainScreenSize;
                this.Location = new Point((size.Width - this.Width) / 2, (size.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// 获取副屏LOGO
        /// </summary>
        protected Image GetLogoImage()
        {
            // The theme logo is the fallback. It is replaced only when custom logos are allowed
            // and the config has a logo entry whose file exists.
            var img = this.Theme.GetResToImage("icon_logo_179_29_as");
            if (CommonBasicData.PosBindInfo.AllowCustomLogo)
            {
                var filePath = GlobalField.DoubleUIConfigPath;
                var config = filePath.GetConfig<DoubleUIEntity>();
                var im = config.Images.Find(x => x.Type == DoubleUIImageEntity.LogoText);
                if (im != null && File.Exists(im.ImagePath))
                {
                    img = im.ImagePath.GetImage();
                }
            }
            return img;
        }

        /// <summary>
        /// 抛出一个异步线程，用于处理图片切换
        /// </summary>
        /// <param name="action"></param>
        protected void ImageTask(Action<Image> action)
        {
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    // With no config or fewer than two images nothing rotates. On a pending
                    // restart the loop shows the lazily created default image for zero images, or
                    // the only image for one, once, then idles in one-second polls.
                    if (_config == null || _images == null || _images.Count <= 1)
                    {
                        if (_restart)
                        {
                            if (_images == null || _images.Count <= 0)
                            {
                                if (_defaultImage == null)
                                {
                                    _defaultImage = this.GetDefaultImage();
                                }
                                try
                                {
                                    // Invoke runs the action on the UI thread. Exceptions are
                                    // swallowed, for example when the form is disposed between the
                                    // loop check and the call.
                                    this.Invoke(action, new object[] { _defaultImage });
                                }
                                catch
                                {

                                }
                            }
                            else
                            {
                                try
                                {
                                    this.Invoke(action, new object[] { _images[0] });
                                }
                                catch
                                { }
                            }
                            _restart = false;
                        }
                        Thread.Sleep(1000);
                        continue;
                    }
                    _restart = false;
                    // Resetting `i` to -1 on the last index wraps the loop back to 0, so this for
                    // only ends through the break. Three images show 0,1,2,0,1,…
                    for (int i = 0; i < _images.Count; i++)
                    {
                        try
                        {
                            this.Invoke(action, new object[] { _images[i] });
                        }
                        catch
                        {
                        }
                        if (i == _images.Count - 1)
                        {
                            i = -1;
                        }
                        // Waits DurationTime seconds in one-second steps, but stops early when
                        // `_restart` is raised or the images are emptied, so a new config shows
                        // within about a second.
                        for (int j = 0; j < _config.DurationTime && _images.Count > 0 && !_restart; j++)
                        {
                            Thread.Sleep(1000);
                        }
                        // The break returns to the outer while, which re-checks the image count
                        // and config before rotating again.
                        if (_restart || this.IsDisposed)
                        {
                            break;
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 抛出一个异步任务，该任务轮询最后更新时间，超过10S未更新时执行传入的操作
        /// </summary>
        /// <param name="action"></param>
        protected void PayInfoTask(Action action)
        {
            // Checks every second. Once more than 10 seconds have passed since LastUpdateDateTime,
            // it invokes the action on every pass until a caller moves that time forward.
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    // 如果超过10S未更新，执行传入的操作
                    if ((DateTime.Now - LastUpdateDateTime).TotalSeconds > 10)
                    {
                        try
                        {
                            this.Invoke(action);
                        }
                        catch
                        {
                        }
                    }
                    Thread.Sleep(1000);
                }
            });
        }

        /// <summary>
        /// 获取默认图片，多媒体空时
        /// </summary>
        /// <returns></returns>
        protected virtual Image GetDefaultImage()
        {
            // The 16:9 asset is the default. The 4:3 ratio from GetImageScale switches to a 4:3
            // asset, and a different 4:3 asset is used in Advertisement screen mode.
            Image img = this.Theme.GetResToImage("auxiliary_16_9_background");
            var scaleSize = this.Width.GetImageScale(this.Height);
            if (scaleSize.Width == 4 && scaleSize.Height == 3)
            {
                img = this.Theme.GetResToImage("auxiliary_4_3_background");
                if (CommonBasicData.AppConfig.ScreenType == (int)ScreenTypeEnum.Advertisement)
                {
                    img = this.Theme.GetResToImage($"auxiliary_4_3_h665_background");
                }
            }
            return img;
        }

        #region 可重写方法
        public virtual void RefreshShoppingCardWidth()
        {
        }

        public virtual void SetControlStyle()
        {
        }

        public virtual void SetDoubleConfig(DoubleUIEntity config)
        {
            // Headquarters posters are used only when that option is on and the network is up;
            // otherwise images come from the local config entries.
            if (CommonBasicData.ServerConfig.IsManageStoreSubScreenPosters && CommonBasicData.NetworkState)
            {
                Task.Run(() =>
                {
                    // The new empty dictionary is visible to the ImageTask loop straight away and
                    // fills as each poster is loaded.
                    _images = new Dictionary<int, Image>();
                    lock (_lock)
                    {
                        var urls = new List<string>();
                        try
                        {
                            urls = IocService.NetworkRequestAsync<ISystemAPI, List<string>>(NetworkRequestEnum.GetBasePosterList).Result;
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("获取总部副屏海报信息错误", ex);
                            // On a failed list request the method returns without raising
                            // `_restart`, so the rotation loop is not told to restart.
                            return;
                        }
                        if (urls != null && urls.Count > 0)
                        {
                            #region 取图片放入image列表中

                            // 至多取9张海报到本地目录下
                            if (urls.Count > 9)
                            {
                                // Keeps only the first nine URLs in their returned order.
                                urls = urls.GetRange(0, 9);
                            }
                            Directory.CreateDirectory(GlobalField.MediasPath);
                            for (int i = 0; i < urls.Count; i++)
                            {
                                var url = urls[i];
                                // The text after the last '/' names the cached file, so a poster
                                // whose file already exists in MediasPath is loaded from disk
                                // instead of downloaded. For example, ".../a/p1.jpg" maps to
                                // MediasPath\p1.jpg.
                                var name = url.Substring(url.LastIndexOf('/') + 1);
                                var filePath = Path.Combine(GlobalField.MediasPath, name);
                                if (!File.Exists(filePath))
                                {
                                    try
                                    {
                                        var request = (HttpWebRequest)HttpWebRequest.Create(url);
                                        using (WebResponse response = request.GetResponse())
                                        {
                                            var ms = new MemoryStream();
                                            response.GetResponseStream().CopyTo(ms);
                                            Image img = Image.FromStream(ms);
                                            img.Save(filePath);
                                            // Key `i` keeps URL order. A failed download stores
                                            // the default image under the same key, so the
                                            // positions stay continuous.
                                            _images.Add(i, img);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogLibrary.ErrorLoggerWrite($"获取图片{url}时出现异常。", ex);
                                        if (_defaultImage == null)
                                        {
                                            _defaultImage = this.GetDefaultImage();
                                        }
                                        _images.Add(i, _defaultImage);
                                    }
                                }
                                else
                                {
                                    _images.Add(i, filePath.GetImage());
                                }
                            }

                            #endregion 取图片放入image列表中
                        }
                        // `_restart` is raised only after every entry is added, so the loop
                        // restarts with the full set.
                        _restart = true;
                    }
                });
            }
            else
            {
                // Keys come from `_images.Count`, so entries whose file is missing are skipped
                // without leaving gaps. If only entries 0 and 2 exist, they get keys 0 and 1.
                this._images = new Dictionary<int, Image>();
                for (int i = 0; i < config.Images.Count; i++)
                {
                    var img = config.Images[i];
                    if (File.Exists(img.ImagePath))
                    {
                        _images.Add(_images.Count, img.ImagePath.GetImage());
                    }
                }
                _restart = true;
            }
            // `_config` is assigned at once, even while the background download is still running,
            // and ImageTask reads its DurationTime.
            _config = config;
        }

        public virtual void SetProductList(List<BillOrderDetailEntity> products, bool isSettleAccounts)
        {
        }

        public virtual void InitLabelInfo()
        {
        }

        public virtual void SetLabelInfo(string discountString, string obligationString)
        {
        }

        public virtual Size GetADImageSize()
        {
            // Size.Empty is the default; subclasses override this to report their ad image size.
            return Size.Empty;
        }

        public virtual void SetFaceSecondaryShow()
        {
        }

        public virtual void ShowFaceImage(Image image)
        {
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseScreenForm));
            this.SuspendLayout();
            // 
            // BaseScreenForm
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseScreenForm";
            this.Text = "BaseScreenForm";
            this.ResumeLayout(false);

        }
    }
}
