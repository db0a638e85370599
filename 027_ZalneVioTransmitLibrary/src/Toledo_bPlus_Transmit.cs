/*
 * Builds an item XML file for bPlus scales and sends it to each configured device through the
 * native ExecuteTaskInFile call. The small classes Devices, Data, Scale and Item are handed to
 * ExtensionLibrary.SaveConfig to write a starting file, which is then reloaded with LINQ to XML
 * and filled in. ExportData appends one Item element per standard under the Data element of
 * TaskData.xml. ExecuteTransmit rewrites DeviceList.xml with a single device's network address
 * before each task run, and it exports the data only for its first device, so every device is sent
 * the same item file. Task.xml from the same input folder is the file passed to the native call.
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
using System.Xml.Linq;
using System.IO;

namespace ZalneVio.TransmitLibrary
{
    /// <summary>
    /// Root object saved to DeviceList.xml before the current device's address is added under
    /// ConnectParams.
    /// </summary>
    public class Devices
    {
        public Scale Scale { get; set; }
    }
    /// <summary>
    /// Root object saved to start the data file. ExportData then looks for its Data element and
    /// adds the items there.
    /// </summary>
    public class Data
    {
        public Item Itme { get; set; }
    }
    /// <summary>
    /// Default scale settings for the device list. ConnectParams starts empty and receives a
    /// NetworkParams child for the current device.
    /// </summary>
    public class Scale
    {
        public int DeviceID { get; set; } = 1;
        public int ScaleNo { get; set; } = 1;
        public string ScaleType { get; set; } = "bPlus";
        public string ConnectType { get; set; } = "Network";
        public string ConnectParams { get; set; } = string.Empty;
        public int DecimalDigits { get; set; } = 2;
        public bool Enabled { get; set; } = true;
        public string DataFile { get; set; } = @"TestCommand.xml";
    }
    /// <summary>
    /// Property-shaped description of an item. ExportData builds its Item elements by hand, so
    /// these defaults, such as DepartmentID 22, are not the values it writes.
    /// </summary>
    public class Item
    {
        public int PLU { get; set; }
        public int DepartmentID { get; set; } = 22;
        public string Taxes { get; set; }
        public string AlternativeItemIDs { get; set; } = string.Empty;
        public string Descriptions { get; set; } = string.Empty;
        public string CategoryIDs { get; set; } = string.Empty;
        public bool TraceabilityFlag { get; set; } = false;
        public int ItemGroupID { get; set; } = 1;
        public string Tares { get; set; } = string.Empty;
        public string ItemPrices { get; set; } = string.Empty;
        public string Dates { get; set; } = string.Empty;
        public string LabelFormats { get; set; } = string.Empty;
        public string Barcodes { get; set; } = string.Empty;
        public int FixedQuantity { get; set; } = 10;
    }
    public class Toledo_bPlus_Transmit : BaseTransmit
    {
        /// <summary>
        /// Native call that runs a task described in an input file. ExecuteTransmit passes
        /// "TransmitTask", the Task.xml path, an empty output path and true for bSynch.
        /// </summary>
        [DllImport("MTScaleAPI.dll", CharSet = CharSet.Ansi)]
        public static extern bool ExecuteTaskInFile(string szTaskID, string szInputFile, string szOutputFile, bool bSynch);
        private string _taskPath = string.Empty;
        private string _deviceIPsPath = string.Empty;
        private string _dataPath = string.Empty;
        public Toledo_bPlus_Transmit()
        {
            _workDirectory = System.IO.Path.Combine(GlobalField.AppPath, "CalmebexLibrary", "CalmebexTransmitLib", "Mettler_Toledo_bPlus_Transmit");
            // All three files share the Data\TransmitTask\Input folder under the work directory.
            string dPath = @"Data\TransmitTask\Input\";
            _taskPath = System.IO.Path.Combine(_workDirectory, dPath + "Task.xml");
            _deviceIPsPath = System.IO.Path.Combine(_workDirectory, dPath + "DeviceList.xml");
            _dataPath = System.IO.Path.Combine(_workDirectory, dPath + "TaskData.xml");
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
                // The chosen path stays in _dataPath for later calls on this object.
                _dataPath = dlg.FileName;
            }
            #endregion
            //创建要导出的数据集
            ExtensionLibrary.SaveConfig(new Data(), _dataPath);
            XDocument items = XDocument.Load(_dataPath);
            XElement element = items.Descendants("Data").FirstOrDefault();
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
                // When special transmit pricing is on, a special standard with the same Id
                // replaces the retail price.
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    ProductStandardEntity standardSpecial = CommonBasicData.TransmitSpecialStandards.Find(st => { return st.Id == standard.Id; });
                    if (standardSpecial != null) { price = standardSpecial.RetailPrice; }
                }
                string name = product.Name == null ? "" : product.Name;
                // Unit-priced products use PCS and all others use KGM. The code goes into both
                // ItemPrice and FixedQuantity.
                string unit = product.PricingMode == (int)ProductPricingModeEnum.Univalent ? "PCS" : "KGM";
                int shelfLife = product.ShelfLife;
                bool allowBargain = product.IsAllowBargain;
                bool allowDiscount = product.IsAllowDiscount;

                XElement item = new XElement("Item");
                XElement plu = new XElement("PLU");
                // Parsing drops leading zeros, so "0012" is written as 12. A PLU that is not a
                // number within int range makes int.Parse throw.
                plu.Value = int.Parse(pluCode).ToString();
                item.Add(plu);

                XElement department = new XElement("DepartmentID");
                // Written as 0, whatever the Item class default is.
                department.Value = "0";
                item.Add(department);

                XElement ai = new XElement("AlternativeItemIDs");
                XElement aiValue = new XElement("AlternativeItemID");
                // The padded code is written both here, as the alternative item ID, and below, as
                // the barcode ID.
                aiValue.Value = barCode;
                ai.Add(aiValue);
                item.Add(ai);

                /*
                 *<Descriptions> 
                      <Description Type="ItemName" ID="0" Language="zho" Index="0">牛排</Description>
                      <Description Type="ExtraText" ID="1" Language="zho" Index="0">牛排名称</Description>
                   </Descriptions> 
                 */
                XElement des = new XElement("Descriptions");
                XElement itemName = new XElement("Description");
                itemName.SetAttributeValue("Type", "ItemName");
                itemName.SetAttributeValue("ID", 0);
                itemName.SetAttributeValue("Language", "zho");
                itemName.SetAttributeValue("Index", 0);
                itemName.Value = name;
                des.Add(itemName);
                // The variable is reused for a second, empty ExtraText description with ID 1.
                itemName = new XElement("Description");
                itemName.SetAttributeValue("Type", "ExtraText");
                itemName.SetAttributeValue("ID", 1);
                itemName.SetAttributeValue("Language", "zho");
                itemName.SetAttributeValue("Index", 0);
                itemName.Value = string.Empty;
                des.Add(itemName);
                item.Add(des);


                /*
                <CategoryIDs> 
                    <CategoryID>0</CategoryID>
                </CategoryIDs>
                 */
                XElement cids = new XElement("CategoryIDs");
                XElement cid = new XElement("CategoryID");
                cid.Value = "0";
                cids.Add(cid);
                item.Add(cids);

                /*
                <Tares> 
                    <TareID>1</TareID>
                </Tares>
                 */
                XElement tares = new XElement("Tares");
                XElement tareID = new XElement("TareID");
                tareID.Value = "1";
                tares.Add(tareID);
                item.Add(tares);

                /*
                <ItemPrices> 
                <ItemPrice Index="0" UnitOfMeasureCode="KGM" PriceOverrideFlag="true" DiscountFlag="true" Quantity="0" Currency="CNY">9.99</ItemPrice>
                </ItemPrices> 
                 */
                XElement prices = new XElement("ItemPrices");
                XElement priceItem = new XElement("ItemPrice");
                priceItem.SetAttributeValue("Index", 0);
                priceItem.SetAttributeValue("UnitOfMeasureCode", unit);
                priceItem.SetAttributeValue("PriceOverrideFlag", true);
                priceItem.SetAttributeValue("DiscountFlag", true);
                priceItem.SetAttributeValue("Quantity", 0);
                priceItem.SetAttributeValue("Currency", "CNY");
                // Price uses the 0.## format, so 9.90 becomes 9.9 and 10.00 becomes 10.
                priceItem.Value = price.ToString("0.##");
                prices.Add(priceItem);
                item.Add(prices);

                /*
                <Dates> 
                    <DateOffset Type="BestBefore" UnitOfOffset="day" PrintFormat="MMDD" PrintEnabled="true">1</DateOffset> 
                    <DateOffset Type="SellBy" UnitOfOffset="day" PrintFormat="DDMMYY" PrintEnabled="true">0</DateOffset> 
                    <DateOffset Type="PackedDate" UnitOfOffset="date" PrintFormat="YYMMDD" PrintEnabled="true">2016-10-26</DateOffset> 
                </Dates>
                 */
                XElement dates = new XElement("Dates");
                XElement dateitem = new XElement("DateOffset");
                dateitem.SetAttributeValue("Type", "BestBefore");
                dateitem.SetAttributeValue("UnitOfOffset", "day");
                dateitem.SetAttributeValue("PrintFormat", "MMDD");
                dateitem.SetAttributeValue("PrintEnabled", true);
                dateitem.Value = "1";
                dates.Add(dateitem);
                // The dates element is attached to the item here. The two DateOffset elements
                // added to it afterwards still appear in the item, because the same element object
                // is extended.
                item.Add(dates);

                dateitem = new XElement("DateOffset");
                dateitem.SetAttributeValue("Type", "SellBy");
                dateitem.SetAttributeValue("UnitOfOffset", "day");
                dateitem.SetAttributeValue("PrintFormat", "DDMMYY");
                dateitem.SetAttributeValue("PrintEnabled", true);
                // The sell-by offset is the product's shelf life in days, for example 7 for a
                // seven-day product.
                dateitem.Value = shelfLife.ToString();
                dates.Add(dateitem);

                dateitem = new XElement("DateOffset");
                dateitem.SetAttributeValue("Type", "PackedDate");
                dateitem.SetAttributeValue("UnitOfOffset", "date");
                dateitem.SetAttributeValue("PrintFormat", "YYMMDD");
                dateitem.SetAttributeValue("PrintEnabled", true);
                // The packed date is the application date at export time, written as yyyy-MM-dd.
                dateitem.Value = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
                dates.Add(dateitem);

                XElement formats = new XElement("LabelFormats");
                XElement formatid = new XElement("LabelFormatID");
                formatid.SetAttributeValue("Index", 0);
                formatid.Value = "1";
                formats.Add(formatid);
                item.Add(formats);

                XElement barcodes = new XElement("Barcodes");
                XElement barcodeID = new XElement("BarcodeID");
                barcodeID.Value = barCode;
                barcodes.Add(barcodeID);
                item.Add(barcodes);

                XElement fixedQuantity = new XElement("FixedQuantity");
                fixedQuantity.SetAttributeValue("UnitOfMeasureCode", unit);
                // The fixed quantity is always 10, in the same unit as the price.
                fixedQuantity.Value = "10";
                item.Add(fixedQuantity);
                // Each finished item is appended under the Data element, and the document is saved
                // once after the loop.
                element.Add(item);
            }
            items.Save(_dataPath);
            return true;
        }
        protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            // Stays false until some device's task returns true, then stays true. An empty device
            // list returns false.
            bool transmitResult = false;
            for (int i=0;i< transmitConfig.Count;i++)
            {
                //配置IP
                ExtensionLibrary.SaveConfig(new Devices() { Scale = new Scale() }, _deviceIPsPath);
                XDocument doc = XDocument.Load(_deviceIPsPath);
                // ConnectParams comes from the saved Scale and must be present, because
                // NetworkParams is added to it.
                XElement param = doc.Descendants("ConnectParams").FirstOrDefault();
                TransmitConfigEntity device = transmitConfig[i];
                XElement networkParams = new XElement("NetworkParams");
                networkParams.SetAttributeValue("Address", device.DeviceIP);
                string port = device.DevicePort;
                // An empty or missing port defaults to 3001.
                if (string.IsNullOrEmpty(port)) { port = "3001"; }
                networkParams.SetAttributeValue("Port", port);
                param.Add(networkParams);
                doc.Save(_deviceIPsPath);
                // The data is exported once, after the first device list is written. A failed
                // export returns false before any task runs.
                if (i == 0 && !ExportData(standards, false)) { return false; }//导出数据
                // Runs the task for the current device. Its result does not stop the loop, so
                // later devices are still tried.
                bool result = ExecuteTaskInFile("TransmitTask", _taskPath, string.Empty, true);
                if (!transmitResult) { transmitResult = result; }
            }
            // True means at least one device's task returned true, not that all of them did.
            return transmitResult;
        }
    }
}
