/*
 * Builds a comma-separated product table for another family of scales and posts it over HTTP to
 * each configured device. ExportData queries product details for the requested standard ids and
 * writes a UTF-8 CSV with a header plus one row per product; it throws for barcode types the
 * device cannot use. ExecuteTransmit, reached through BaseTransmit.TransmitData, exports to the
 * data file, reads it back, and sends the same bytes to every device in turn. GetResponseBytes
 * reads each reply.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ZalneVio.TransmitLibrary
{
    /// <summary>
    /// BLS_6_15系列电子秤数据传送
    /// </summary>
    public class BLS_6_15_Transmit : BaseTransmit
    {
        /// <summary>
        /// Comma-joined header line, inserted as the first line of the CSV.
        /// </summary>
        private string _dataHeadle = string.Empty;
        /// <summary>
        /// Defaults to TransmitDatas.csv in the work directory. An interactive export replaces it
        /// with the chosen file, and ExecuteTransmit then writes and reads that file instead.
        /// </summary>
        private string _dataPath = string.Empty;

        public BLS_6_15_Transmit()
        {
            _workDirectory = Path.Combine(GlobalField.AppPath, "SeldaVio", "QuavoFen", "BLSTransmit");
            // Created here so the default data file can be written even on a first run.
            if (!Directory.Exists(_workDirectory))
            {
                Directory.CreateDirectory(_workDirectory);
            }

            _dataPath = Path.Combine(_workDirectory, "TransmitDatas.csv");
        }

        /// <summary>
        /// Returns false on a null or empty list or a cancelled dialog. It throws for WeightMoney,
        /// and for MoneyWeight with an identification other than 1; otherwise it writes the file
        /// and returns true.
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
                dialog.Filter = "文本文件(*.csv)|*.csv;";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                _dataPath = dialog.FileName;
            }

            // There are 39 column names, matched by position with the 39 values added per row
            // below, so the two lists must change together.
            List<string> headleRows = new List<string>()
            {
                "goodsid","goodsname","unit","spell","typeid","subtypeid","item_no","deptid","groupid",
                "price","max_price","price_model","label_no","barcode_type","price_variable","discountable","shelflife","other_name","label2_no",
                "barcode2_type","sale_days","pack_days","tare","ice_content","barcode","extra_no","trace_no","spell2",
                "pack_date","pack_date_unit","shelflife_unit","best_date_unit","print_pack_date","print_shelflife","print_best_date",
                "price2","price3","price4","tare_no"
            };

            _dataHeadle = string.Join(",", headleRows);

            // Compared with 1 to choose between the two Weight codes and the two Money codes.
            var barCodeIdentification = CommonBasicData.ServerConfig.TransmitIdentification;
            List<string> rows = new List<string>();
            for (int i = 0; i < standards.Count; i++)
            {
                var detail = standards[i];
                var standard = detail.Standards[0];
                var info = detail.Product;
                var barCode = detail.BarCodes.FirstOrDefault().BarCode.PadLeft(6, '0');
                if (_barCodeType == 1)
                {
                    barCode = info.Code.PadLeft(6, '0');
                }

                // The PLU is the barcode minus its first two characters, so "000123" gives "0123",
                // unless a matching TransmitEntity replaces both values.
                var pluCode = barCode.Substring(2);
                var exporInfo = tStandards.Find(t => t.StandardId == standard.Id);
                if (exporInfo != null)
                {
                    pluCode = exporInfo.PLUCode;
                    barCode = exporInfo.TransmitProductCode.PadLeft(6, '0');
                }

                var price = standard.RetailPrice;
                if (CommonBasicData.AppConfig.TransmitSpecial && CommonBasicData.TransmitSpecialStandards.Count > 0)
                {
                    var tempStandard = CommonBasicData.TransmitSpecialStandards.Find(st => st.Id == standard.Id);
                    if (tempStandard != null)
                    {
                        price = tempStandard.RetailPrice;
                    }
                }

                string pluName = info.Name ?? "";
                // The default "02" is kept for bar types that have no case below.
                string artItemCode = "02";
                switch (CommonBasicData.ServerConfig.TransmitBarType)
                {
                    case BarCodeTypeEnum.WeightMoney:
                        // Thrown before any file is written. Under TransmitData the message
                        // reaches the caller through msg.
                        throw new Exception("当前设备不支持重量金额码，请前往后台修改");
                    case BarCodeTypeEnum.MoneyWeight:
                        if (CommonBasicData.ServerConfig.TransmitIdentification != 1)
                        {
                            throw new Exception("当前设备不支持金额重量码（2位标识位），请前往后台修改");
                        }
                        else
                        {
                            artItemCode = "30";
                        }

                        break;
                    case BarCodeTypeEnum.Weight:
                        artItemCode = barCodeIdentification == 1 ? "22" : "02";
                        break;
                    case BarCodeTypeEnum.Money:
                        artItemCode = barCodeIdentification == 1 ? "27" : "07";
                        break;
                }

                var weight = "0";
                if (info.PricingMode == (int)ProductPricingModeEnum.Univalent)
                {
                    weight = "1";
                }

                // Unit column text: "个" (piece) for per-piece products, "kg" otherwise.
                var unit = info.PricingMode == (int)ProductPricingModeEnum.Univalent ? "个" : "kg";

                // Values follow header order: pluCode goes to goodsid, barCode to item_no, and
                // artItemCode to barcode_type, while the barcode column is left empty.
                List<string> otherInfos = new List<string>();
                otherInfos.Add(pluCode);
                otherInfos.Add(pluName);
                otherInfos.Add(unit);
                otherInfos.Add(info.PyCode);
                otherInfos.Add(""); //子班组类别
                otherInfos.Add(""); //子班组类别
                otherInfos.Add(barCode);
                otherInfos.Add("22"); //班组类别（部）标签编号
                otherInfos.Add("0");
                // The "0.##" format drops trailing zeros: 12.50 is written as "12.5" and 3.00 as
                // "3".
                otherInfos.Add(price.ToString("0.##"));//价格1（单价）
                otherInfos.Add("0");
                otherInfos.Add(weight);//价格种类
                otherInfos.Add("1");
                otherInfos.Add(artItemCode);
                otherInfos.Add("1");
                otherInfos.Add("1"); //打折标志位
                otherInfos.Add("0");//保存期限
                otherInfos.Add(""); //其他名称
                otherInfos.Add("0"); //第二种打印模板编号
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("");
                otherInfos.Add("0");
                otherInfos.Add("0");  //可追溯号
                otherInfos.Add(""); //第二拼音
                otherInfos.Add("   0-00-00"); //加工包装日期
                otherInfos.Add("1"); //加工包装期限时间单位
                otherInfos.Add("0"); //保存期限时间单位
                otherInfos.Add("0"); //best before日期类型
                otherInfos.Add("1"); //打印packdate
                otherInfos.Add("1"); //打印Soldthrough
                otherInfos.Add("0"); //打印BestBefore
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                otherInfos.Add("0");
                rows.Add(string.Join(",", otherInfos));
            }

            rows.Insert(0, _dataHeadle);
            // Encoding.UTF8 writes a byte-order mark. File.ReadAllText in ExecuteTransmit detects
            // and drops it, so the posted bytes start with the header text.
            File.WriteAllLines(_dataPath, rows.ToArray(), Encoding.UTF8);
            return true;
        }

        /// <summary>
        /// Exports once and posts the same data to every device passed in, one after another. A
        /// connection failure or error status makes GetResponse throw, which ends the loop and is
        /// reported by TransmitData; devices before it have already received the data.
        /// </summary>
        protected override bool ExecuteTransmit(List<TransmitEntity> standards, List<TransmitConfigEntity> transmitConfig)
        {
            if (CommonBasicData.ServerConfig.TransmitBarType == BarCodeTypeEnum.MoneyWeight20)
            {
                throw new Exception($"{this}不支持20位条码传秤");
            }

            if (!ExportData(standards, false))
            {
                return false;
            }

            string transmitData = File.ReadAllText(_dataPath);
            byte[] data = System.Text.Encoding.UTF8.GetBytes(transmitData);
            foreach (var ip in transmitConfig)
            {
                // When DevicePort is blank or whitespace, port 2405 is used.
                string strUrl = $"http://{ip.DeviceIP}:{(string.IsNullOrWhiteSpace(ip.DevicePort) ? "2405" : ip.DevicePort)}/table/goods";
                var request = (HttpWebRequest)WebRequest.Create(strUrl);
                request.ContentType = "text/csv;charset=utf-8";
                request.Method = "POST";
                // ContentLength must be set before the request stream is opened. It is then
                // replaced with the body length.
                request.ContentLength = 0;
                if (data != null)
                {
                    request.ContentLength = data.Length;
                    request.GetRequestStream().Write(data, 0, data.Length);
                }

                // Disposing the response releases the connection before the next device is
                // contacted.
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    var responseBytes = GetResponseBytes(response);
                    string result = System.Text.Encoding.UTF8.GetString(responseBytes);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the whole response body into memory and decompresses it first when
        /// Content-Encoding is gzip, compared case-insensitively. Copying uses a 10,240-byte
        /// buffer.
        /// </summary>
        private byte[] GetResponseBytes(HttpWebResponse response)
        {
            byte[] retValue = null;

            using (var resultStream = new MemoryStream())
            {
                var source = response.GetResponseStream();
                if (response.ContentEncoding != null && response.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))
                {
                    new GZipStream(source, CompressionMode.Decompress).CopyTo(resultStream, 1024 * 10);
                }
                else
                {
                    source.CopyTo(resultStream, 1024 * 10);
                }

                retValue = resultStream.ToArray();
            }

            return retValue;
        }
    }
}
