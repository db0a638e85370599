/*
 * Screen for teaching the AI scale a product. The user searches by keyword, picks one match, puts
 * the item on the scale and presses the learn button. When the driver's AIType is Obnorio, a
 * background task polls camera frames into panelImg about every 150 ms until the FormClosed
 * handler sets _formClosed. Learning asks the driver for a study-mode match, then marks that
 * match's IdentifyID with the product's StandardId as the PLU code. After success, the image
 * returned by the match, or else the current frame, is saved as a JPEG under a per-standard
 * folder. Subclasses may override the Load handler and LearnProduct.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.WeighPluginAI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /*
     * AI识别商品学习界面基类：查找商品，放上秤台后学习，成功后保存当前画面到学习图片目录
     */
    public partial class BaseLearnForm : ContentForm
    {
        #region 内部变量

        /// <summary>
        /// AI识别驱动
        /// </summary>
        protected BaseAIDirve _aiDrive;

        /// <summary>
        /// 窗体已关闭，取图循环据此退出
        /// </summary>
        protected bool _formClosed;

        /// <summary>
        /// 学习图片目录，每个商品一个以规格ID命名的子目录（与清除学习数据界面一致）
        /// </summary>
        protected string _learnImageDirectory = Path.Combine(GlobalField.AIWeighImageDirectory, "ObnorioLearnImages");

        /// <summary>
        /// 当前要学习的商品
        /// </summary>
        protected ProductBriefInfoEntity _currentProduct;

        /// <summary>
        /// 最近一次学习时服务返回的画面
        /// </summary>
        protected Image _learnImage;

        /// <summary>
        /// SearchButton_Click compares the box text with this placeholder so that a box showing
        /// only the hint counts as empty.
        /// </summary>
        private string _defaultText = "条码 / 编码 / 名称 / 拼音码";

        #endregion

        #region 构造函数

        public BaseLearnForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            // The driver comes from the shared WeighPluginAIDrive.AIDrive and may be null, which
            // is why most calls on it use ?.
            _aiDrive = WeighPluginAIDrive.AIDrive;
            btnOk.TextContent = "学    习";
        }

        private void InitEvent()
        {
            Load += BaseLearnForm_Load;
            Shown += (sender, e) =>
            {
                txtSearch.ContentTextBox.DefaultText = _defaultText;
                txtSearch.ContentTextBox.Focus();
            };
            FormClosed += (sender, e) =>
            {
                // The polling task checks this flag on each pass, so it makes at most one more
                // frame request after the form closes.
                _formClosed = true;
            };
            txtSearch.SearchButton.Click += SearchButton_Click;
        }

        #endregion

        #region 对外方法

        /// <summary>
        /// 设置识别区域（设置界面上画出的四个角，按该界面画面的尺寸）
        /// </summary>
        public void SetRectangle(Size size, Point leftTopPoint, Point rightTopPoint, Point rightBottomPoint, Point leftBottomPoint)
        {
            // Passes the four corners straight to panelImg; the points are given in the
            // coordinates of the size argument.
            panelImg.SetRectangle(size, leftTopPoint, rightTopPoint, rightBottomPoint, leftBottomPoint);
        }

        #endregion

        #region 事件

        /// <summary>
        /// 窗体加载：佑佑识别时循环获取摄像头画面
        /// </summary>
        protected virtual void BaseLearnForm_Load(object sender, EventArgs e)
        {
            cirTop.GTextPoint = Point.Empty;
            // With no driver, or with a driver of another AI type, no frames are polled and
            // panelImg.Icon stays unset, so a learn saves no image.
            if (_aiDrive?.AIType != PluginAITypeEnum.Obnorio)
            {
                return;
            }
            // Polling runs off the UI thread so the blocking driver call and the Sleep do not
            // freeze the form.
            Task.Run(() =>
            {
                while (!_formClosed)
                {
                    try
                    {
                        var result = _aiDrive?.Send<EmptyRequest, GetCameraStreamReply>(new EmptyRequest()
                        {
                            RequestType = ObnorioRequestTypeEnum.GetCameraStreamRequest
                        });
                        // Checking _formClosed again drops a frame that arrives after the form has
                        // closed.
                        if (result?.Status?.Code == ReplyCodeType.Success && !_formClosed)
                        {
                            var img = result.ImgData.ToByteArray().BytesToImage();
                            // The frame is scaled to the panel size, and the full-size decode is
                            // disposed at once so only the scaled copy is kept.
                            var resized = img.ResizeImage(panelImg.Size);
                            img?.Dispose();
                            // Control properties are set on the UI thread through Invoke. The
                            // previous icon is disposed only after the new one replaces it, so the
                            // panel never holds a disposed image.
                            panelImg.Invoke(new Action(() =>
                            {
                                var oldImg = panelImg.Icon;
                                panelImg.Icon = resized;
                                oldImg?.Dispose();
                                panelImg.Invalidate();
                            }));
                        }
                    }
                    catch
                    {
                    }
                    // The pause also follows failed or failing requests, so errors do not turn the
                    // loop into a busy spin.
                    Thread.Sleep(150);
                }
            });
        }

        /// <summary>
        /// 学习按钮
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (_currentProduct == null)
            {
                // Focus goes back to the search box because the learn action needs a product
                // picked there first.
                txtSearch.ContentTextBox.Focus();
                MessageBoxEx.ShowCommonTip(this, "请先查找要学习的商品");
                return;
            }
            // Clearing this stops an image from an earlier learn being saved for this product if
            // the new match returns no image.
            _learnImage = null;
            if (!LearnProduct(_currentProduct))
            {
                MessageBoxEx.ShowErrorMassage("商品学习失败", "请确认商品已放在秤台识别区域内后重试");
                return;
            }
            // If the service gave no image, the current camera frame is saved instead; if both are
            // null, SaveLearnImage does nothing.
            SaveLearnImage(_currentProduct, _learnImage ?? panelImg.Icon);
            LogLibrary.DebugLoggerWrite("AI商品学习", $"学习商品 {_currentProduct.ProductName}({_currentProduct.StandardName})，规格ID {_currentProduct.StandardId}");
            MessageBoxEx.ShowCommonTip(this, $"{_currentProduct.ProductName} 学习完成");
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the search; every other key goes to the base handler.
            if (e.KeyCode == Keys.Enter && txtSearch.ContentTextBox.Focused)
            {
                SearchButton_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Both the placeholder text and a blank or whitespace-only entry count as no keyword.
            if (txtSearch.TextBoxText.Equals(_defaultText) || string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入搜索关键字");
                return;
            }
            LocationTypeConfig sortType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
            // Fetches up to 450 matches from the first record, without the business-scope filter,
            // in the locally configured sort order.
            var standards = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords,
                new SelectProductKeywordInput { Keywords = txtSearch.TextBoxText, SortType = sortType.TypeValue, IsBusinessScope = false, SkipCount = 0, MaxResultCount = 450 });
            if (standards == null || standards.Count <= 0)
            {
                MessageBoxEx.ShowMessage($"未找到关键字为{txtSearch.TextBoxText}的商品信息", "请确认商品是否存在或服务器已启用前台隐藏");
                // The box is cleared so the next keyword can be typed without deleting the failed
                // one.
                txtSearch.TextBoxText = string.Empty;
                return;
            }
            // Exactly one match is used directly; two or more open the shared selection form in
            // single-choice mode.
            if (standards.Count > 1)
            {
                var selectForm = SelectProductByStanadrdForm1.GetSingletonSelectProductByStanadrdForm();
                selectForm.SingleChoice = true;
                selectForm.Keywords = txtSearch.TextBoxText;
                selectForm.InitProductDatas = standards;
                selectForm.ShowDialog();
                // Cancelling, or confirming with nothing chosen, leaves the current product as it
                // was.
                if (selectForm.SelectProductBriefInfo == null || !selectForm.SelectProductBriefInfo.Any())
                {
                    return;
                }
                standards = selectForm.SelectProductBriefInfo;
            }
            SetCurrentProduct(standards[0]);
            txtSearch.TextBoxText = string.Empty;
        }

        #endregion

        #region 学习

        /// <summary>
        /// 设置当前学习的商品
        /// </summary>
        protected void SetCurrentProduct(ProductBriefInfoEntity product)
        {
            _currentProduct = product;
            // For example, a RetailPrice of 12.5 shows as 12.50 after the name and standard; a
            // null product shows "-".
            lblProduct.TextContent = product == null ? "-" : $"{product.ProductName}（{product.StandardName}）  {product.RetailPrice:0.00}";
            lblProduct.Invalidate();
        }

        /// <summary>
        /// 学习商品（佑佑识别：先取学习模式识别号，再按规格ID标记商品）
        /// </summary>
        protected virtual bool LearnProduct(ProductBriefInfoEntity standard)
        {
            // markReply stays null unless both driver calls run, so any early return makes this
            // method return false.
            PublicReply markReply = null;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var matching = _aiDrive?.Send<EmptyRequest, StudyModeMatchingReply>(new EmptyRequest()
                {
                    RequestType = ObnorioRequestTypeEnum.StudyModeMatching
                });
                if (matching?.Status?.Code != ReplyCodeType.Success)
                {
                    return;
                }
                // This image is saved by BtnOk_Click after a successful mark, in preference to the
                // live frame.
                if (matching.ImgData != null && matching.ImgData.Length > 0)
                {
                    _learnImage = matching.ImgData.ToByteArray().BytesToImage();
                }
                // The PLU code is the StandardId as text, which matches the folder name used by
                // SaveLearnImage.
                var mark = new StudyModeMarkRequest()
                {
                    RequestType = ObnorioRequestTypeEnum.StudyModeMark,
                    Plu = new PluInfo() { Code = $"{standard.StandardId}", Name = standard.ProductName.FiltrationSpecialCharacter() }
                };
                // Only the IdentifyID from this one match is marked.
                mark.IdentifyIDList.Add(matching.IdentifyID);
                markReply = _aiDrive.Send<StudyModeMarkRequest, PublicReply>(mark);
            });
            return markReply?.Code == ReplyCodeType.Success;
        }

        /// <summary>
        /// 保存学习画面到该商品的学习图片目录
        /// </summary>
        protected void SaveLearnImage(ProductBriefInfoEntity standard, Image image)
        {
            if (image == null)
            {
                return;
            }
            try
            {
                // Each standard gets its own folder; CreateDirectory does nothing when the folder
                // already exists.
                string dir = Path.Combine(_learnImageDirectory, $"{standard.StandardId}");
                Directory.CreateDirectory(dir);
                // A Bitmap copy is written and disposed right away, leaving the image passed in
                // untouched.
                using (var bmp = new Bitmap(image))
                {
                    // Millisecond timestamps in the file name keep images from repeated learns of
                    // the same product apart.
                    bmp.Save(Path.Combine(dir, $"{DateTime.Now:yyyyMMddHHmmssfff}.jpg"), ImageFormat.Jpeg);
                }
            }
            catch (Exception ex)
            {
                // A save failure is only logged; BtnOk_Click still reports the learn as complete.
                LogLibrary.ErrorLoggerWrite("保存AI学习图片失败", ex);
            }
        }

        #endregion
    }
}
