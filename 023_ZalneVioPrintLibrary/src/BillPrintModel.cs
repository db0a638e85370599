using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印单主内容模型
    /// </summary>
    public class BillPrintModel : BasePrintModel
    {
        /// <summary>
        /// 页列表
        /// </summary>
        public List<BillPrintElement> Pages { get; set; }
        /// <summary>
        /// 纸张边距
        /// </summary>
        public int PaperMarginMM { get; set; }
        /// <summary>
        /// 打印机名
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 切纸对方式 0:不切割 1:半切 2:全切
        /// </summary>
        public int AutoCutPaper { get; set; }
        /// <summary>
        /// 设备端口
        /// </summary>
        public string DevicePort { get; set; }
        /// <summary>
        /// 限制内容宽
        /// </summary>
        public int LimitFieldWidth { get; set; }
        /// <summary>
        /// 打印方式:热敏打印机
        /// </summary>
        /// <remarks>1：图片两联，2：文本两联，3：图片三联，4：文本三联，5：图片四联，6：文本四联，7：图片五联，8：文本五联</remarks>
        public int PrintMode { get; set; }
        /// <summary>
        /// 打印单类型
        /// </summary>
        public int PrintType { get; set; } = 2;
        /// <summary>
        /// 打印前预览 1:预览,0不预览
        /// </summary>
        public int PreviewBeforePrint { get; set; }
        /// <summary>
        /// Network端口配置-IP
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// Network端口配置-端口
        /// </summary>
        public string IPPort { get; set; }
        /// <summary>
        /// 去除空行
        /// </summary>
        public int RemoveEmptyRows { get; set; }
    }


}
