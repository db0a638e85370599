namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 接口特性
    /// </summary>
    public class BusinessInterfaceAttribute: System.Attribute
    {
        /// <summary>
        /// 业务接口类型
        /// </summary>
        public System.Type BusinessInterfaceType { get; private set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="type"></param>
        public BusinessInterfaceAttribute(System.Type type)
        {
            // The type is stored as given, with no check that it is an interface or not null.
            this.BusinessInterfaceType = type;
        }
    }
}
