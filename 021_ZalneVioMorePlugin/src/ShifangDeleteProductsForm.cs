/*
 * Removes learned products from the Shifang device through _aiDrive and deletes their locally
 * stored learning images. ClearProducts sends one delete command per product, keyed by StandardId,
 * and on success drops the image folder and the item from _allSelectProduct. Failures are gathered
 * into msg and handed back through InsertProducts. ClearAllProduct sends the same delete command
 * with no code.
 */
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ZalneVio.WeighPluginAI;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.MorePlugin
{
    /*
     * 史方删除学习数据界面
     */
    public partial class ShifangDeleteProductsForm : BaseDeleteProductsForm
    {
        #region 构造函数

        public ShifangDeleteProductsForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        // 初始化界面内容
        private void InitControl()
        {
            // Each product's images sit in a subfolder of this directory named by its StandardId;
            // ShifangLearnForm builds the same path.
            _learnImageDirectory = Path.Combine(@GlobalField.AIWeighImageDirectory, @"ShifangLearnImages");
        }

        private void InitEvent()
        {
        }

        // 清除指定的学习数据
        protected override bool ClearProducts(List<ProductBriefInfoEntity> cDatas, out string msg)
        {
            msg = string.Empty;
            List<ProductBriefInfoEntity> errProducts = new List<ProductBriefInfoEntity>();
            List<string> msgs = new List<string>();

            // Runs from the last item to the first; an empty list skips the loop, and the method
            // returns true with an empty msg.
            for (int i = cDatas.Count - 1; i >= 0; i--)
            {
                ProductBriefInfoEntity item = cDatas[i];
                string strCode = $"{item.StandardId}";

                var ret = _aiDrive?.Send<ShifangDeleteProductRequestEntity, ShifangResponseEntity>(new ShifangDeleteProductRequestEntity
                {
                    cmd = CommandTypeEnum.shifang_command_del_product,
                    code = strCode,
                });

                // A null driver or null response gives a null status, which fails the == 0 test,
                // so that product is counted as failed.
                if (ret?.status == 0)
                {
                    // 删除本地存储的学习图片
                    string directory = Path.Combine(_learnImageDirectory, $"{item.StandardId}");
                    if (Directory.Exists(directory))
                    {
                        // Folder deletion errors are ignored, so the product still counts as
                        // cleared once the device has reported success.
                        try
                        {
                            Directory.Delete(directory, true);
                        }
                        catch
                        { }
                    }
                    _allSelectProduct.Remove(item);
                }
                else
                {
                    errProducts.Add(item);
                    msgs.Add($"商品 {item.ProductName}({item.StandardName}) 清除失败。" + 
                        $"{ret?.message}；{Environment.NewLine}");
                }
            }

            if (msgs.Count <= 0)
                return true;

            msg = string.Join("", msgs);
            LogLibrary.DebugLoggerWrite(@"删除指定的学习数据失败", msg);
            // Failed products go back to the base form's list, and msg holds one line per failure,
            // ending with the device message.
            InsertProducts(errProducts);
            return false;
        }

        // 清除所有学习数据
        protected override bool ClearAllProduct(out string msg)
        {
            msg = string.Empty;
            var ret = _aiDrive?.Send<ShifangRequestEntity, ShifangResponseEntity>(new ShifangRequestEntity
            {
                cmd = CommandTypeEnum.shifang_command_del_product,
            });

            if (ret?.status == 0)
                return true;

            msg = ret?.message;
            return false;
        }

        #endregion
    }
}
