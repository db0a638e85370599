// Stand-in for the AForge.NET camera classes the project calls (AForge.Video,
// AForge.Video.DirectShow), written for this project from its callers. There is no camera
// here: the device list holds one stand-in camera whose frames show the image file named by
// the setting ZALNEVIO_CAMERA_IMAGE (read again for every frame, so a try can change it),
// stretched to the frame; with no such file the frames are blank (white) bitmaps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace AForge.Video
{
    /// <summary>
    /// A source of video frames.
    /// </summary>
    public interface IVideoSource
    {
        /// <summary>
        /// Whether the source is running.
        /// </summary>
        bool IsRunning { get; }

        /// <summary>
        /// Starts the source.
        /// </summary>
        void Start();

        /// <summary>
        /// Asks the source to stop.
        /// </summary>
        void SignalToStop();

        /// <summary>
        /// Waits until the source has stopped.
        /// </summary>
        void WaitForStop();

        /// <summary>
        /// The latest frame, or null while the source is not running. The caller owns the copy.
        /// </summary>
        Bitmap GetCurrentFrame();
    }
}

namespace AForge.Video.DirectShow
{
    /// <summary>
    /// Device categories.
    /// </summary>
    public static class FilterCategory
    {
        /// <summary>
        /// Video input devices (cameras).
        /// </summary>
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    /// <summary>
    /// A device of a category.
    /// </summary>
    public class FilterInfo
    {
        /// <summary>
        /// Device name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Device moniker used to open it.
        /// </summary>
        public string MonikerString { get; }

        /// <summary>
        /// A device.
        /// </summary>
        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }
    }

    /// <summary>
    /// The devices of a category: for video input, the one stand-in camera.
    /// </summary>
    public class FilterInfoCollection : IEnumerable<FilterInfo>
    {
        /// <summary>
        /// Moniker of the stand-in camera.
        /// </summary>
        public const string StandInCameraMoniker = "standin:camera:0";

        private readonly List<FilterInfo> _devices = new List<FilterInfo>();

        /// <summary>
        /// Lists the devices of the category.
        /// </summary>
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
            {
                _devices.Add(new FilterInfo("Stand-in camera", StandInCameraMoniker));
            }
        }

        /// <summary>
        /// Number of devices.
        /// </summary>
        public int Count => _devices.Count;

        /// <summary>
        /// Device at the index.
        /// </summary>
        public FilterInfo this[int index] => _devices[index];

        /// <inheritdoc/>
        public IEnumerator<FilterInfo> GetEnumerator() => _devices.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A capture device. The stand-in camera gives 640x480 frames while running: the image file
    /// named by ZALNEVIO_CAMERA_IMAGE, or blank without one.
    /// </summary>
    public class VideoCaptureDevice : IVideoSource
    {
        /// <summary>
        /// The setting naming the image file the stand-in camera shows.
        /// </summary>
        public const string ImageFileVariable = "ZALNEVIO_CAMERA_IMAGE";

        private volatile bool _running;

        /// <summary>
        /// Frame size of the stand-in camera.
        /// </summary>
        public Size FrameSize { get; } = new Size(640, 480);

        /// <summary>
        /// Moniker of the device.
        /// </summary>
        public string Source { get; }

        /// <summary>
        /// Opens the device with the moniker.
        /// </summary>
        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
        }

        /// <inheritdoc/>
        public bool IsRunning => _running;

        /// <inheritdoc/>
        public void Start()
        {
            _running = true;
        }

        /// <inheritdoc/>
        public void SignalToStop()
        {
            _running = false;
        }

        /// <inheritdoc/>
        public void WaitForStop()
        {
            _running = false;
        }

        /// <inheritdoc/>
        public Bitmap GetCurrentFrame()
        {
            if (!_running)
            {
                return null;
            }
            var frame = new Bitmap(FrameSize.Width, FrameSize.Height);
            using (var g = Graphics.FromImage(frame))
            {
                g.Clear(Color.White);
                var file = Environment.GetEnvironmentVariable(ImageFileVariable);
                if (!string.IsNullOrEmpty(file) && File.Exists(file))
                {
                    try
                    {
                        using (var stream = new MemoryStream(File.ReadAllBytes(file)))
                        using (var image = Image.FromStream(stream))
                        {
                            g.DrawImage(image, new Rectangle(Point.Empty, FrameSize));
                        }
                    }
                    catch (Exception)
                    {
                        // Not an image (or being rewritten): a blank frame.
                    }
                }
            }
            return frame;
        }
    }
}
