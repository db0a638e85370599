using System.IO.Ports;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Serial port settings for a card reader. Block defaults to 1 when no value is given.
    /// </summary>
    public class CardReaderEntity
    {
        #region IOCard读卡参数
        /// <summary>
        /// 默认字节
        /// </summary>
        public int Block { get; set; } = 1;
        #endregion

        /// <summary>
        /// 设备名称
        /// </summary>
        public string DeviceName { get; set; }



        /// <summary>
        /// 设备端口号
        /// </summary>
        public string PointNumber { get; set; }



        /// <summary>
        /// 设备波特率
        /// </summary>
        public int BaudRate { get; set; }



        /// <summary>
        /// 数据位
        /// </summary>
        public int DataBits { get; set; }

        /// <summary>
        /// 停止位
        /// </summary>
        public StopBits StopBits { get; set; }

        /// <summary>
        /// 奇偶检验位
        /// </summary>
        public Parity Parity { get; set; }

        #region 显示扩展
        #endregion

    }
}
