// Stand-in for the ViewFaceCore face detection classes the project calls, written for this
// project from its callers (the real library needs native Windows libraries). FaceDetector
// finds no face until a test sets the faces it reports with FaceDetector.StandInFaces.
using System;
using System.Drawing;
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
        /// An image of the size.
        /// </summary>
        public FaceImage(int width, int height)
        {
            Width = width;
            Height = height;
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
    /// Face detector. Reports the faces set in StandInFaces (none by default) that lie inside
    /// the image and are at least FaceSize wide and high.
    /// </summary>
    public sealed class FaceDetector : IDisposable
    {
        /// <summary>
        /// Faces every detector reports; set by a test. Empty: no face is found.
        /// </summary>
        public static FaceInfo[] StandInFaces { get; set; } = new FaceInfo[0];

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
            var faces = StandInFaces ?? new FaceInfo[0];
            return Array.FindAll(faces, f =>
                f.Location.Width >= _config.FaceSize && f.Location.Height >= _config.FaceSize
                && f.Location.X >= 0 && f.Location.Y >= 0
                && f.Location.X + f.Location.Width <= image.Width
                && f.Location.Y + f.Location.Height <= image.Height);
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
        /// The image as a detector image.
        /// </summary>
        public static FaceImage ToFaceImage(this Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            return new FaceImage(image.Width, image.Height);
        }
    }
}
