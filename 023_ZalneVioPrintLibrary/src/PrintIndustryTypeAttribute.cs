/*
 * Attribute carrying one string of industry types, set by its only constructor.
 */
using System;

namespace ZalneVio.PrintLibrary
{
    public class PrintIndustryTypeAttribute : Attribute
    {
        public string IndustryTypes { get; set; }

        public PrintIndustryTypeAttribute(string industryTypes)
        {
            this.IndustryTypes = industryTypes;
        }
    }
}
