using System.Collections.Generic;

namespace ZalneVio.WeighPluginAI
{
    /// <summary>
    /// Device status reply; Main and Sub are free text, and Tasks stays untyped as plain objects.
    /// </summary>
    public class Obnorio5StateDto
    {
        /// <summary>
        /// 设备主状态
        /// </summary>
        public string Main { get; set; }
        /// <summary>
        /// 消息条数
        /// </summary>
        public int Notifications { get; set; }
        /// <summary>
        /// 设备子状态
        /// </summary>
        public string Sub { get; set; }
        /// <summary>
        /// 任务
        /// </summary>
        public List<object> Tasks { get; set; }
    }
}
