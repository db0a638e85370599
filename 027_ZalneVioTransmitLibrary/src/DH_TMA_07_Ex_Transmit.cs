/*
 * Builds a fixed-width product file for a scale and hands it, with a list of scale IPs, to an
 * external download program. ExecuteTransmit first rebuilds dhip.ini from its backup copy and
 * appends one line per scale. It then calls ExportData with the dialog turned off, so the product
 * file goes to _dataPath, and starts the program, blocking until it exits. ExportData can also be
 * called on its own; a save dialog then picks the target file, and that choice stays in _dataPath
 * for later calls.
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
    public class DH_TMA_07_Ex_Transmit : BaseTransmit
    {
        /// <summary>
        /// Target of the product file. It starts as tma07.txt in the working directory and is
        /// replaced by any path picked in the export dialog, which later transmits keep using
        /// because nothing resets it.
        /// </summary>
        public string _dataPath { get; set; }
        public string _programPath { get; set; }

        /// <summary>
        /// dhip.ini is rebuilt from dhip_back.ini on every transmit, so this pair must both live in
        /// the working directory.
        /// </summary>
        private string _ipConfigPath = string.Empty;
        private string _ipConfigBackPath = string.Empty;

        public DH_TMA_07_Ex_Transmit()
        {
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "DaHuaTransmit_Ex");
            _ipConfigPath = Path.Combine(_workDirectory, "dhip.ini");
            _ipConfigBackPath = Path.Combine(_workDirectory, "dhip_back.ini");
            _dataPath = Path.Combine(_workDirectory, "tma07.txt");
            _programPath = Path.Combine(_workDirectory, "DhPluDownload.exe");
        }

        /// <summary>
        /// Returns every line of the file, or null when the file does not exist.
        /// </summary>
        protected string[] ReadConfigContent(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            return File.ReadAllLines(path);
        }

        /// <summary>
        /// Appends the lines to an existing file only; a missing file stays missing and nothing is
        /// written.
        /// </summary>
        protected void WriteConfigContent(IEnumerable<string> contents, string path)
        {
            if (!File.Exists(path))
            {
                return;
            }
            File.AppendAllLines(path, contents);
        }

        /// <summary>
        /// 导出传秤数据
        /// </summary>
        /// <param name="tStandards"></param>
        /// <returns></returns>
        public override bool ExportData(List<TransmitEntity> tStandards, bool isExport = true)
        {
            // A null or empty request returns false before any database query or dialog.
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

            List<string> exportContent = new List<string>();

            List<DahuaTransmitEntity> list = new List<DahuaTransmitEntity>();

            for (int i = 0; i < psModels.Count; i++)
            {
                //将传输的商品加入到txt文档中
                //商品编号
                //商品条形码

                ProductDetailEntity model = psModels[i];

                // Only the first standard and first barcode of each product detail are used,
                // giving one output line per detail; a detail with no barcode leaves barCode null,
                // and the next line throws.
                ProductStandardEntity standard = model.Standards[0];

                ProductEntity product = model.Product;

                var barCode = model.BarCodes.FirstOrDefault();

                DahuaTransmitEntity dahua = new DahuaTransmitEntity();

                // Codes are padded to seven digits and the PLU is what follows the first three:
                // barcode 1234 gives 0001234 and PLU 1234.
                dahua.ProductCode = barCode.BarCode.PadLeft(7, '0');   //商品条码

                if (_barCodeType == 1)
                {
                    dahua.ProductCode = product.Code.PadLeft(7, '0');   //自编码也放在条码里面
                }

                dahua.Plu = dahua.ProductCode.Substring(3);    //Plu

                // An entry for this standard in the request replaces both the derived PLU and the
                // code with its own PLU and transmit code.
                var targetStand = tStandards.Find(t => t.StandardId == standard.Id);

                if (targetStand != null)
                {
                    dahua.Plu = targetStand.PLUCode;
                    dahua.ProductCode = targetStand.TransmitProductCode.PadLeft(7, '0');   //传输条码
                }

                var sRetailPrice = standard.RetailPrice;

                // With special pricing switched on, a matching standard id in the special list
                // supplies the price instead of the retail price.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    var sSpecialStand = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == standard.Id);
                    if (sSpecialStand != null)
                    {
                        sRetailPrice = sSpecialStand.RetailPrice;
                    }
                }

                // Price in cents, zero-padded to six characters: 12.5 becomes 1250 and then
                // 001250.
                dahua.Price = (sRetailPrice * 100).ToString("0.##").PadLeft(6, '0');   //价格

                dahua.ProductName = product.Name + "(" + standard.StandardName + ")";    //名称

                // 1 for weighed goods, 0 for every other pricing mode.
                dahua.Model = product.PricingMode == (int)ProductPricingModeEnum.Weight ? "1" : "0";  //类别

                dahua.TermOfValidity = product.ShelfLife.ToString().PadLeft(3, '0');    //保质期

                dahua.StoreCode = CommonBasicData.ServerConfig.TransmitCode.ToString().PadLeft(2, '0');    //门店编号

                list.Add(dahua);

                //保存
                var plu = dahua.ToString();
                exportContent.Add(plu);
            }

            #endregion
            // Written as GB2312 so the Chinese names are stored in that encoding; an existing file
            // is replaced.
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
            if (File.Exists(_ipConfigPath))
            {
                File.Delete(_ipConfigPath);
            }

            // Restoring the template before appending keeps IP lines from earlier runs from piling
            // up, and WriteConfigContent only appends because the copy has just created the file.
            File.Copy(_ipConfigBackPath, _ipConfigPath);

            // Each scale becomes one line: its IP, a tab, then 3.
            this.WriteConfigContent(transmitConfig.Select(ip => ip.DeviceIP + "\t3").ToArray(), this._ipConfigPath);

            // False here means the request list was empty, although the IP file has already been
            // rewritten by then.
            if (!this.ExportData(standards, false))
            {
                return false;
            }

            // Blocks the calling thread until the program exits; its exit code is not read, and
            // true is returned either way.
            var process = Process.Start(_programPath);

            process.WaitForExit();

            return true;
        }
        #endregion
    }
}
