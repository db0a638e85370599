/*
 * Turns products into a comma-separated PLU file and a matching key file, then drives a
 * command-line tool through two generated batch files, one per CSV. ExecuteTransmit refuses the
 * 20-digit barcode setting, exports both CSVs without a dialog, and validates each scale entry. It
 * then builds a comma list of scale addresses with models, rewrites and runs the PLU batch to
 * completion, and afterwards does the same for the key batch. Both batch commands name
 * plu_import.csv and kas_import.csv by bare file name, matching the default paths in the working
 * directory.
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
    public class DIGI_SM110_Transmit : BaseTransmit
    {
        private string _dataPath = string.Empty;

        /// <summary>
        /// The key file always goes to kas_import.csv in the working directory; the save dialog
        /// only redirects the PLU file.
        /// </summary>
        private string _dataKasPath = string.Empty;
        private string _transmitToolPath = string.Empty;

        private string _transmitKasPath = string.Empty;

        public DIGI_SM110_Transmit()
        {
            //开始路径
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "DIGI_SM110Transmit");
            _dataPath = Path.Combine(_workDirectory, "plu_import.csv");
            // Both batch files are regenerated on every transmit, so any manual edits to them are
            // overwritten.
            _transmitToolPath = Path.Combine(_workDirectory, "110_test_plu_Calmebex.bat");

            _dataKasPath = Path.Combine(_workDirectory, "kas_import.csv");
            _transmitKasPath = Path.Combine(_workDirectory, "110_test_kas_Calmebex.bat");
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
                sfd.Filter = "文本文件(*.csv)|*.csv;";
                if (sfd.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                _dataPath = sfd.FileName;
            }

            #region 数据处理

            List<string> exportContent = new List<string>();

            List<string> expKasContent = new List<string>();

            for (int i = 0; i < psModels.Count; i++)
            {
                //将传输的商品加入到txt文档中
                //商品编号
                //商品条形码

                ProductDetailEntity model = psModels[i];

                // Only the first standard and first barcode of each detail are used; a detail with
                // no barcode throws on the next line.
                ProductStandardEntity standard = model.Standards[0];

                ProductEntity product = model.Product;

                var barCode = model.BarCodes.FirstOrDefault();

                // Six-digit code with the PLU from the third character on: barcode 12345 becomes
                // 012345 and PLU 2345.
                string code = barCode.BarCode.PadLeft(6, '0');

                if (_barCodeType == 1)
                {
                    code = product.Code.PadLeft(6, '0');   //自编码也放在条码里面
                }

                string plu = code.Substring(2);    //Plu

                // A request entry for this standard replaces both PLU and code with its own
                // values.
                var targetStand = tStandards.Find(t => t.StandardId == standard.Id);

                if (targetStand != null)
                {
                    plu = targetStand.PLUCode;
                    code = targetStand.TransmitProductCode.PadLeft(6, '0');   //传输条码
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

                //写入商品信息
                string name = (product.Name ?? "");   //名称
                string barType = "EAN";
                string barNum = "5";

                // Format and digit count follow the configured barcode type; any type not listed
                // keeps EAN with 5.
                switch (CommonBasicData.ServerConfig.TransmitBarType)
                {
                    case BarCodeTypeEnum.WeightMoney:
                        barType = "ITF";
                        barNum = "25";
                        break;
                    case BarCodeTypeEnum.MoneyWeight:
                        barType = "ITF";
                        barNum = "5";
                        break;
                    case BarCodeTypeEnum.Weight:
                        barType = "EAN";
                        barNum = "5";
                        break;
                    case BarCodeTypeEnum.Money:
                        barType = "EAN";
                        barNum = "25";
                        break;
                }

                // Only unit-priced goods get 0; every other pricing mode gets 1.
                string pricingMode = product.PricingMode == (int)ProductPricingModeEnum.Univalent ? "0" : "1";   //类别 称重：1 计数：0

                string shelfLife = product.ShelfLife.ToString();                                               //保质期

                // Thirty columns. Parsing PLU and code as numbers drops leading zeros (012345
                // becomes 12345) and throws on non-digit text, and both ASCII and full-width
                // commas are stripped from the name and pinyin so they cannot split a column.
                List<string> data = new List<string>
                {
                     int.Parse(plu).ToString(),//索引
                     long.Parse(code).ToString(),//商品码
                     name.Replace(",","").Replace("，",""),//商品名称
                     (product.PyCode ?? "").Replace(",","").Replace("，",""),//简拼
                     "",//英文名称
                     "",//原产地名
                     sRetailPrice.ToString("0.##"),//零售价
                     pricingMode,//秤重类型
                     CommonBasicData.ServerConfig.TransmitCode.ToString(),//店铺
                     barNum,//条码位数
                     shelfLife,//有效期
                     "0", //是否标签免打印
                     "0", //附加打印信息
                     "17", //水印
                     "1", //固定重量是否锁定
                     "t1", //特殊信息1
                     "t2", //特殊信息2
                     "t3", //特殊信息3
                     "t4", //特殊信息4
                     "t5", //特殊信息5
                     "c1", //自定义1
                     "c2", //自定义2
                     "c3", //自定义3
                     "c4", //自定义4
                     "c5", //自定义5
                     "www.baidu.com", //图片路径
                     "1", //键盘序号
                     "0", //单价优先
                     "1", //打印模式
                     barType, //条码格式

                };

                // The list's trailing comma in the initializer adds no column, so each line has
                // exactly thirty fields.
                exportContent.Add(String.Join(",", data));

                // Key file line: the PLU twice followed by 0, e.g. 2345,2345,0.
                expKasContent.Add(plu + "," + plu + ",0");
            }
            #endregion
            //保存
            File.WriteAllLines(_dataPath, exportContent.ToArray(), Encoding.GetEncoding("gb2312"));

            File.WriteAllLines(_dataKasPath, expKasContent.ToArray(), Encoding.GetEncoding("gb2312"));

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
            // 20-digit barcodes are rejected before anything is exported.
            if (CommonBasicData.ServerConfig.TransmitBarType == BarCodeTypeEnum.MoneyWeight20)
            {
                throw new Exception(string.Format("{0}不支持20位条码传秤", this));
            }
            // Scale entries are validated only after both CSVs are written, so a rejected IP still
            // leaves fresh files on disk.
            if (!this.ExportData(standards, false))
            {
                return false;
            }

            string ips = string.Empty;

            for (int i = 0; i < transmitConfig.Count; i++)
            {
                var item = transmitConfig[i];
                // A bad IP or model throws instead of returning false; null or empty values pass
                // this check.
                if (!IsSafeArgument(item.DeviceIP) || !IsSafeArgument(item.DeviceModel))
                {
                    throw new Exception("秤的IP或型号包含非法字符");
                }
                if (string.IsNullOrEmpty(item.DeviceModel))
                {
                    ips += item.DeviceIP + ":sm110,";

                }
                else if (item.DeviceModel.Equals("sm120"))
                {
                    ips += item.DeviceIP + ",";

                }
                else
                {
                    ips += item.DeviceIP + ":" + item.DeviceModel + ",";

                }
            }

            // Drops the final comma; with no scales ips is empty and Remove(-1) throws.
            ips = ips.Remove(ips.Length - 1);

            // -P loads the PLU CSV against the listed scales; the timeout line keeps the console
            // open for three seconds before it closes.
            List<string> contents = new List<string> { "digicon -P -s " + ips + " -i plu_import.csv -m plu_template.json", "timeout /t 3" };

            File.WriteAllLines(_transmitToolPath, contents.ToArray(), Encoding.GetEncoding("gb2312"));

            // Waited on so the key upload starts only after the PLU upload has ended.
            var process = Process.Start(_transmitToolPath);

            process.WaitForExit();


            // Same scale list, this time with -K and the key CSV and template.
            contents = new List<string> { "digicon -K -s " + ips + " -i kas_import.csv -m kas_template.json", "timeout /t 3" };

            File.WriteAllLines(_transmitKasPath, contents.ToArray(), Encoding.GetEncoding("gb2312"));

            var process2 = Process.Start(_transmitKasPath);

            process2.WaitForExit();

            // True is returned without reading either batch's exit code.
            return true;
        }

        /// <summary>
        /// 检查写入批处理命令的值只含字母、数字及 . : - _
        /// </summary>
        private static bool IsSafeArgument(string value)
        {
            // Null or empty is accepted, so a missing model still reaches the sm110 default.
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }
            return value.All(c => (c < 128 && char.IsLetterOrDigit(c)) || c == '.' || c == ':' || c == '-' || c == '_');
        }
        #endregion
    }
}
