/*
 * Save result whose Info setter enforces failure reporting: Result must be assigned first, because
 * assigning Info while Result is false, including its default, throws.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 进销存保存结果
    /// </summary>
    public class VELLEZOResultResponse
    {
        private string _info;
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool Result { get; set; }
        /// <summary>
        /// 反馈消息
        /// </summary>
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
                if (!Result)
                {
                    // The message is stored before the throw, so Info still holds it afterwards.
                    throw new Exception("服务器消息：" + _info);
                }
            }
        }
    }
}
