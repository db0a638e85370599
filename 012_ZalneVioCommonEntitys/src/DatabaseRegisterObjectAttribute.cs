using System;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 数据库表映射对象特性
    /// </summary>
    public class DatabaseRegisterObjectAttribute : Attribute
    {
        /// <summary>
        /// 注册类型
        /// </summary>
        public Type[] RegisterTypes { get; private set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="registerTypes">注册类型</param>
        public DatabaseRegisterObjectAttribute(Type[] registerTypes)
        {
            // The array is kept by reference, so later changes by the caller to its elements show
            // through RegisterTypes.
            RegisterTypes = registerTypes;
        }
    }
}
