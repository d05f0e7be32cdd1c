// Stand-in for the AForge video classes (AForge.Video.DirectShow, AForge.Controls), which no
// registry serves. The USB camera is a device: two stand-in cameras are listed (the second knows
// one frame size only), and once started each produces frames of the chosen size drawn on the fly
// (device name, frame number).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public string Name { get; }
        public string MonikerString { get; }

        public FilterInfo(string name, string monikerString)
        {
            Name = name;
            MonikerString = monikerString;
        }
    }

    /// <summary>
    /// The devices of a category: the stand-in cameras for video input, nothing for the rest.
    /// </summary>
    public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
    {
        /// <summary>
        /// AForge lists the DirectShow devices of the category found on the machine; this stub
        /// always gives the same two cameras for video input and an empty list for any other
        /// category.
        /// </summary>
        public FilterInfoCollection(Guid category)
            : base(category == FilterCategory.VideoInputDevice
                ? new List<FilterInfo> { new FilterInfo("Stand-in USB Camera", "stub:usb-camera-0"), new FilterInfo("Stand-in USB Camera 2", "stub:usb-camera-1") }
                : new List<FilterInfo>())
        {
        }
    }

    public class VideoCapabilities
    {
        public Size FrameSize { get; }

        public VideoCapabilities(int width, int height)
        {
            FrameSize = new Size(width, height);
        }
    }

    /// <summary>
    /// The stand-in camera: while running it raises NewFrame ten times a second.
    /// </summary>
    public class VideoCaptureDevice
    {
        private readonly string str_Moniker;
        private Thread str_Thread;
        private volatile bool str_Stop;

        public VideoCapabilities[] VideoCapabilities { get; }

        public VideoCapabilities VideoResolution { get; set; }

        /// <summary>
        /// In AForge this event is a NewFrameEventHandler taking a sender and NewFrameEventArgs;
        /// here the handler gets the Bitmap alone.
        /// </summary>
        public event Action<Bitmap> NewFrame;

        public VideoCaptureDevice(string deviceMoniker)
        {
            str_Moniker = deviceMoniker;
            // Frame sizes are fixed here by moniker, not read from the device as AForge does.
            VideoCapabilities = deviceMoniker == "stub:usb-camera-0"
                ? new[] { new VideoCapabilities(640, 480), new VideoCapabilities(320, 240), new VideoCapabilities(160, 120) }
                : new[] { new VideoCapabilities(320, 240) };
        }

        public void Start()
        {
            if (str_Thread != null && str_Thread.IsAlive)
            {
                return;
            }
            str_Stop = false;
            str_Thread = new Thread(Capture) { IsBackground = true };
            str_Thread.Start();
        }

        public void SignalToStop()
        {
            str_Stop = true;
        }

        public void WaitForStop()
        {
            str_Stop = true;
            str_Thread?.Join();
        }

        private void Capture()
        {
            Size size = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
            for (int frame = 1; !str_Stop; frame++)
            {
                Bitmap bmp = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(0, (frame * 4) % 256, 96));
                    g.DrawString(str_Moniker + "\n" + size.Width + "x" + size.Height + "  #" + frame, SystemFonts.DefaultFont, Brushes.White, 8, 8);
                }
                NewFrame?.Invoke(bmp);
                Thread.Sleep(100);
            }
        }
    }
}

namespace AForge.Controls
{
    using AForge.Video.DirectShow;

    /// <summary>
    /// Shows the newest frame of its VideoSource.
    /// </summary>
    public class VideoSourcePlayer : Control
    {
        private readonly object str_Lock = new object();
        private Bitmap str_Frame;

        public VideoCaptureDevice VideoSource { get; set; }

        public VideoSourcePlayer()
        {
            DoubleBuffered = true;
        }

        public void Start()
        {
            VideoSource.NewFrame += OnNewFrame;
            VideoSource.Start();
        }

        public void SignalToStop()
        {
            VideoSource?.SignalToStop();
        }

        public void WaitForStop()
        {
            if (VideoSource == null)
            {
                return;
            }
            VideoSource.WaitForStop();
            VideoSource.NewFrame -= OnNewFrame;
            OnNewFrame(null);
        }

        private void OnNewFrame(Bitmap frame)
        {
            lock (str_Lock)
            {
                str_Frame?.Dispose();
                str_Frame = frame;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            lock (str_Lock)
            {
                if (str_Frame != null)
                {
                    e.Graphics.DrawImage(str_Frame, ClientRectangle);
                }
            }
            base.OnPaint(e);
        }
    }
}
