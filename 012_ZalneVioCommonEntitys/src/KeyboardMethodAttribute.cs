namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 键盘按键方法特性
    /// </summary>
    public class KeyboardMethodAttribute : System.Attribute
    {
        /// <summary>
        /// 方法名称
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="name"></param>
        public KeyboardMethodAttribute(string name)
        {
            // The name is stored unchecked; null or empty names are accepted.
            this.Name = name;
        }
    }
}
