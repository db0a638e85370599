/*
 * Enumerations telling the HTTP layer how a request body is carried and which verb is used; Post
 * and SetHttpParameter choose String and POST, while Get chooses GET.
 */
using System;
using System.ComponentModel;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// Http请求数据类型
    /// </summary>
    public enum RequestDataTypeEnum
    {
        [Description("字符串")]
        String = 0,

        [Description("二进制Byte")]
        Byte = 1,

        [Description("文件传输")]
        FilePath = 2,
    }

    /// <summary>
    /// Http请求类型
    /// </summary>
    public enum RequestMethodEnum
    {
        [Description("Get")]
        GET = 0,

        [Description("Post")]
        POST = 1,
    }
}
