using System;

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 自增列特性：与主键一起使用时，建表语句中该列加 autoincrement
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoincrementAttribute : Attribute
    {
    }
}
