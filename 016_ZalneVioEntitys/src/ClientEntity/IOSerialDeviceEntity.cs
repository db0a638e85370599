using System.IO.Ports;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 读写器
    /// </summary>
    public class IOSerialDeviceEntity
    {
        #region IOCard读卡参数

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

        /// <summary>
        /// 高歌主板URL
        /// </summary>
        public string MainUrl { get; set; }

        /// <summary>
        /// 高歌密钥
        /// </summary>
        public string PriveKey { get; set; }

        /// <summary>
        /// 人脸识别方案(目前接入了 高歌 和 商汤 两种方案)
        /// </summary>
        public FaceRecogEnum FaceRecogType { get; set; }
        #region 显示扩展
        #endregion

    }
}
