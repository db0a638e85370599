/*
 * Number helpers on the ExtensionLibrary partial class. ValidateNumber checks text field input one
 * key press at a time or as a finished value. Price, Total and Qty round half away from zero.
 * GetImageScale reduces a width and height by their greatest common divisor.
 * SafeGetNewIdFromResult digs an id out of loosely typed API results: numbers, numeric strings,
 * JSON read with Newtonsoft.Json, or objects with known property names. It recurses at most five
 * levels and returns 0 when nothing positive is found or anything throws.
 */
using System;
using System.Globalization;
using System.Linq;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：数字输入校验、金额
    /// </summary>
    public static partial class ExtensionLibrary
    {
        /// <summary>
        /// 校验在 text 后输入 inputKey 后的内容是否为合法数字。
        /// inputKey 为空时校验 text 本身（整值校验）；inputKey 为控制字符（退格等）时总是合法。
        /// </summary>
        /// <param name="text">当前内容</param>
        /// <param name="inputKey">本次输入的字符</param>
        /// <param name="allowDecimal">是否允许小数</param>
        /// <param name="decimalDigits">最多小数位数</param>
        /// <param name="allowNegative">是否允许负数</param>
        /// <param name="allowZero">是否允许值为 0（输入过程中，还能继续输成非 0 的内容不算）</param>
        /// <param name="maxIntValue">绝对值上限</param>
        /// <returns>是否合法</returns>
        public static bool ValidateNumber(this string text, string inputKey = "", bool allowDecimal = false, int decimalDigits = 2,
            bool allowNegative = false, bool allowZero = false, decimal maxIntValue = decimal.MaxValue)
        {
            // A null key is treated as empty, which means the whole value is checked.
            inputKey = inputKey ?? string.Empty;
            // Control keys such as backspace are always accepted, because the resulting text is
            // not predicted here.
            if (inputKey.Length > 0 && inputKey.All(char.IsControl))
            {
                return true;
            }
            bool isWholeValue = inputKey.Length == 0;
            // The key is always appended at the end, whatever the caret position.
            string value = (text ?? string.Empty).Trim() + inputKey;
            if (value.Length == 0)
            {
                return false;
            }

            string body = value;
            // A minus sign is accepted only as the first character; one anywhere else fails the
            // digit check below.
            if (body[0] == '-')
            {
                if (!allowNegative)
                {
                    return false;
                }
                body = body.Substring(1);
                if (body.Length == 0)
                {
                    // 只输入了负号
                    return !isWholeValue;
                }
            }

            int pointIndex = body.IndexOf('.');
            if (pointIndex >= 0)
            {
                // This rejects a point when decimals are not allowed, a leading point as in ".5"
                // or "-.5", and a second point.
                if (!allowDecimal || decimalDigits <= 0 || pointIndex == 0 || body.IndexOf('.', pointIndex + 1) >= 0)
                {
                    return false;
                }
            }
            // Apart from the single point, only ASCII digits pass, so spaces, letters and '+' are
            // rejected.
            if (!body.Where(c => c != '.').All(c => c >= '0' && c <= '9'))
            {
                return false;
            }

            // For example, "12.3" has its point at index 2 and one decimal digit.
            int inputDecimalDigits = pointIndex >= 0 ? body.Length - pointIndex - 1 : 0;
            if (inputDecimalDigits > decimalDigits)
            {
                return false;
            }
            // While typing, a trailing point such as "12." is accepted; as a finished value it is
            // not.
            if (isWholeValue && pointIndex == body.Length - 1)
            {
                // "12." 不是完整的数字
                return false;
            }

            decimal number;
            // The trailing point is trimmed so "12." parses as 12 while typing. The sign was
            // stripped earlier, so the limit below is compared with the absolute value.
            if (!decimal.TryParse(body.TrimEnd('.'), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
            {
                return false;
            }
            // With a limit of 100, typing the last 0 of "1000" is refused.
            if (number > maxIntValue)
            {
                return false;
            }
            if (number == 0 && !allowZero)
            {
                // 输入过程中还能输成非 0 的小数时放行（如 "0"、"0."、"0.0"）
                bool canContinue = !isWholeValue && allowDecimal && decimalDigits > 0 && inputDecimalDigits < decimalDigits;
                if (!canContinue)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 金额保留两位小数（四舍五入）
        /// </summary>
        /// <param name="value">金额</param>
        /// <returns>两位小数的金额</returns>
        public static decimal Price(this decimal value)
        {
            // Rounding is half away from zero, so 2.345 becomes 2.35, whereas the default banker's
            // rounding would give 2.34.
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 金额合计保留两位小数（四舍五入）
        /// </summary>
        /// <param name="value">合计金额</param>
        /// <returns>两位小数的金额</returns>
        public static decimal Total(this decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 数量保留三位小数（四舍五入）
        /// </summary>
        /// <param name="value">数量</param>
        /// <returns>三位小数的数量</returns>
        public static decimal Qty(this decimal value)
        {
            // Quantities keep three decimals, so 1.2345 becomes 1.235.
            return Math.Round(value, 3, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 宽高比（按最大公约数约分，如 1024×768 为 4:3）
        /// </summary>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <returns>Width 为宽的比例数，Height 为高的比例数</returns>
        public static System.Drawing.Size GetImageScale(this int width, int height)
        {
            // This is Euclid's algorithm on the absolute values; 1024 and 768 reduce to 256,
            // giving 4:3. The signs of the inputs carry through the division.
            int a = Math.Abs(width), b = Math.Abs(height);
            while (b != 0)
            {
                int t = a % b;
                a = b;
                b = t;
            }
            // When both sides are 0 the divisor is 0, so the input is returned unchanged rather
            // than dividing by zero.
            if (a == 0)
            {
                return new System.Drawing.Size(width, height);
            }
            return new System.Drawing.Size(width / a, height / a);
        }

        /// <summary>
        /// 从接口返回的结果中取新单据的 Id（数字、数字字符串、JSON，或带 Id / NewId / Result / Data 属性的对象，逐层查找），取不到时为 0
        /// </summary>
        /// <param name="result">接口返回结果</param>
        /// <returns>Id</returns>
        public static long SafeGetNewIdFromResult(this object result)
        {
            // Any exception, such as invalid JSON or a number too large for long, becomes 0.
            try
            {
                return GetIdFromResult(result, 0);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 按层查找 Id
        /// </summary>
        private static long GetIdFromResult(object result, int depth)
        {
            // The depth limit ends the search on deeply nested or self-referencing objects.
            if (result == null || depth > 5)
            {
                return 0;
            }
            if (result is long || result is int || result is short || result is decimal || result is double || result is float || result is uint || result is ulong)
            {
                // Convert.ToInt64 rounds fractional values to the nearest integer and throws on
                // overflow, which the outer catch turns into 0.
                return Convert.ToInt64(result, CultureInfo.InvariantCulture);
            }

            var token = result as Newtonsoft.Json.Linq.JToken;
            var text = result as string;
            if (text != null)
            {
                long id;
                // Surrounding quotes are trimmed first, so "\"123\"" gives 123.
                if (long.TryParse(text.Trim().Trim('"'), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    return id;
                }
                var trimmed = text.Trim();
                // Text that is neither a number nor starts like a JSON object or array gives 0.
                if (!(trimmed.StartsWith("{") || trimmed.StartsWith("[")))
                {
                    return 0;
                }
                token = Newtonsoft.Json.Linq.JToken.Parse(trimmed);
            }

            if (token != null)
            {
                switch (token.Type)
                {
                    case Newtonsoft.Json.Linq.JTokenType.Integer:
                    case Newtonsoft.Json.Linq.JTokenType.Float:
                    case Newtonsoft.Json.Linq.JTokenType.String:
                        // A JSON string is checked again as text, so JSON inside a string still
                        // works. JSON numbers go through decimal to the numeric branch.
                        return GetIdFromResult(token.Type == Newtonsoft.Json.Linq.JTokenType.String ? token.ToString() : token.ToObject<decimal>(), depth + 1);
                    case Newtonsoft.Json.Linq.JTokenType.Object:
                        // Names are tried in list order and matched case-insensitively, and the
                        // first positive id wins. For example, {"Id":0,"Data":{"Id":7}} gives 7.
                        foreach (var name in _idPropertyNames)
                        {
                            var property = ((Newtonsoft.Json.Linq.JObject)token).Properties()
                                .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                            if (property != null)
                            {
                                var id = GetIdFromResult(property.Value, depth + 1);
                                if (id > 0)
                                {
                                    return id;
                                }
                            }
                        }
                        return 0;
                    default:
                        return 0;
                }
            }

            // For plain objects, the public instance properties with these names are read through
            // reflection, and indexers are skipped.
            foreach (var name in _idPropertyNames)
            {
                var property = result.GetType().GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                if (property != null && property.GetIndexParameters().Length == 0)
                {
                    var id = GetIdFromResult(property.GetValue(result, null), depth + 1);
                    if (id > 0)
                    {
                        return id;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 结果中可能放新 Id 的属性名（按顺序查找）
        /// </summary>
        private static readonly string[] _idPropertyNames = { "Id", "NewId", "BillId", "Result", "Data", "ReturnData" };
    }
}
