/*
 * Attribute that pairs a TakeoutButtonEnum button type with a component name in ShineUponData; the
 * parameterless constructor leaves both at their defaults for named-argument use, and the
 * two-argument constructor fills both.
 */
using System;

namespace DorlaVan.TakeoutPlugin
{
    public class TakeoutButtonContentAttribute : Attribute
    {
        /// <summary>
        /// 按钮类型
        /// </summary>
        public TakeoutButtonEnum ButtonType { get; set; }

        /// <summary>
        /// 按钮执行后，需要通知相关调用方的组件名称
        /// </summary>
        public string ShineUponData { get; set; }

        /// <summary>
        /// Leaves ButtonType at the enum's default value and ShineUponData null.
        /// </summary>
        public TakeoutButtonContentAttribute()
        {

        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="bType">按钮方法类型</param>
        /// <param name="shineUponData">按钮执行后，需要通知相关调用方的组件名称</param>
        public TakeoutButtonContentAttribute(TakeoutButtonEnum bType, string shineUponData)
        {
            ButtonType = bType;
            ShineUponData = shineUponData;
        }
    }
}
