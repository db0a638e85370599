// Stand-in for the ViewFaceCore face detection classes the project calls, written for this
// project from its callers (the real library needs native Windows libraries). FaceDetector
// reports the face it finds in the pixels of the image: the region that stands out from the
// image's background (the colour of its top-left corner); a blank frame has none.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ViewFaceCore.Configs;
using ViewFaceCore.Model;

namespace ViewFaceCore.Model
{
    /// <summary>
    /// Position of a face in an image.
    /// </summary>
    public struct FaceRect
    {
        /// <summary>
        /// Left.
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// Top.
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// Width.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Height.
        /// </summary>
        public int Height { get; set; }
    }

    /// <summary>
    /// A detected face.
    /// </summary>
    public struct FaceInfo
    {
        /// <summary>
        /// Position of the face.
        /// </summary>
        public FaceRect Location { get; set; }

        /// <summary>
        /// Detection score.
        /// </summary>
        public float Score { get; set; }
    }

    /// <summary>
    /// An image handed to the detector.
    /// </summary>
    public sealed class FaceImage : IDisposable
    {
        /// <summary>
        /// Width.
        /// </summary>
        public int Width { get; }

        /// <summary>
        /// Height.
        /// </summary>
        public int Height { get; }

        /// <summary>
        /// The pixels, row by row, as 0xRRGGBB.
        /// </summary>
        public int[] Pixels { get; }

        /// <summary>
        /// An image of the size with its pixels.
        /// </summary>
        public FaceImage(int width, int height, int[] pixels)
        {
            Width = width;
            Height = height;
            Pixels = pixels;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
        }
    }
}

namespace ViewFaceCore.Configs
{
    /// <summary>
    /// Detector settings.
    /// </summary>
    public class FaceDetectConfig
    {
        /// <summary>
        /// Smallest face looked for, in pixels.
        /// </summary>
        public int FaceSize { get; set; } = 20;

        /// <summary>
        /// Largest image width.
        /// </summary>
        public int MaxWidth { get; set; } = 2000;

        /// <summary>
        /// Largest image height.
        /// </summary>
        public int MaxHeight { get; set; } = 2000;
    }
}

namespace ViewFaceCore.Core
{
    /// <summary>
    /// Face detector. Reports one face: the smallest rectangle holding every pixel that differs
    /// from the background (the top-left pixel's colour) by more than 48 in a colour channel,
    /// when it is at least FaceSize wide and high; its score is the share of such pixels in it.
    /// A blank image (one colour) has none.
    /// </summary>
    public sealed class FaceDetector : IDisposable
    {
        private const int Threshold = 48;

        private readonly FaceDetectConfig _config;

        /// <summary>
        /// A detector with the settings.
        /// </summary>
        public FaceDetector(FaceDetectConfig config = null)
        {
            _config = config ?? new FaceDetectConfig();
        }

        /// <summary>
        /// Faces found in the image.
        /// </summary>
        public FaceInfo[] Detect(FaceImage image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            if (image.Width <= 0 || image.Height <= 0 || image.Width > _config.MaxWidth || image.Height > _config.MaxHeight)
            {
                return new FaceInfo[0];
            }
            int background = image.Pixels[0];
            int left = image.Width, top = image.Height, right = -1, bottom = -1, count = 0;
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    if (!Differs(image.Pixels[y * image.Width + x], background))
                    {
                        continue;
                    }
                    count++;
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    top = Math.Min(top, y);
                    bottom = Math.Max(bottom, y);
                }
            }
            int width = right - left + 1, height = bottom - top + 1;
            if (count == 0 || width < _config.FaceSize || height < _config.FaceSize)
            {
                return new FaceInfo[0];
            }
            return new[]
            {
                new FaceInfo
                {
                    Location = new FaceRect { X = left, Y = top, Width = width, Height = height },
                    Score = (float)count / (width * height)
                }
            };
        }

        private static bool Differs(int a, int b)
        {
            for (int shift = 0; shift <= 16; shift += 8)
            {
                if (Math.Abs(((a >> shift) & 0xFF) - ((b >> shift) & 0xFF)) > Threshold)
                {
                    return true;
                }
            }
            return false;
        }

        /// <inheritdoc/>
        public void Dispose()
        {
        }
    }
}

namespace ViewFaceCore
{
    /// <summary>
    /// Image conversions.
    /// </summary>
    public static class ViewFaceSystemDrawingExtension
    {
        /// <summary>
        /// The image as a detector image (its pixels copied).
        /// </summary>
        public static FaceImage ToFaceImage(this Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            using (var bitmap = new Bitmap(image))
            {
                var rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                var data = bitmap.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    var pixels = new int[bitmap.Width * bitmap.Height];
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * bitmap.Width, bitmap.Width);
                    }
                    for (int i = 0; i < pixels.Length; i++)
                    {
                        pixels[i] &= 0xFFFFFF;
                    }
                    return new FaceImage(bitmap.Width, bitmap.Height, pixels);
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
            }
        }
    }
}
