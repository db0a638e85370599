/*
 * Defines the shapes of server error payloads: a code, a message, details and an untyped
 * validation list. It also defines a message paired with a list of decimals for an ERP password
 * check.
 */
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    [Serializable]
    public class ServerErrorResponse
    {
        public int Code { get; set; }

        public string Message { get; set; }

        public string Details { get; set; }

        /// <summary>
        /// Entries are plain objects, so callers must cast or inspect each one.
        /// </summary>
        public List<Object> ValidationErrors { get; set; }
    }

    /// <summary>
    /// Erp验证密码返回的集合
    /// </summary>
    public class OperERPRefundPasswordServerErrorResponse
    {
        /// <summary>
        /// 返回来的密码
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回的
        /// </summary>
        public List<decimal> Members { get; set; }
    }
}
