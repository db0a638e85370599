using System.IO.Ports;



namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Scale serial settings. The switch fields are ints, where 0 means off and 1 means on, not
    /// bools.
    /// </summary>
    public class WeighEntity
    {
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

        #region WeighEntity天平参数

        /// <summary>
        /// 快速称重开关 0:关闭 1:开启
        /// </summary>
        public int IsQuickWight { get; set; }

        /// <summary>
        /// 自动称重开关 0:关闭 1:开启
        /// </summary>
        public int IsAutoOk { get; set; }

        /// <summary>
        /// 循环称重开关 0:关闭 1:开启
        /// </summary>
        public int IsSeriesWeight { get; set; }
        #endregion
        
        #region 显示扩展
        #endregion


    }
}
