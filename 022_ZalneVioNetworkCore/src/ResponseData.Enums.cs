/*
 * Enumerations naming the form in which a response body (string, bytes or XML) and its cookies
 * (string or collection) can be returned.
 */
using System;
using System.ComponentModel;

namespace ZalneVio.NetworkCore
{
    public enum ResponseCookieTypeEnum
    {
        [Description("字符串")]
        String,

        [Description("Cookie集合")]
        CookieCollection,
    }
    public enum ResponseDataTypeEnum
    {
        [Description("字符串")]
        String = 0,

        [Description("二进制Byte")]
        Byte = 1,

        [Description("Xml字符串")]
        Xml = 2,
    }
}
