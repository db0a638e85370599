/*
 * Attribute linking a declaration to the Type of its print entity, stored in a settable property.
 */
using System;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 打印单-标签及对应打印类声明
    /// </summary>
    public class PrintTypePrintEntityAttribute : Attribute
    {
        public Type PrintObjectType { get; set; }

        /// <summary>
        /// 实例化打印属性
        /// </summary>
        /// <param name="type">类型</param>
        public PrintTypePrintEntityAttribute(Type type)
        {
            PrintObjectType = type;
        }
    }
}
