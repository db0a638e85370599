/*
 * Writes a pipe-separated product file and a plain list of scale IPs into a working directory,
 * then starts an external program and waits for it to finish. ExecuteTransmit writes DeviceIPs.txt
 * first. It then calls ExportData without the dialog, so the product file at _dataPath is
 * replaced, and only then launches the program. ExportData on its own asks for a target file
 * through a save dialog and keeps that path in _dataPath for every later call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using ZalneVio.CommonData;

namespace ZalneVio.TransmitLibrary
{
    public class DIBAL_S585PM_Transmit : BaseTransmit
    {
        private string _deviceIPsPath = string.Empty;
        /// <summary>
        /// Replaced by the dialog choice in ExportData and not reset afterwards, so a later
        /// transmit writes to that chosen file.
        /// </summary>
        private string _dataPath = string.Empty;

        public DIBAL_S585PM_Transmit()
        {
            //开始路径
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "DIBALTransmit");
            _deviceIPsPath = Path.Combine(_workDirectory, "DeviceIPs.txt");
            _dataPath = Path.Combine(_workDirectory, "DevoceDatas.txt");
        }

        /// <summary>
        /// 导出传秤数据
        /// </summary>
        /// <param name="tStandards"></param>
        /// <returns></returns>
        public override bool ExportData(List<TransmitEntity> tStandards, bool isExport = true)
        {
            // A null or empty request returns false before the database is queried.
            if (tStandards == null || tStandards.Count <= 0)
            {
                return false;
            }

            #region 获取数据

            var standardIds = tStandards.Select(s => s.StandardId).ToList();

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

            List<string> exportContent = new List<string>();

            for (int i = 0; i < psModels.Count; i++)
            {
                //将传输的商品加入到txt文档中
                //商品编号
                //商品条形码

                ProductDetailEntity model = psModels[i];

                // Each product detail gives one line from its first standard and first barcode;
                // with no barcode, barCode is null and the next line throws.
                ProductStandardEntity standard = model.Standards[0];

                ProductEntity product = model.Product;

                var barCode = model.BarCodes.FirstOrDefault();

                // Five-digit code with the PLU taken from the fourth character on: barcode 123
                // becomes 00123 and PLU 23, while a longer barcode stays unpadded and still loses
                // its first three characters.
                string code = barCode.BarCode.PadLeft(5, '0');

                if (_barCodeType == 1)
                {
                    code = product.Code.PadLeft(5, '0');   //自编码也放在条码里面
                }

                string plu = code.Substring(3);    //Plu

                // A request entry for this standard overrides both PLU and code with its own
                // values.
                var targetStand = tStandards.Find(t => t.StandardId == standard.Id);

                if (targetStand != null)
                {
                    plu = targetStand.PLUCode;
                    code = targetStand.TransmitProductCode.PadLeft(5, '0');   //传输条码
                }

                var sRetailPrice = standard.RetailPrice;

                // Special pricing, when enabled and non-empty, swaps in the price of the matching
                // standard id.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    var sSpecialStand = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == standard.Id);
                    if (sSpecialStand != null)
                    {
                        sRetailPrice = sSpecialStand.RetailPrice;
                    }
                }

                string name = product.Name + "(" + standard.StandardName + ")";

                // 1 for weighed goods, 0 for all others.
                string model1 = product.PricingMode == (int)ProductPricingModeEnum.Weight ? "1" : "0";  //类别

                int shelfLife = product.ShelfLife;

                // One line per product as code|plu|price|name|type|shelf life, e.g.
                // 00123|23|12.5|Apple(500g)|1|7; trailing zeros in the price are dropped.
                exportContent.Add(string.Format("{0}|{1}|{2:0.##}|{3}|{4}|{5}", code, plu, sRetailPrice, name, model1, shelfLife));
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
            //将IP写入传秤文档
            File.WriteAllLines(_deviceIPsPath, transmitConfig.Select(ip => ip.DeviceIP).ToArray(), Encoding.GetEncoding("gb2312"));

            // The IP file is written before the product list, so an empty request still leaves a
            // freshly written DeviceIPs.txt behind.
            if (!this.ExportData(standards, false))
            {
                return false;
            }

            //执行Transmit程序
            var process = Process.Start(Path.Combine(this._workDirectory, "DibalscopDemo.exe"));

            // Blocks until the program exits; true is returned without looking at its exit code.
            process.WaitForExit();

            return true;
        }
        #endregion
    }
}
