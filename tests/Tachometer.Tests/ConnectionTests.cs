/*
 * Tests the connection layer with no hardware. TcpCom talks to a loopback listener that sends
 * radar frames, and the test checks that only whole frames reach WifiDataReceived. Serial_PortUtil
 * gets every text its own Set*Values methods put in the combo boxes, and each must parse back to
 * the same setting. RadarSDK.UpdateError must map result codes to the upgrade message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Tachometer.Connection;
using Xunit;
using static Tachometer.Tests.Helpers;

namespace Tachometer.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void TcpComResynchronisesAfterStrayBytesAndJoinsASplitFrame()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpCom com = new TcpCom("127.0.0.1", port);
            List<string> frames = new List<string>();
            // Each frame is recorded as its ID in hex and its eight parameter bytes, for example
            // "60B:01-02-03-04-05-06-07-08".
            com.WifiDataReceived += e => frames.Add(e.DataReceived.ID.ToString("X") + ":" + BitConverter.ToString(e.DataReceived.Param));
            com.isClose = false;
            Assert.True(com.Open());
            using (TcpClient radar = listener.AcceptTcpClient())
            {
                // The data is 18 bytes: four stray bytes, including a false AA AA start, then the
                // 14-byte frame. The first write of 11 bytes ends after AA AA 0B 06 01 02 03, and
                // the 300 ms pause keeps the remaining 04..08 55 55 in a separate read, so the
                // parser must carry the partial frame over.
                byte[] data = new byte[] { 0x13, 0xAA, 0xAA, 0x00 }
                    .Concat(Frame(0x60B, 1, 2, 3, 4, 5, 6, 7, 8)).ToArray();
                radar.GetStream().Write(data, 0, 11);
                Thread.Sleep(300);
                radar.GetStream().Write(data, 11, data.Length - 11);
                Assert.True(WaitFor(() => frames.Count > 0));
                // Exactly one frame is expected, so the stray AA AA 00 must not be taken for a
                // frame start.
                Assert.Equal(new[] { "60B:01-02-03-04-05-06-07-08" }, frames);
            }
            com.isClose = true;
            com.Close();
            listener.Stop();

            TcpCom unserved = new TcpCom("127.0.0.1", port);
            // The listener is stopped, so a new TcpCom on the same port must report failure rather
            // than throw.
            Assert.False(unserved.Open());
        }

        [Fact]
        public void SerialPortTakesTheTextsItsListsShowAndRejectsOthers()
        {
            ComboBox baud = new ComboBox(), parity = new ComboBox(), dataBits = new ComboBox(), stopBits = new ComboBox();
            Serial_PortUtil.SetBauRateValues(baud);
            Serial_PortUtil.SetParityValues(parity);
            Serial_PortUtil.SetDataBitsValues(dataBits);
            Serial_PortUtil.SetStopBitValues(stopBits);

            // Each list text goes back through the constructor. Baud and data bits compare as
            // numbers, and parity and stop bits compare by enum name, so the texts must match the
            // System.IO.Ports member names such as "None" and "One".
            foreach (string text in baud.Items)
            {
                Assert.Equal(int.Parse(text), (int)new Serial_PortUtil("/dev/ttyUSB0", text, "None", "8", "One").BaudRate);
            }
            foreach (string text in parity.Items)
            {
                Assert.Equal(text, new Serial_PortUtil("/dev/ttyUSB0", "115200", text, "8", "One").Parity.ToString());
            }
            foreach (string text in dataBits.Items)
            {
                Assert.Equal(int.Parse(text), (int)new Serial_PortUtil("/dev/ttyUSB0", "115200", "None", text, "One").DataBits);
            }
            foreach (string text in stopBits.Items)
            {
                Assert.Equal(text, new Serial_PortUtil("/dev/ttyUSB0", "115200", "None", "8", text).StopBits.ToString());
            }

            // A baud that is not a number and a parity that is no enum name must both raise
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => new Serial_PortUtil("/dev/ttyUSB0", "fast", "None", "8", "One"));
            Assert.Throws<ArgumentException>(() => new Serial_PortUtil("/dev/ttyUSB0", "115200", "Sometimes", "8", "One"));
        }

        [Fact]
        public void UpgradeResultIsSuccessOnlyForCodeZero()
        {
            // Zero is the only success code; -2 checks that a nonzero code gives the failure text.
            Assert.Equal("升级成功！", RadarSDK.UpdateError(0));
            Assert.Equal("升级失败！", RadarSDK.UpdateError(-2));
        }
    }
}
