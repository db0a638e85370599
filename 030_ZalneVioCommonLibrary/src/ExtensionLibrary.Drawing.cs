/*
 * Drawing helpers on the ExtensionLibrary partial class: a rounded-rectangle path built from a
 * corner bit mask, stretching and clipping images into new bitmaps, Base64 and byte conversions,
 * icon and image loading, and screen DPI and scale queries. The image methods return newly made
 * Bitmaps that the caller must dispose, and they never dispose their inputs. The one exception is
 * ProportionallyResizeImage, which hands back its input when that input has no usable size. ScaleX
 * uses GDI's GetDeviceCaps through P/Invoke and only on Windows.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZalneVio.CommonLibrary
{
    /// <summary>
    /// 扩展方法库：绘图、图片、屏幕缩放
    /// </summary>
    public static partial class ExtensionLibrary
    {
        #region 圆角路径
        /// <summary>
        /// 圆角样式位：左上（与 RoundPathStyleEnum 的取值一致）
        /// </summary>
        private const int RoundTopLeft = 2;
        /// <summary>
        /// 圆角样式位：右上
        /// </summary>
        private const int RoundTopRight = 4;
        /// <summary>
        /// 圆角样式位：左下
        /// </summary>
        private const int RoundBottomLeft = 8;
        /// <summary>
        /// 圆角样式位：右下
        /// </summary>
        private const int RoundBottomRight = 16;

        /// <summary>
        /// 生成圆角矩形路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="padding">向内收缩的边距</param>
        /// <param name="radius">圆角半径</param>
        /// <param name="roundPathStyle">圆角样式（RoundPathStyleEnum 位组合：左上 2、右上 4、左下 8、右下 16；为空时四角都圆）</param>
        /// <returns>路径</returns>
        public static GraphicsPath RoundPath(this Rectangle rect, Padding padding, int radius = 4, Enum roundPathStyle = null)
        {
            // The padding shrinks the rectangle, with width and height kept at 1 or more. A width
            // of 10 with left and right padding of 6 each gives a 1-pixel-wide area instead of a
            // negative one.
            var area = new Rectangle(rect.X + padding.Left, rect.Y + padding.Top,
                Math.Max(rect.Width - padding.Horizontal, 1), Math.Max(rect.Height - padding.Vertical, 1));

            // Any enum is read as an int, and only bits 2, 4, 8 and 16 are looked at. For example,
            // 2|16 rounds only the top-left and bottom-right corners.
            int style = roundPathStyle == null
                ? RoundTopLeft | RoundTopRight | RoundBottomLeft | RoundBottomRight
                : Convert.ToInt32(roundPathStyle);
            // The diameter is twice the radius, capped by the shorter side. For example, radius 30
            // on a 40x20 area gives 20, and a negative radius gives 0.
            int diameter = Math.Min(Math.Max(radius, 0) * 2, Math.Min(area.Width, area.Height));

            var path = new GraphicsPath();
            // With no room for an arc, the path is a plain rectangle.
            if (diameter <= 0)
            {
                path.AddRectangle(area);
                return path;
            }

            // One square slides from corner to corner: X moves right, then Y moves down, then X
            // moves back. The outline is therefore traced clockwise starting at the top left.
            var arc = new Rectangle(area.Location, new Size(diameter, diameter));
            // 左上
            if ((style & RoundTopLeft) != 0)
            {
                // GDI+ measures angles clockwise from the positive x-axis, so sweeping 180 to 270
                // draws the top-left quarter circle.
                path.AddArc(arc, 180, 90);
            }
            else
            {
                // A zero-length line puts a point exactly at the square corner, so the next
                // segment is joined to it and the corner stays sharp.
                path.AddLine(area.Left, area.Top, area.Left, area.Top);
            }
            // 右上
            arc.X = area.Right - diameter;
            if ((style & RoundTopRight) != 0)
            {
                path.AddArc(arc, 270, 90);
            }
            else
            {
                path.AddLine(area.Right, area.Top, area.Right, area.Top);
            }
            // 右下
            arc.Y = area.Bottom - diameter;
            if ((style & RoundBottomRight) != 0)
            {
                path.AddArc(arc, 0, 90);
            }
            else
            {
                path.AddLine(area.Right, area.Bottom, area.Right, area.Bottom);
            }
            // 左下
            arc.X = area.Left;
            if ((style & RoundBottomLeft) != 0)
            {
                path.AddArc(arc, 90, 90);
            }
            else
            {
                path.AddLine(area.Left, area.Bottom, area.Left, area.Bottom);
            }
            // Closing the figure draws the left edge back to the starting point.
            path.CloseFigure();
            return path;
        }
        #endregion

        #region 图片
        /// <summary>
        /// 把图片缩放到 size 后按椭圆裁剪，椭圆外透明
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="size">输出大小</param>
        /// <returns>裁剪后的图片</returns>
        public static Image CutImageEllipse(this Image image, Size size)
        {
            using (var path = new GraphicsPath())
            {
                // The ellipse fills the whole output rectangle; the path is disposed after use,
                // and the returned bitmap does not depend on it.
                path.AddEllipse(new Rectangle(Point.Empty, size));
                return CutImageEllipse(image, size, path);
            }
        }

        /// <summary>
        /// 把图片缩放到 size 后按路径裁剪，路径外透明
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="size">输出大小</param>
        /// <param name="path">裁剪路径（以输出图片左上角为原点）</param>
        /// <returns>裁剪后的图片</returns>
        public static Image CutImageEllipse(this Image image, Size size, GraphicsPath path)
        {
            // The result is at least 1x1, and a null image yields a fully transparent bitmap of
            // that size.
            var result = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            if (image == null)
            {
                return result;
            }
            using (var g = Graphics.FromImage(result))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.Clear(Color.Transparent);
                // Clamp stops the texture from tiling past the image edges.
                using (var brush = new TextureBrush(image, WrapMode.Clamp))
                {
                    // The whole source is stretched onto the output without keeping its aspect
                    // ratio; a 200x100 image into 50x50 scales by 0.25 across and 0.5 down.
                    brush.ScaleTransform((float)result.Width / image.Width, (float)result.Height / image.Height);
                    g.FillPath(brush, path);
                }
            }
            return result;
        }

        /// <summary>
        /// 按比例缩放图片到 size 之内（保持宽高比），图片为 null 时为 null
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="size">最大大小</param>
        /// <returns>缩放后的新图片</returns>
        public static Image ProportionallyResizeImage(this Image image, Size size)
        {
            // Null or zero-size images are returned as the same instance, not a new bitmap.
            if (image == null || image.Width <= 0 || image.Height <= 0)
            {
                return image;
            }
            // The smaller ratio makes the image fit both sides; 400x200 into 100x100 uses 0.25 and
            // gives 100x50.
            double scale = Math.Min((double)size.Width / image.Width, (double)size.Height / image.Height);
            var target = new Size(Math.Max((int)Math.Round(image.Width * scale), 1), Math.Max((int)Math.Round(image.Height * scale), 1));
            return image.ResizeImage(target);
        }

        /// <summary>
        /// 把图片拉伸到指定大小，图片为 null 时为 null
        /// </summary>
        /// <param name="image">图片</param>
        /// <param name="size">大小</param>
        /// <returns>新图片</returns>
        public static Image ResizeImage(this Image image, Size size)
        {
            if (image == null)
            {
                return null;
            }
            var result = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
            using (var g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                g.Clear(Color.Transparent);
                // The image is drawn over the whole result, so the aspect ratio is not preserved
                // here.
                g.DrawImage(image, new Rectangle(Point.Empty, result.Size));
            }
            return result;
        }

        /// <summary>
        /// 图片转 Base64（JPEG）
        /// </summary>
        /// <param name="bitmap">图片</param>
        /// <returns>Base64 字符串，图片为 null 时为空字符串</returns>
        public static string BitemapToBase64(this Bitmap bitmap)
        {
            if (bitmap == null)
            {
                return string.Empty;
            }
            using (var ms = new MemoryStream())
            {
                // JPEG has no alpha channel, so transparent pixels do not survive the round trip.
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Base64（可带 data:image/...;base64, 前缀）转图片，内容为空时为 null
        /// </summary>
        /// <param name="base64">Base64 字符串</param>
        /// <returns>图片</returns>
        public static Bitmap Base64ToBitemap(this string base64)
        {
            if (string.IsNullOrWhiteSpace(base64))
            {
                return null;
            }
            // A data URL such as "data:image/png;base64,AAAA" is cut to "AAAA". Text that is not
            // valid Base64 makes Convert.FromBase64String throw.
            int comma = base64.IndexOf(',');
            if (base64.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma >= 0)
            {
                base64 = base64.Substring(comma + 1);
            }
            var bytes = Convert.FromBase64String(base64.Trim());
            // The cast holds because BytesToImage always builds a new Bitmap.
            return (Bitmap)bytes.BytesToImage();
        }

        /// <summary>
        /// 字节转图片（复制为独立的 Bitmap，不依赖原数据流），内容为空时为 null
        /// </summary>
        /// <param name="bytes">图片数据</param>
        /// <returns>图片</returns>
        public static Image BytesToImage(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return null;
            }
            using (var ms = new MemoryStream(bytes))
            using (var image = Image.FromStream(ms))
            {
                // An image from Image.FromStream needs its stream for as long as it lives, so it
                // is copied into a new Bitmap before the stream is closed.
                return new Bitmap(image);
            }
        }

        /// <summary>
        /// 程序图标（取自程序文件，取不到时为系统默认图标）
        /// </summary>
        /// <returns>图标</returns>
        public static Icon GetAppLogoImage()
        {
            try
            {
                // ExtractAssociatedIcon can throw; both a throw and a null result fall back to the
                // system application icon.
                var icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
                if (icon != null)
                {
                    return icon;
                }
            }
            catch (Exception)
            {
            }
            return SystemIcons.Application;
        }

        /// <summary>
        /// 程序默认图片（GlobalField.AppDetaultIconPath），文件不存在时为 null。
        /// 图片读入内存后释放文件。
        /// </summary>
        /// <returns>图片</returns>
        public static Image GetAppDefaultImage()
        {
            return GlobalField.AppDetaultIconPath.GetImage();
        }

        /// <summary>
        /// 从文件读图片（读入内存，不占用文件），文件不存在或不是图片时为 null
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>图片</returns>
        public static Image GetImage(this string path)
        {
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                return null;
            }
            try
            {
                // The memory stream is not disposed here because the image read from it needs the
                // stream while it is in use; this also leaves the file itself closed.
                var ms = new MemoryStream(File.ReadAllBytes(path));
                return Image.FromStream(ms);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("读取图片失败：" + path, ex);
                return null;
            }
        }
        #endregion

        #region 屏幕缩放
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);

        /// <summary>
        /// 屏幕横向 DPI
        /// </summary>
        public static float DpiX
        {
            get
            {
                try
                {
                    // Graphics.FromHwnd(IntPtr.Zero) measures the whole screen. If that fails, 96
                    // is returned as the fallback DPI.
                    using (var g = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        return g.DpiX;
                    }
                }
                catch (Exception)
                {
                    return 96f;
                }
            }
        }

        /// <summary>
        /// 系统显示缩放比例（物理分辨率 / 逻辑分辨率）；Windows 以外没有系统缩放，为 1
        /// </summary>
        public static float ScaleX
        {
            get
            {
                if (!IsWindows)
                {
                    return 1f;
                }
                try
                {
                    using (var g = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        IntPtr hdc = g.GetHdc();
                        try
                        {
                            const int HORZRES = 8;
                            const int DESKTOPHORZRES = 118;
                            int logical = GetDeviceCaps(hdc, HORZRES);
                            int physical = GetDeviceCaps(hdc, DESKTOPHORZRES);
                            // For example, 1536 logical and 1920 physical pixels give 1.25. A
                            // non-positive logical width gives 1 instead of dividing by it.
                            return logical <= 0 ? 1f : (float)Math.Round((double)physical / logical, 2);
                        }
                        finally
                        {
                            // The device context is released in finally so the Graphics object can
                            // be disposed even if GetDeviceCaps throws.
                            g.ReleaseHdc(hdc);
                        }
                    }
                }
                catch (Exception)
                {
                    return 1f;
                }
            }
        }
        #endregion
    }
}
