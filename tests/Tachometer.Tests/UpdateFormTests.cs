/*
 * Exercises the update window through its private fields and handlers. The first test shows the
 * form, checks the radar type, title, labels and baud rate it loads, and closes it from the menu.
 * The second feeds built frames to the serial handler, where only one of them changes the version
 * label, then tries a port that cannot open. The third runs STM_Data on a temporary firmware file,
 * then again after deleting it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using Xunit;
using static Tachometer.Tests.Helpers;

namespace Tachometer.Tests
{
    public class UpdateFormTests
    {
        [Fact]
        public void LoadsRadarTypesAndTextsFromTheShippedFiles()
        {
            UpdateForm form = new UpdateForm();
            // Showing the form raises its Load event, which fills these controls.
            form.Show();
            Assert.Equal(new[] { "TSR20" }, Field<ComboBox>(form, "cb_Type").Items.Cast<string>());
            Assert.Equal("TSR20", Field<ComboBox>(form, "cb_Type").Text);
            Assert.Equal("TSR20 Tools v1.0.0", form.Text);
            Assert.Equal("雷达型号：", Field<Label>(form, "A1").Text);
            Assert.Equal("当前版本：", Field<Label>(form, "A11").Text);
            Assert.Equal("115200", Field<ComboBox>(form, "cb_Bate").Text);

            // Clicking the close item disposes the form, so this test needs no using block.
            Field<ToolStripMenuItem>(form, "la_Close").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void VersionReplySetsTheLabelAndOtherFramesAreIgnored()
        {
            using (UpdateForm form = new UpdateForm())
            {
                // Reading Handle creates the window handle without showing the form.
                IntPtr handle = form.Handle;
                Label version = Field<Label>(form, "label12");
                foreach (byte[] frame in new[] { Frame(0x401, 0x82, 1, 2, 3, 1), Frame(0x400, 0x81, 1, 2, 3, 1) })
                {
                    Call(form, "SerialDataReceived", new Serial_DataProces(Packet(frame)));
                    Assert.Equal("-----------------------------------------", version.Text);
                }
                // Only ID 0x410 with 0x82 sets the label; its parameter bytes 1, 2, 3 appear in
                // the version text.
                Call(form, "SerialDataReceived", new Serial_DataProces(Packet(Frame(0x410, 0x82, 1, 2, 3, 1))));
                Assert.Equal("TELMEVIO-1.2.3", version.Text);

                // A port that cannot be opened leaves the window usable.
                ComboBox port = Field<ComboBox>(form, "cb_SerialNum");
                port.Items.Add("/dev/no-such-port");
                // Selects the entry just added, since it is the last item.
                port.SelectedIndex = port.Items.Count - 1;
                Call(form, "But_GetCOM_Click", null, EventArgs.Empty);
                Assert.True(Field<SkinButton>(form, "But_GetCOM").Enabled && port.Enabled);
            }
        }

        private static TargetInfo.RadarPktValid_T Packet(byte[] frame)
        {
            TargetInfo.RadarPktValid_T packet = new TargetInfo.RadarPktValid_T();
            // The ID is little-endian: bytes 0x10 and 0x04 give 0x410.
            packet.ID = (ushort)(frame[2] | frame[3] << 8);
            packet.Param = frame.Skip(4).Take(8).ToArray();
            return packet;
        }

        [Fact]
        public void UpgradeThroughTheLibraryEndsOnItsResultText()
        {
            string firmware = Path.GetTempFileName();
            File.WriteAllBytes(firmware, new byte[] { 1, 2, 3 });
            using (UpdateForm form = new UpdateForm())
            {
                ComboBox port = Field<ComboBox>(form, "cb_SerialNum");
                port.Items.Add("/dev/null");
                port.SelectedIndex = 0;
                SkinTextBox file = Field<SkinTextBox>(form, "txt_File");
                Label info = Field<Label>(form, "la_Info");

                file.Text = firmware;
                form.STM_Data();
                Assert.Equal("升级成功！", info.Text);

                // With the file gone, the second run must end on the failure text.
                File.Delete(firmware);
                form.STM_Data();
                Assert.Equal("升级失败！", info.Text);
            }
        }
    }
}
