using System;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 忽略异常
    /// </summary>
    public class IgnoreException : Exception
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="msg"></param>
        public IgnoreException(string msg) : base(msg) { }
    }
}
