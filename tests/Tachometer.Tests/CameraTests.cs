using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using AForge.Controls;
using Xunit;

namespace Tachometer.Tests
{
    public class CameraTests
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which callers read back from LocalEndpoint. A
        /// client connect succeeds once Start has run, because the connection waits in the backlog
        /// and no AcceptTcpClient is needed.
        /// </summary>
        private static TcpListener Listen()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        [Fact]
        public void HikvisionPreviewNeedsTheCameraAndStopEndsBothHandles()
        {
            TcpListener listener = Listen();
            CameraPreview.DataInput dp = new CameraPreview.DataInput();
            dp.UserIP = "127.0.0.1";
            dp.UserPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            dp.UserName = "admin";
            CameraPreview camera = new CameraPreview();

            Assert.True(camera.Preview(dp, IntPtr.Zero));
            Assert.True(camera.m_lUserID >= 0 && camera.m_lRealHandle >= 0);
            // A stopped stream starts again on the same login.
            Assert.True(camera.StopPreview(camera.m_lRealHandle));
            Assert.True(camera.Preview(dp, IntPtr.Zero));
            Assert.True(camera.m_lRealHandle >= 0);
            camera.Stop(camera.m_lUserID, camera.m_lRealHandle);
            Assert.Equal(-1, camera.m_lUserID);
            Assert.Equal(-1, camera.m_lRealHandle);

            listener.Stop();
            // A fresh CameraPreview has no earlier login to reuse, so this Preview has to connect
            // and is refused by the stopped listener.
            Assert.False(new CameraPreview().Preview(dp, IntPtr.Zero));
        }

        [Fact]
        public void DahuaLoginNeedsTheCamera()
        {
            TcpListener listener = Listen();
            Camera_DAHUA.DataInput dp = new Camera_DAHUA.DataInput();
            dp.UserIP = "127.0.0.1";
            dp.UserPort = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;

            IntPtr login = Camera_DAHUA.Login(dp, IntPtr.Zero);
            Assert.NotEqual(IntPtr.Zero, login);
            Camera_DAHUA.Logout(login);

            listener.Stop();
            Assert.Equal(IntPtr.Zero, Camera_DAHUA.Login(dp, IntPtr.Zero));
        }

        [Fact]
        public void UsbCamerasFollowTheFixedItemsAndPlayUntilClosed()
        {
            ComboBox list = new ComboBox();
            list.Items.AddRange(new object[] { "海康威视", "大华", "gone camera" });
            Camera_USB camera = new Camera_USB();
            camera.VideoCompare = 2;
            camera.SetUSBCamera(list);
            // Four items must remain with the two fixed entries unchanged at the top, and the
            // stale third entry must no longer sit at index 2.
            Assert.Equal(4, list.Items.Count);
            Assert.Equal(new[] { "海康威视", "大华" }, list.Items.Cast<string>().Take(2));
            Assert.NotEqual("gone camera", list.Items[2]);

            VideoSourcePlayer player = new VideoSourcePlayer();
            camera.OpenUsbVideo(0, player);
            // The first stub camera offers 640x480, 320x240 and 160x120, and the chosen resolution
            // must be the same object as the first of those.
            Assert.Same(player.VideoSource.VideoCapabilities[0], player.VideoSource.VideoResolution);
            camera.CloseUsbVideo(player, false);
            // The private field is read by reflection, so renaming videoSource breaks this line at
            // run time and not at compile time.
            Assert.Null(Helpers.Field<object>(camera, "videoSource"));

            // The second camera has fewer frame sizes than its place in the list.
            VideoSourcePlayer second = new VideoSourcePlayer();
            camera.OpenUsbVideo(1, second);
            // This camera lists only 320x240, so whatever size VideoCompare asks for, the one
            // capability it has must be chosen.
            Assert.Same(second.VideoSource.VideoCapabilities[0], second.VideoSource.VideoResolution);
            camera.CloseUsbVideo(second, false);
        }
    }
}
