namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// ZalneVio通用方法
    /// </summary>
    public class ZalneVioCommonMethodAttribute : System.Attribute
    {
        /// <summary>
        /// 方法类型
        /// </summary>
        public ZalneVioCommonMethodTypeEnum MethodType { get; private set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="mType"></param>
        public ZalneVioCommonMethodAttribute(ZalneVioCommonMethodTypeEnum mType)
        {
            // Any value is accepted, including one outside ZalneVioCommonMethodTypeEnum, because C#
            // enums are not range-checked.
            this.MethodType = mType;
        }
    }
}
