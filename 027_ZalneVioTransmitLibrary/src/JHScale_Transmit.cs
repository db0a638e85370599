/*
 * Exports products as a tab-separated file and pushes it to each configured scale through a native
 * library call. ExecuteTransmit writes the file without a dialog, then calls JHScale_TxDevice once
 * per scale, passing the IP and only the file name as ASCII bytes. ExportData on its own shows a
 * save dialog and keeps the chosen path in _dataPath. Later transmits then write to that path but
 * still hand the native call just its file name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.CommonData;

namespace ZalneVio.TransmitLibrary
{
    public class JHScale_Transmit : BaseTransmit
    {
        /// <summary>
        /// Native entry point loaded from JHScale.dll at the first call; both arguments are ASCII
        /// text as byte arrays.
        /// </summary>
        [DllImport("JHScale.dll")]
        static extern Int32 JHScale_TxDevice(byte[] pIP, byte[] pFileName);

        private string _dataPath = string.Empty;

        public JHScale_Transmit()
        {
            //开始路径
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "JHScaleTransmit");
            _dataPath = Path.Combine(_workDirectory, "TransmitDatas.txt");
        }

        /// <summary>
        /// 导出传秤数据
        /// </summary>
        /// <param name="tStandards"></param>
        /// <returns></returns>
        public override bool ExportData(List<TransmitEntity> tStandards, bool isExport=true)
        {
            // A null or empty request returns false before the database is queried.
            if (tStandards == null || tStandards.Count <= 0)
            {
                return false;
            }

            #region 获取数据

            var standardIds = tStandards.Select(s => s.StandardId).ToList();

            //查询出待传秤商品，加入到传输文档中去
            var psModels = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByStandardIds, new object[] { standardIds });

            #endregion

            if (isExport)
            {
                //选择导出路径
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "文本文件(*.txt)|*.txt;";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                _dataPath = sfd.FileName;
            }

            #region 数据处理
            int plsCount = 0;

            List<string> exportContent = new List<string>();

            for (int i = 0; i < psModels.Count; i++)
            {
                //将传输的商品加入到txt文档中
                //商品编号
                //商品条形码

                ProductDetailEntity model = psModels[i];

                // One row per detail from its first standard and first barcode; a detail with no
                // barcode throws on the next line.
                ProductStandardEntity standard = model.Standards[0];

                ProductEntity product = model.Product;

                var barCode = model.BarCodes.FirstOrDefault();

                // The derived code is six digits with the PLU from the third character on (12345
                // gives 012345, PLU 2345), while an override below pads the transmit code to five.
                string code = barCode.BarCode.PadLeft(6, '0');

                if (_barCodeType == 1)
                {
                    code = product.Code.PadLeft(6, '0');   //自编码也放在条码里面
                }

                string plu = code.Substring(2);    //Plu

                var targetStand = tStandards.Find(t => t.StandardId == standard.Id);

                if (targetStand != null)
                {
                    plu = targetStand.PLUCode;
                    code = targetStand.TransmitProductCode.PadLeft(5, '0');   //传输条码
                }

                var sRetailPrice = standard.RetailPrice;

                // When special pricing is on and the list is non-empty, a matching standard id
                // supplies the price.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    var sSpecialStand = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == standard.Id);
                    if (sSpecialStand != null)
                    {
                        sRetailPrice = sSpecialStand.RetailPrice;
                    }
                }

                string name = product.Name + "(" + standard.StandardName + ")";    //名称

                // Unit-priced goods get 1; every other mode gets 2.
                string model1 = product.PricingMode == (int)ProductPricingModeEnum.Univalent ? "1" : "2";  //类别

                string shelfLife = product.ShelfLife.ToString();//保质期

                // A PLU that is not a number leaves pluNo at 0.
                int pluNo;
                Int32.TryParse(plu, out pluNo);

                List<string> data = new List<string>
                {
                    "PLU",
                    pluNo.ToString(),
                    code,
                    " ",
                    name,
                    sRetailPrice.ToString("0.##"),
                    model1,
                    "1",
                    shelfLife
                };

                // Groups of 63: plsCount rises when i+1 is a multiple of 63, and the slot is i %
                // 63 + 1. So i=0 gives 0,1, i=61 gives 0,62, i=62 gives 1,63, and i=63 gives 1,1.
                if ((i + 1) % 63 == 0)
                {
                    plsCount++;
                }

                data.Add(string.Format("{0},{1}", plsCount, (i % 63 + 1)));

                // Row fields are the PLU tag, number, code, a space, name, price, type, 1, shelf
                // life, then group,slot, all tab-separated.
                exportContent.Add(string.Join("\t", data));
            }

            #endregion
            //保存

            File.WriteAllLines(_dataPath, exportContent.ToArray(), Encoding.GetEncoding("gb2312"));


            return true;
        }

        #region 传秤操作

        /// <summary>
        /// 执行传输秤操作
        /// </summary>
        /// <param name="standards">传输的商品</param>
        /// <param name="transmitConfig">目标秤的配置信息</param>
        /// <returns></returns>
        protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            if (!this.ExportData(standards, false))
            {
                return false;
            }

            foreach (var item in transmitConfig)
            {
                // Called once per scale with the file name only; the Int32 result is not checked,
                // and true is returned after the loop, even for an empty scale list.
                JHScale_TxDevice(ASCIIEncoding.ASCII.GetBytes(item.DeviceIP), ASCIIEncoding.ASCII.GetBytes(Path.GetFileName(_dataPath)));
            }
            return true;
        }
        #endregion
    }
}
