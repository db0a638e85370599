/*
 * Handles learning for the Shifang device. After the base load logic, a background task polls the
 * device for a camera frame until _formClosed is true and shows each frame in panelImg on the UI
 * thread. LearnProduct first asks the device for a request id, then sends the product's StandardId
 * and name under that id inside a loading dialog, and returns true only for status 0.
 */
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using ZalneVio.WeighPluginAI;
using ZalneVio.Entitys.ClientEntity;
using System.Drawing;

namespace ZalneVio.MorePlugin
{
    /*
     * 史方学习界面
     */
    public partial class ShifangLearnForm : BaseLearnForm
    {
        #region 构造函数

        public ShifangLearnForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        // 初始化界面内容
        private void InitControl()
        {
            _learnImageDirectory = Path.Combine(@GlobalField.AIWeighImageDirectory, @"ShifangLearnImages");
        }

        private void InitEvent()
        {
        }

        protected override void BaseLearnForm_Load(object sender, EventArgs e)
        {
            base.BaseLearnForm_Load(sender, e);
            // 获取摄像头头图片
            Task.Run(() =>
            {
                int sleep = 150; // 获取图片间隔时间
                // Any exception in an iteration is swallowed, and the loop still sleeps 150 ms
                // before asking for the next frame.
                while (!_formClosed)
                {
                    try
                    {
                        var ret=_aiDrive.Send<ShifangRequestEntity, ShifangGetImageResponseEntity>(new ShifangRequestEntity
                        {
                            cmd = CommandTypeEnum.shifang_command_get_image
                        });
                        if (ret?.status==0)
                        {
                            Bitmap bitmap = ret.img.Base64ToBitemap();
                            var resized = bitmap.ResizeImage(panelImg.Size);
                            // If ResizeImage returned a new object, the unscaled source is no
                            // longer needed and is disposed; if it returned the same object, that
                            // bitmap must stay alive for display.
                            if (!ReferenceEquals(resized, bitmap))
                                bitmap.Dispose();
                            // The image swap and Invalidate are marshalled to the UI thread through Invoke.
                            panelImg.Invoke(new Action(() =>
                            {
                                // The previous frame is disposed after the swap unless it is the
                                // very object just assigned.
                                var oldImg = panelImg.Icon;
                                panelImg.Icon = resized;
                                if (oldImg != null && !ReferenceEquals(oldImg, resized))
                                    oldImg.Dispose();
                                panelImg.Invalidate();
                            }));
                        }
                    }
                    catch
                    { }
                    Thread.Sleep(sleep);
                }
            });
        }

        // 学习商品
        protected override bool LearnProduct(ProductBriefInfoEntity standard)
        {
            ShifangResponseEntity learnData = null;
            // learnData is assigned inside the delegate and read after ShowLoadingForm returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // 先获取同步号
                var getProduct = _aiDrive.Send<ShifangGetProductRequestEntity, ShifangGetProductResponseEntity>(new ShifangGetProductRequestEntity());
                // The set command goes out only after the request-id call succeeded; otherwise
                // learnData stays null and the method returns false.
                if (getProduct?.status == 0)
                {
                    learnData = _aiDrive.Send<ShifangSetProductRequestEntity, ShifangResponseEntity>(new ShifangSetProductRequestEntity
                    {
                        requestId = getProduct.requestId,
                        data = new ShifangSetProductEntity
                        {
                            code = $"{standard.StandardId}",
                            name = standard.ProductName,
                        },
                    });
                }
            });

            if (learnData?.status==0)
                return true;

            return false;
        }

        #endregion
    }
}
