using System;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印实体类属性声明
    /// </summary>
    public class PrintPropertyAttribute : Attribute
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string TitleName { get; private set; }

        /// <summary>
        /// 实例化打印属性
        /// </summary>
        /// <param name="titleName">显示名称</param>
        public PrintPropertyAttribute(string titleName)
        {
            // Label shown for the property in layouts and on field pickers.
            TitleName = titleName;
        }
    }
}
