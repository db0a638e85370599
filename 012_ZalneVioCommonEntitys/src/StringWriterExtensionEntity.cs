/*
 * StringWriter that reports GB2312 as its Encoding instead of the base UTF-16, while the text
 * itself is still held in .NET strings.
 */
using System.IO;
using System.Text;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 字符编码格式扩展实体
    /// </summary>
    public class StringWriterExtensionEntity : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.GetEncoding("gb2312"); }
        }
    }
}
