/*
 * Writes the selected product standards as a PLU XML file for a network scale, then writes IP.XML
 * listing each device and runs SDLSyncT.exe to send the data. The PLU file goes either to a file
 * picked in a save dialog or to plu.xml in a fixed work folder. ExecuteTransmit first calls
 * ExportData without the dialog, so plu.xml is written before IP.XML. Every NetMachine entry in
 * IP.XML names plu.xml, and only then is the sync program started. Both files are written in
 * gb2312.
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
    public class NKS_MDSADS_Transmit : BaseTransmit
    {
        /// <summary>
        /// Path of the device list file IP.XML, which ExecuteTransmit rewrites on every transmit.
        /// </summary>
        private string _dataPath = string.Empty;
        /// <summary>
        /// Target of ExportData. A dialog export overwrites it with the chosen file, and that path
        /// stays for later calls on this object.
        /// </summary>
        private string _dataPLUPath = string.Empty;
        public NKS_MDSADS_Transmit()
        {
            _workDirectory = Path.Combine(GlobalField.AppPath, "CalmebexLibrary", "CalmebexTransmitLib", "NKS_MDSADSTransmit");
            _dataPath = Path.Combine(_workDirectory, "IP.XML");
            _dataPLUPath = Path.Combine(_workDirectory, "plu.xml");

        }
        public override bool ExportData(List<TransmitEntity> tStandards, bool isExport = true)
        {
            // Null or empty input returns false before any database query or file write.
            if (tStandards == null || tStandards.Count <= 0) { return false; }
            List<long> stantardIds = tStandards.Select(s => { return s.StandardId; }).ToList();
            List<ProductDetailEntity> transmitData = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByStandardIds, new object[] { stantardIds });

            #region 导出文件
            if (isExport)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "文本文件(*.xml)|*.xml;";
                if (dlg.ShowDialog() != DialogResult.OK)
                { return false; }
                _dataPLUPath = dlg.FileName;
            }

            #endregion
            //创建要导出的数据集
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0"" standalone=""yes""?>" + Environment.NewLine);
            sb.Append(@"<DocumentElement>" + Environment.NewLine);

            List<string> data = new List<string>();
            for (int i = 0; i < transmitData.Count; i++)
            {
                ProductDetailEntity detail = transmitData[i];
                // Only the first standard of each detail supplies the price, the name suffix and
                // the Id used for mapping lookups.
                ProductStandardEntity standard = detail.Standards[0];
                ProductEntity product = detail.Product;
                // Codes shorter than five characters are left-padded with zeros, so "12" becomes
                // "00012"; longer codes stay as they are.
                string barCode = detail.BarCodes.FirstOrDefault().BarCode.PadLeft(5, '0');
                if (_barCodeType == 1) { barCode = product.Code.PadLeft(5, '0'); }
                // The PLU number defaults to the padded code minus its first three characters:
                // "00012" gives "12" and "6901234" gives "1234".
                string pluCode = barCode.Substring(3);
                // A mapping entry for this standard overrides both the PLU number and the code
                // derived above.
                TransmitEntity mapItem = tStandards.Find(t => t.StandardId == standard.Id);
                if (mapItem != null)
                {
                    pluCode = mapItem.PLUCode;
                    barCode = mapItem.TransmitProductCode.PadLeft(5, '0');
                }
                decimal price = standard.RetailPrice;
                // When special transmit pricing is on, a special standard with the same Id
                // replaces the retail price; without a match the retail price is kept.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    ProductStandardEntity standardSpecial = CommonBasicData.TransmitSpecialStandards.Find(st => { return st.Id == standard.Id; });
                    if (standardSpecial != null) { price = standardSpecial.RetailPrice; }
                }
                string name = product.Name + "(" + standard.StandardName + ")";
                // Weight-priced products get unit 1, and every other pricing mode gets unit 2.
                string unitid = product.PricingMode == (int)ProductPricingModeEnum.Weight ? "1" : "2";
                int shelfLife = product.ShelfLife;

                sb.Append("<PLU>" + Environment.NewLine);
                sb.Append("<PLUID>" + pluCode + "</PLUID>" + Environment.NewLine);
                // Escape keeps XML-special characters in the name from breaking the document, so
                // "A&B" is written as "A&amp;B".
                sb.Append("<Name>" + System.Security.SecurityElement.Escape(name) + "</Name>" + Environment.NewLine);
                sb.Append("<Remark>1</Remark>" + Environment.NewLine);
                sb.Append("<UnitID>" + unitid + "</UnitID>" + Environment.NewLine);
                sb.Append("<Tare>0</Tare>" + Environment.NewLine);
                // Format 0.## drops trailing zeros: 12.50 is written as 12.5 and 10.00 as 10.
                sb.Append("<Price>" + $"{price:0.##}" + "</Price>" + Environment.NewLine);
                sb.Append("</PLU>" + Environment.NewLine);
            }
            sb.Append("</DocumentElement>" + Environment.NewLine);
            // Overwrites any existing file at the target path. An empty query result still writes
            // a document with only the root element and returns true.
            File.WriteAllText(_dataPLUPath, sb.ToString(), Encoding.GetEncoding("gb2312"));
            return true;
        }
        protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            //导出数据
            if (!ExportData(standards, false)) { return false; }
            //配置IP
            StringBuilder sb = new StringBuilder();
            sb.Append(@"<?xml version=""1.0"" standalone=""yes""?>" + Environment.NewLine);
            sb.Append(@"<DocumentElement>" + Environment.NewLine);
            foreach (TransmitConfigEntity device in transmitConfig)
            {
                string port = device.DevicePort;
                // An empty or missing port defaults to 8080.
                if (string.IsNullOrEmpty(port)) { port = "8080"; }
                sb.Append(@"<NetMachine>" + Environment.NewLine);
                sb.Append("<IpAddress>" + device.DeviceIP + "</IpAddress>" + Environment.NewLine);
                sb.Append("<IpPort>" + port + "</IpPort>" + Environment.NewLine);
                // Every device entry points at the same file name, plu.xml, which is the default
                // ExportData target in the work folder.
                sb.Append("<PLU>plu.xml</PLU>" + Environment.NewLine);
                sb.Append("</NetMachine>" + Environment.NewLine);
            }
            sb.Append("</DocumentElement>" + Environment.NewLine);
            File.WriteAllText(_dataPath, sb.ToString(), Encoding.GetEncoding("gb2312"));
            //执行传输
            Process p = Process.Start(Path.Combine(_workDirectory, "SDLSyncT.exe"));
            // Blocks the calling thread until the sync program exits. Its exit code is not read,
            // so the method returns true once the program ends.
            p.WaitForExit();
            return true;
        }
    }
}
