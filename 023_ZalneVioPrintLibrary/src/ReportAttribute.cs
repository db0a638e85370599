using System;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 报表
    /// </summary>
    public class ReportAttribute : Attribute
    {
    }

}
