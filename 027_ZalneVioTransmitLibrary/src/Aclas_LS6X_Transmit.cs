/*
 * Writes a tab-separated, GB2312-encoded product table for a family of label scales and then
 * starts a helper executable in the work directory. ExportData queries product details for the
 * requested standard ids. It writes a header plus one row per product, either to a user-chosen
 * file or to the fixed data file. ExecuteTransmit writes the target IPs to DeviceIPs.txt, sets
 * _pluLength and _labelCode, calls ExportData, and waits for the helper to exit before the next
 * run.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZalneVio.TransmitLibrary
{
    /// <summary>
    /// ACLAS系列电子秤数据传送
    /// </summary>
    public class Aclas_LS6X_Transmit : BaseTransmit
    {
        private string _deviceIPsPath = string.Empty;
        /// <summary>
        /// Tab-joined header line, built in ExportData and inserted as the first line of the file.
        /// </summary>
        private string _dataHeadle = string.Empty;
        /// <summary>
        /// Defaults to TransmitDatas.txt in the work directory. An interactive export replaces it
        /// with the chosen file, and that path is kept for later calls on this instance.
        /// </summary>
        private string _dataPath = string.Empty;
        /// <summary>
        /// When non-empty, it replaces both barcode-type columns of every row. It is set only in
        /// ExecuteTransmit and never cleared, so later exports on this instance keep using it.
        /// </summary>
        private string _labelCode = string.Empty;
        /// <summary>
        /// Sets how many trailing characters of the six-digit barcode become the PLU. With
        /// "000123", 4 gives "0123" and 5 gives "00123"; any other value behaves like 4.
        /// </summary>
        private int _pluLength = 4;

        public Aclas_LS6X_Transmit()
        {
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "AclasTransmit");
            _deviceIPsPath = Path.Combine(_workDirectory, "DeviceIPs.txt");
            _dataPath = Path.Combine(_workDirectory, "TransmitDatas.txt");
        }

        /// <summary>
        /// Returns false on a null or empty list or a cancelled dialog. Otherwise it writes the
        /// header plus one row per returned product detail and returns true; with isExport false it
        /// writes to _dataPath without asking.
        /// </summary>
        public override bool ExportData(List<TransmitEntity> tStandards, bool isExport = true)
        {
            if (tStandards == null || tStandards.Count <= 0)
            {
                return false;
            }

            List<long> standardIds = tStandards.Select(s => s.StandardId).ToList();
            var standards = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByStandardIds, standardIds);

            if (isExport)
            {
                var dialog = new SaveFileDialog();
                dialog.Filter = "文本文件(*.txt)|*.txt;";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                _dataPath = dialog.FileName;
            }

            // There are 61 column names, and each row below adds exactly 61 values in the same
            // order, so both lists must change together.
            List<string> headleRows = new List<string>()
            {
                "ID","ItemCode","DepartmentID","GroupID","Name1","Name2","Name3","Price","UnitID",
                "BarcodeType1","BarcodeType2","Label1ID","Label2ID","ProducedDate","FreshnessDate","ValidDate",
                "PackageType","PackageWeight","PackagePrice","PackageRange","PackageDays","PackageHours","Text1ID",
                "Text2ID","Text3ID","Text4ID","Text5ID","Text6ID","Text7ID","Text8ID","DiscountID","DiscountRate",
                "HalfDiscount","QuarterDiscount","TareID","TareValue","IceID","ICEValue","OriginID","TraceabilityID",
                "LimitPrice","Tax1","Tax2","Tax3","Tax4","Flag1","Flag2","Flag3","ProducedDateRule","FreshnessDateFrom",
                "ValidDateFrom","PackageDateFrom","SpeedCode","Position1","SalesCategory","DiscountBeginTime",
                "DiscountEndTime","DiscountPrice","DiscountFlag","Message1","UnitPrintName"
            };

            _dataHeadle = string.Join("\t", headleRows);

            // Written into the DepartmentID column of every row: "2" when TransmitIdentification
            // is 1, otherwise "22".
            var barCodeIdentification = CommonBasicData.ServerConfig.TransmitIdentification == 1 ? "2" : "22";
            List<string> rows = new List<string>();
            for (int i = 0; i < standards.Count; i++)
            {
                var detail = standards[i];
                var standard = detail.Standards[0];
                var info = detail.Product;
                // Only the first barcode is used. PadLeft only lengthens: "123" becomes "000123",
                // while a seven-digit code stays seven digits and shifts the PLU slice below.
                var barCode = detail.BarCodes.FirstOrDefault().BarCode.PadLeft(6, '0');
                if (_barCodeType == 1)
                {
                    barCode = info.Code.PadLeft(6, '0');
                }

                var pluCode = barCode.Substring(2);
                if (_pluLength == 5)
                {
                    pluCode = barCode.Substring(1);
                }

                // A TransmitEntity with the same standard id overrides both PLU and barcode, so
                // the values derived above only remain when no such entry exists.
                var exporInfo = tStandards.Find(t => t.StandardId == standard.Id);
                if (exporInfo != null)
                {
                    pluCode = exporInfo.PLUCode;
                    barCode = exporInfo.TransmitProductCode.PadLeft(6, '0');
                }

                var price = standard.RetailPrice;
                // Special prices apply only when the feature is on and the list has entries. A
                // standard whose Id matches replaces RetailPrice for this row.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    var tempStandard = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == standard.Id);
                    if (tempStandard != null)
                    {
                        price = tempStandard.RetailPrice;
                    }
                }

                string pluName = info.Name ?? "";
                // The barcode-type code starts at "87" and is chosen from TransmitBarType and
                // TransmitIdentification. Per-piece products may replace it below, and _labelCode
                // replaces it last.
                string artItemCode = "87";
                switch (CommonBasicData.ServerConfig.TransmitBarType)
                {
                    case BarCodeTypeEnum.WeightMoney:
                        artItemCode = CommonBasicData.ServerConfig.TransmitIdentification == 1 ? "80" : "87";
                        break;
                    case BarCodeTypeEnum.MoneyWeight:
                        artItemCode = CommonBasicData.ServerConfig.TransmitIdentification == 1 ? "60" : "94";
                        break;
                    case BarCodeTypeEnum.Weight:
                        artItemCode = CommonBasicData.ServerConfig.TransmitIdentification == 1 ? "22" : "02";
                        break;
                    case BarCodeTypeEnum.Money:
                        artItemCode = CommonBasicData.ServerConfig.TransmitIdentification == 1 ? "27" : "07";
                        break;
                }

                var weight = "0";
                // Per-piece (Univalent) products get PackageType 1 and their own codes. For
                // WeightMoney with identification 2 the code becomes "82" and "000123" becomes
                // "200123"; Weight keeps the code chosen above.
                if (info.PricingMode == (int)ProductPricingModeEnum.Univalent)
                {
                    weight = "1";
                    switch (CommonBasicData.ServerConfig.TransmitBarType)
                    {
                        case BarCodeTypeEnum.WeightMoney:
                            artItemCode = "82";
                            if (CommonBasicData.ServerConfig.TransmitIdentification == 2)
                            {
                                barCode = "2" + barCode.Substring(1);
                            }

                            break;
                        case BarCodeTypeEnum.MoneyWeight:
                            artItemCode = "62";
                            if (CommonBasicData.ServerConfig.TransmitIdentification == 2)
                            {
                                barCode = "2" + barCode.Substring(1);
                            }

                            break;
                        case BarCodeTypeEnum.Money:
                            artItemCode = "09";
                            break;
                    }
                }

                var unit = info.PricingMode == (int)ProductPricingModeEnum.Univalent ? "10" : "4";
                var freshday = info.ShelfLife.ToString();
                // Falls back to the standard name when the product has no Spec, and is written to
                // the last column, UnitPrintName.
                string specification = info.Spec;
                if (string.IsNullOrEmpty(specification))
                {
                    specification = standard.StandardName;
                }

                if (!string.IsNullOrEmpty(_labelCode))
                {
                    artItemCode = _labelCode;
                }

                // Values follow header order, and the long run of "0" entries fills PackageWeight
                // through SalesCategory.
                List<string> otherInfos = new List<string>();
                otherInfos.Add(pluCode);
                otherInfos.Add(barCode);
                otherInfos.Add(barCodeIdentification);
                otherInfos.Add("0");
                otherInfos.Add(pluName);
                otherInfos.Add(" "); //副标题1
                otherInfos.Add(" "); //副标题2
                // The "0.##" format drops trailing zeros: 12.50 is written as "12.5" and 3.00 as
                // "3".
                otherInfos.Add(price.ToString("0.##"));//价格1（单价）
                otherInfos.Add(unit);//单位
                otherInfos.Add(artItemCode);
                otherInfos.Add(artItemCode);
                otherInfos.Add("1");
                otherInfos.Add("0");
                otherInfos.Add("1970/01/01 00:00:00");//手输生产日期
                otherInfos.Add(freshday);//保存期限
                otherInfos.Add("0");
                otherInfos.Add(weight);
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("1970/01/01 00:00:00");
                otherInfos.Add("1970/01/01 00:00:00");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add(specification);
                rows.Add(string.Join("\t", otherInfos));
            }

            // The header is inserted after the loop so it lands on the first line; WriteAllLines
            // overwrites any existing file.
            rows.Insert(0, _dataHeadle);
            File.WriteAllLines(_dataPath, rows.ToArray(), Encoding.GetEncoding("gb2312"));
            return true;
        }

        /// <summary>
        /// Throws for 20-digit MoneyWeight barcodes. Devices without a LabelCode share one run,
        /// then each device with a LabelCode gets its own run; the first failed export returns
        /// false and skips the remaining runs.
        /// </summary>
        protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            if (CommonBasicData.ServerConfig.TransmitBarType == BarCodeTypeEnum.MoneyWeight20)
            {
                throw new Exception($"{this}不支持20位条码传秤");
            }

            var values = transmitConfig.Where(o => !string.IsNullOrEmpty(o.LabelCode));
            var dt = transmitConfig.Where(o => string.IsNullOrEmpty(o.LabelCode));

            if (dt.Count() > 0)
            {
                // Writes one IP per line. The group's PLU length is its largest PLULenth, so a mix
                // of 4 and 5 gives 5-digit PLUs for all of them.
                File.WriteAllLines(_deviceIPsPath, dt.Select(ip => ip.DeviceIP).ToArray(), Encoding.GetEncoding("gb2312"));
                _pluLength = dt.Max(d => d.PLULenth);
                if (!ExportData(standards, false))
                {
                    return false;
                }

                // Blocks until the helper exits, so the next run's rewrite of DeviceIPs.txt and
                // the data file cannot overlap it.
                var appProcess = Process.Start(Path.Combine(_workDirectory, "AclasSDK_Demo.exe"));
                appProcess.WaitForExit();
            }

            if (values.Count() > 0)
            {
                foreach (var d in values)
                {
                    // Setting _labelCode before ExportData gives every row of this run the
                    // device's label code, and DeviceIPs.txt is overwritten with this single IP.
                    _labelCode = d.LabelCode;
                    File.WriteAllText(_deviceIPsPath, d.DeviceIP, Encoding.GetEncoding("gb2312"));
                    if (!ExportData(standards, false))
                    {
                        return false;
                    }

                    var appProcess = Process.Start(Path.Combine(_workDirectory, "AclasSDK_Demo.exe"));
                    appProcess.WaitForExit();
                }
            }

            return true;
        }
    }
}
