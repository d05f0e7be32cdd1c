/*
 * Drives MainForm through its private controls, read by reflection under their designer names. The
 * first test checks the serial and camera lists a newly shown form holds, and that the close menu
 * item disposes the form. The second test types a loopback address into the TCP fields and clicks
 * connect. It then plays the radar with one cycle of frames, checks the decoded targets in the
 * form's TargetInfo, and sends an empty cycle that must empty them.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using static Tachometer.Tests.Helpers;

namespace Tachometer.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void OpensWithTheSerialListsAndClosesFromItsCloseItem()
        {
            MainForm form = new MainForm();
            form.Show();
            Assert.Equal("115200", Field<ComboBox>(form, "cb_Bate").Text);
            Assert.Equal("None", Field<ComboBox>(form, "cb_Parity").Text);
            Assert.Equal("8", Field<ComboBox>(form, "cb_DataBits").Text);
            Assert.Equal("One", Field<ComboBox>(form, "cb_StopBits").Text);
            Assert.Equal(new[] { "海康威视", "大华" }, Field<ComboBox>(form, "cb_Camera").Items.Cast<string>().Take(2));

            Field<ToolStripMenuItem>(form, "la_Close").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DecodesTheTargetsOfARadarOverTcpAndEmptiesThemAtTheNextCycle()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            MainForm form = new MainForm();
            form.Show();
            Field<TextBox>(form, "txt_IP").Text = "127.0.0.1";
            Field<TextBox>(form, "txt_Port").Text = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            Field<Button>(form, "But_Tcp").PerformClick();
            // The TargetInfo is fetched once, so the form must update this same instance as frames
            // arrive.
            TargetInfo targets = Field<TargetInfo>(form, "str_Target");
            using (TcpClient radar = listener.AcceptTcpClient())
            {
                // Target 5: y raw 2750 (50 m), x raw 1008 (-3 m), v raw 492 (-5 m/s), type 2, RCS 10.
                // Target 6, sensor 1 in ID bits 4-7: y raw 3000 (100 m), x raw 1043 (4 m), v raw 552 (10 m/s), type 1.
                byte[] cycle = Frame(0x60A, 2)
                    .Concat(Frame(0x60B, 5, 85, 243, 240, 123, 0, 2, 148))
                    .Concat(Frame(0x61B, 6, 93, 196, 19, 138, 0, 1, 128)).ToArray();
                radar.GetStream().Write(cycle, 0, cycle.Length);
                // Target 6's frame is sent last, so waiting for slot 1's text means both targets
                // have been decoded.
                Assert.True(WaitFor(() => !string.IsNullOrEmpty(targets._PlotText[1])));

                Assert.Equal(-3, targets._X[0], 6);
                Assert.Equal(50, targets._Y[0], 6);
                // The figures fit x and y: atan(-3/50) is -3.43° and sqrt(9 + 2500) is 50.09 m;
                // for target 6, atan(4/100) is 2.29° and sqrt(16 + 10000) is 100.08 m.
                Assert.Equal("ID=5 A=-3.43° R= 50.09m V= -5.00m/s Type= 2 ", targets._PlotText[0]);
                Assert.Equal(4, targets._X[1], 6);
                Assert.Equal(100, targets._Y[1], 6);
                Assert.Equal("ID=6 A=2.29° R= 100.08m V= 10.00m/s Type= 1 ", targets._PlotText[1]);

                radar.GetStream().Write(Frame(0x60A, 0), 0, 14);
                Assert.True(WaitFor(() => string.IsNullOrEmpty(targets._PlotText[1])));
                // -1 and an empty string are what SetNull leaves, as TargetInfoTests shows, unlike
                // Clear, which leaves 0 and null.
                Assert.Equal(-1, targets._X[0]);
                Assert.Equal(string.Empty, targets._PlotText[0]);
            }
            Field<ToolStripMenuItem>(form, "la_Close").PerformClick();
            listener.Stop();
        }
    }
}
