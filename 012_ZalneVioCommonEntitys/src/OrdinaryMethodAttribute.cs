/*
 * Attribute that carries a name plus an optional content text and icon name. The one- and
 * two-argument constructors chain to the three-argument one, passing null for whatever is left
 * out.
 */
using System;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 常规业务方法特性
    /// </summary>
    public class OrdinaryMethodAttribute : Attribute
    {
        public string Name { get; private set; }
        public string Content { get; private set; }
        public string IconName { get; private set; }

        public OrdinaryMethodAttribute(string name)
            : this(name, null, null)
        {
        }

        public OrdinaryMethodAttribute(string name, string content)
            : this(name, content, null)
        {
        }

        /// <summary>
        /// Stores each argument exactly as given, with no null or empty check.
        /// </summary>
        public OrdinaryMethodAttribute(string name, string content, string iconName)
        {
            this.Name = name;
            this.Content = content;
            this.IconName = iconName;
        }
    }
}
