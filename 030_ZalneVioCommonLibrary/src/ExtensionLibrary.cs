/*
 * Extension methods read and write XML config files, turn objects into JSON and back, deep-copy
 * through JSON, build time-ordered GUIDs, hash to lowercase MD5 hex and look up attributes.
 * GetConfig, SaveConfig and TryToJson catch their own errors and return default(T), false or an
 * empty string, and the two config methods also log through LogLibrary. JsonToEntity and DeepCopy
 * let serializer exceptions reach the caller. Every NewSequentialGuid call on any thread shares
 * one static millisecond counter. GetAttribute passes enum values on to GetEnumAttribute.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：配置文件、JSON、GUID、MD5、特性
    /// </summary>
    public static partial class ExtensionLibrary
    {
        #region 配置文件
        /// <summary>
        /// 读取 XML 配置文件
        /// </summary>
        /// <typeparam name="T">配置类型</typeparam>
        /// <param name="path">文件路径</param>
        /// <returns>配置对象；文件不存在或无法读取时为 default(T)</returns>
        public static T GetConfig<T>(this string path)
        {
            // A blank or missing path returns default(T) without a log entry; only read or
            // deserialize failures are logged. For reference types that default is null, so
            // callers must check it.
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                return default(T);
            }
            try
            {
                var serializer = new XmlSerializer(typeof(T));
                // FileShare.ReadWrite lets the file be read while another handle has it open for
                // writing.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return (T)serializer.Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("读取配置文件失败：" + path, ex);
                return default(T);
            }
        }

        /// <summary>
        /// 保存为 XML 配置文件（目录不存在时创建）
        /// </summary>
        /// <typeparam name="T">配置类型</typeparam>
        /// <param name="entity">配置对象</param>
        /// <param name="path">文件路径</param>
        /// <returns>是否保存成功</returns>
        public static bool SaveConfig<T>(this T entity, string path)
        {
            if (entity == null || string.IsNullOrWhiteSpace(path))
            {
                return false;
            }
            try
            {
                // The runtime type is used instead of typeof(T), so a derived object keeps all its
                // own members even when T is a base type.
                var serializer = new XmlSerializer(entity.GetType());
                byte[] data;
                // Serializing into memory first means a serialization error throws before the file
                // is opened, so an existing file is left as it was.
                using (var ms = new MemoryStream())
                {
                    // UTF8Encoding(false) writes the XML without a byte-order mark.
                    using (var writer = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
                    {
                        serializer.Serialize(writer, entity);
                    }
                    data = ms.ToArray();
                }
                // GetFullPath resolves a relative path against the current directory;
                // GetDirectoryName gives null or empty for a root path, hence the check.
                var dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!string.IsNullOrEmpty(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(path, data);
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("保存配置文件失败：" + path, ex);
                return false;
            }
        }
        #endregion

        #region JSON
        /// <summary>
        /// 对象转 JSON，失败时返回空字符串
        /// </summary>
        /// <param name="entity">对象</param>
        /// <param name="isIndented">是否缩进排版</param>
        /// <param name="dateTimeFormat">日期格式，空为 ISO 8601</param>
        /// <param name="ignoreNullValue">是否忽略值为 null 的属性</param>
        /// <returns>JSON 字符串</returns>
        public static string TryToJson(this object entity, bool isIndented = false, string dateTimeFormat = "yyyy-MM-dd HH:mm:ss", bool ignoreNullValue = true)
        {
            if (entity == null)
            {
                return string.Empty;
            }
            try
            {
                // ReferenceLoopHandling.Ignore drops a property that points back to an object
                // already being written, instead of throwing.
                var settings = new JsonSerializerSettings
                {
                    Formatting = isIndented ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None,
                    NullValueHandling = ignoreNullValue ? NullValueHandling.Ignore : NullValueHandling.Include,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };
                // With null or "" as dateTimeFormat, dates keep Json.NET's ISO 8601 form; the
                // default format writes e.g. "2020-04-17 12:00:00".
                if (!string.IsNullOrEmpty(dateTimeFormat))
                {
                    settings.Converters.Add(new IsoDateTimeConverter { DateTimeFormat = dateTimeFormat });
                }
                return JsonConvert.SerializeObject(entity, settings);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// JSON 转对象
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="json">JSON 字符串</param>
        /// <returns>对象；空字符串为 default(T)</returns>
        public static T JsonToEntity<T>(this string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            // Replace makes lists filled by initializers be swapped for the JSON ones: a print
            // entity whose list starts with one sample row, read from JSON holding two rows, ends
            // with 2 rows rather than 3. Malformed JSON throws here.
            return JsonConvert.DeserializeObject<T>(json, new JsonSerializerSettings
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace
            });
        }

        /// <summary>
        /// 深拷贝（经 JSON 序列化复制，事件订阅不复制）
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="entity">源对象</param>
        /// <returns>新对象</returns>
        public static T DeepCopy<T>(this T entity)
        {
            if (entity == null)
            {
                return default(T);
            }
            var settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                ObjectCreationHandling = ObjectCreationHandling.Replace,
                TypeNameHandling = TypeNameHandling.Auto
            };
            // TypeNameHandling.Auto writes $type wherever a runtime type differs from its declared
            // type, so derived objects inside the graph come back as their own types;
            // deserializing into entity.GetType() does the same for the root.
            var json = JsonConvert.SerializeObject(entity, typeof(T), settings);
            return (T)JsonConvert.DeserializeObject(json, entity.GetType(), settings);
        }
        #endregion

        #region GUID、MD5
        /// <summary>
        /// 有序 GUID 计数（同一毫秒内保持递增）
        /// </summary>
        private static long _lastSequentialTicks;

        /// <summary>
        /// 生成有序 GUID：随机部分取自 guid（为空时新生成），再写入当前时间戳
        /// </summary>
        /// <param name="guid">提供随机部分的 GUID，Guid.Empty 时新生成</param>
        /// <param name="guidType">时间戳位置</param>
        /// <returns>有序 GUID</returns>
        public static Guid NewSequentialGuid(this Guid guid, SequentialGuidType guidType = SequentialGuidType.SequentialAsString)
        {
            // Only the first 10 bytes of these are used; the other 6 are replaced by the
            // timestamp.
            byte[] randomBytes = (guid == Guid.Empty ? Guid.NewGuid() : guid).ToByteArray();

            long ticks;
            long last;
            // The compare-and-swap loop gives each call a strictly larger value: the current UTC
            // milliseconds (100 ns ticks / 10000), or last + 1 when the clock has not moved on or
            // went back. Two calls in millisecond 1000 get 1000 and 1001. If another thread
            // changed the counter between the read and the exchange, the loop retries.
            do
            {
                last = System.Threading.Interlocked.Read(ref _lastSequentialTicks);
                ticks = Math.Max(DateTime.UtcNow.Ticks / 10000L, last + 1);
            }
            while (System.Threading.Interlocked.CompareExchange(ref _lastSequentialTicks, ticks, last) != last);

            // After the reverse the array is most-significant byte first, so bytes 2 to 7 are the
            // low 48 bits of the millisecond count and the top two bytes are dropped.
            byte[] timestamp = BitConverter.GetBytes(ticks);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(timestamp);
            }

            byte[] guidBytes = new byte[16];
            switch (guidType)
            {
                case SequentialGuidType.SequentialAsString:
                case SequentialGuidType.SequentialAsBinary:
                    // Time is placed first and is followed by 10 random bytes, so GUIDs compare in
                    // time order byte by byte.
                    Buffer.BlockCopy(timestamp, 2, guidBytes, 0, 6);
                    Buffer.BlockCopy(randomBytes, 0, guidBytes, 6, 10);
                    // Guid 的字符串形式把前两段按小端输出，倒序后字符串才按时间递增
                    if (guidType == SequentialGuidType.SequentialAsString && BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(guidBytes, 0, 4);
                        Array.Reverse(guidBytes, 4, 2);
                    }
                    break;
                // Any other guidType puts the random bytes first and the 6 time bytes last.
                default:
                    Buffer.BlockCopy(randomBytes, 0, guidBytes, 0, 10);
                    Buffer.BlockCopy(timestamp, 2, guidBytes, 10, 6);
                    break;
            }
            return new Guid(guidBytes);
        }

        /// <summary>
        /// 计算流的 MD5（从当前位置读到末尾），返回 32 位小写十六进制
        /// </summary>
        /// <param name="stream">数据流</param>
        /// <returns>MD5 字符串</returns>
        public static string GenerateMD5(this Stream stream)
        {
            // ComputeHash reads from the current position to the end and leaves the stream there,
            // so a caller that reads it again must reset Position.
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(stream));
            }
        }

        /// <summary>
        /// 计算字符串（UTF-8）的 MD5，返回 32 位小写十六进制
        /// </summary>
        /// <param name="text">字符串</param>
        /// <returns>MD5 字符串</returns>
        public static string GenerateMD5(this string text)
        {
            using (var md5 = MD5.Create())
            {
                // Null text is hashed as the empty string instead of throwing.
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)));
            }
        }

        /// <summary>
        /// 字节转小写十六进制
        /// </summary>
        private static string ToHex(byte[] bytes)
        {
            var sb = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
            {
                // "x2" gives two lowercase digits per byte, so the 16 MD5 bytes give 32
                // characters.
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }
        #endregion

        #region 特性
        /// <summary>
        /// 取特性（含继承），没有时为 null。
        /// obj 为类型或成员时取其上的特性，为枚举值时取枚举成员上的特性，其它对象取其类型上的特性。
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="obj">类型、成员、枚举值或对象</param>
        /// <returns>特性</returns>
        public static T GetAttribute<T>(this object obj) where T : Attribute
        {
            if (obj == null)
            {
                return null;
            }
            var member = obj as MemberInfo;
            if (member != null)
            {
                // A Type is also a MemberInfo, so types and members are both handled here, with
                // inherited attributes included.
                return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
            }
            var enumValue = obj as Enum;
            if (enumValue != null)
            {
                return enumValue.GetEnumAttribute<T>();
            }
            // Any other object is looked up on its runtime type, not on the declared one.
            return obj.GetType().GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// 取枚举成员上的特性，没有时（或值不是定义的成员时）为 null
        /// </summary>
        /// <typeparam name="T">特性类型</typeparam>
        /// <param name="value">枚举值</param>
        /// <returns>特性</returns>
        public static T GetEnumAttribute<T>(this Enum value) where T : Attribute
        {
            if (value == null)
            {
                return null;
            }
            // ToString gives the member name; an undefined value or a flags combination gives a
            // number or "A, B", which matches no field, so the result is null.
            var field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                return null;
            }
            // Enum fields are read without inheritance.
            return field.GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }
        #endregion
    }
}
