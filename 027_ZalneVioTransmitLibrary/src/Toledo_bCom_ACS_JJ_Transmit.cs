/*
 * Writes the selected product standards as comma-separated PLU lines for scales, either to a file
 * picked in a save dialog or to PLUDatas.txt in a fixed work folder. ExecuteTransmit exports the
 * data first and then writes ScaleAddress.ini, with a [CONFIG] block and one numbered section per
 * device. It also writes TransScale.ini, which maps each section number to the data file. Finally
 * it runs TestDll.exe and waits for it to exit. All files are written in gb2312.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Text;

namespace ZalneVio.TransmitLibrary
{
   public class Toledo_bCom_ACS_JJ_Transmit:BaseTransmit
    {
       #region 引用动态库
       /// <summary>
       /// 传输数据
       /// </summary>
       /// <param name="path">DLL所在路径</param>
       /// <param name="nKey">控制符它有几种值，0，1，2，3，4。下面是不同配置值实现的功能： 
       /// 如果在INI文件中设置了上传，nkey=1就上传dat文件到电子秤，nkey=0上传txt文件到电子秤
       /// 如果在INI文件中没设置上传，nkey=1就上传dat文件到电子秤，nkey=0上传txt文件到电子秤
       /// nkey=2是清空电子秤的商品，nkey=3是导出电子秤的数据，会在对应秤的目录下生成csv文件
       /// nkey=4是读取设置好的秤的IP地址
       /// </param>
       /// <returns></returns>
       [DllImport("TransferEth.dll", CharSet = CharSet.Ansi)]
       public static extern int Transfer_Ethernet_EX(string path, int nKey);
       #endregion
       /// <summary>
       /// Scale list file, rebuilt on each ExecuteTransmit call with a [CONFIG] block followed by
       /// one section per device.
       /// </summary>
       private string _deviceIPsPath = string.Empty;
       private string _dataPath = string.Empty;
       /// <summary>
       /// File that pairs each scale section number with the data file path.
       /// </summary>
       private string _dataMappedPath = string.Empty;
       public Toledo_bCom_ACS_JJ_Transmit()
       {
           _workDirectory = Path.Combine(GlobalField.AppPath, "CalmebexLibrary", "CalmebexTransmitLib", "Mettler_ToledoTransmit");
           _deviceIPsPath = Path.Combine(_workDirectory, "ScaleAddress.ini");
           _dataPath = System.IO.Path.Combine(_workDirectory, "PLUDatas.txt");
           _dataMappedPath = Path.Combine(_workDirectory, "TransScale.ini");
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
               dlg.Filter = "文本文件(*.txt)|*.txt;";
               if (dlg.ShowDialog() != DialogResult.OK)
               { return false; }
               // The chosen path stays in _dataPath for later calls on this object, including the
               // map that ExecuteTransmit writes.
               _dataPath = dlg.FileName;
           }
           #endregion
           //创建要导出的数据集
           List<string> data = new List<string>();
           for (int i = 0; i < transmitData.Count; i++)
           {
               ProductDetailEntity detail = transmitData[i];
               ProductStandardEntity standard = detail.Standards[0];
               ProductEntity product = detail.Product;
               // Codes shorter than five characters are left-padded with zeros, so "12" becomes
               // "00012".
               string barCode = detail.BarCodes.FirstOrDefault().BarCode.PadLeft(5, '0');
               if (_barCodeType == 1) { barCode = product.Code.PadLeft(5, '0'); }
               // The PLU number is the padded code minus its first three characters, so "00012"
               // gives "12". A mapping entry for the standard overrides both values below.
               string pluCode = barCode.Substring(3);
               TransmitEntity mapItem = tStandards.Find(t => t.StandardId == standard.Id);
               if (mapItem != null)
               {
                   pluCode = mapItem.PLUCode;
                   barCode = mapItem.TransmitProductCode.PadLeft(5, '0');
               }
               decimal price = standard.RetailPrice;
               // When special transmit pricing is on, a special standard with the same Id replaces
               // the retail price.
               if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
               {
                   ProductStandardEntity standardSpecial = CommonBasicData.TransmitSpecialStandards.Find(st => { return st.Id == standard.Id; });
                   if (standardSpecial != null) { price = standardSpecial.RetailPrice; }
               }
               string name = product.Name == null ? "" : product.Name;
               // Flag 1 marks unit-priced products, and 0 marks every other pricing mode.
               string key = product.PricingMode == (int)ProductPricingModeEnum.Univalent ? "1" : "0";
               int shelfLife = product.ShelfLife;
               string key1 = product.IsAllowBargain ? "1" : "0";
               string key2 = product.IsAllowDiscount ? "1" : "0";
               // Writes one line per standard in a fixed field order. For example, PLU 12, code
               // 00012, price 3.50, shelf life 7, unit-priced, bargain allowed, no discount and
               // name Apple give "12,00012,1,3.5,0,0,0,0,7,0,1,1,0,Apple," with a trailing comma.
               data.Add($"{pluCode},{barCode},1,{price:0.##},0,0,0,0,{shelfLife},0,{key},{key1},{key2},{name},");
           }
           // Overwrites the target file. An empty query result writes an empty file and still
           // returns true.
           File.WriteAllLines(_dataPath, data.ToArray(), Encoding.GetEncoding("gb2312"));
           return true;
       }
       protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
       {
           //导出数据
           if (!ExportData(standards, false)) { return false; }
           // Collects one "number:path" line per device, built in the same loop as the sections so
           // that the numbers match.
           string map = string.Empty;
           StringBuilder enent = new StringBuilder();
           #region 配置映射参数
           enent.Append(@"[CONFIG]" + Environment.NewLine);
           enent.Append(@"THREADNUM=30" + Environment.NewLine);
           enent.Append(@"MEDIA=1" + Environment.NewLine);
           //组装参数
           for (int i = 0; i < transmitConfig.Count; i++)
           {
               TransmitConfigEntity device = transmitConfig[i];
               // Sections are numbered from 1, and the same number keys the device's line in the
               // map. For example, the second device becomes [2] and "2:<data path>".
               enent.Append($"{Environment.NewLine}[{i + 1}]{Environment.NewLine}");
               enent.Append(@"IP=" + device.DeviceIP + Environment.NewLine);
               enent.Append(@"PORT=" + device.DevicePort + Environment.NewLine);
               enent.Append("NAME=" + (i + 1) + @" scale" + Environment.NewLine);
               // Every device is mapped to the same data file, the one ExportData has just
               // written.
               map += (i + 1) + ":" + _dataPath + Environment.NewLine;
           }
           #endregion
           File.WriteAllText(_deviceIPsPath, enent.ToString(), System.Text.Encoding.GetEncoding("gb2312"));
           // Both INI files are written before the transfer program starts.
           File.WriteAllText(_dataMappedPath, map, System.Text.Encoding.GetEncoding("gb2312"));
           Process p = Process.Start(System.IO.Path.Combine(_workDirectory, "TestDll.exe"));
           // Blocks until TestDll.exe exits. Its exit code is not read, so the method returns true
           // whenever the export succeeded.
           p.WaitForExit();
           return true;
       }
    }
}
