/*
 * Windows Forms window that reads radar targets over a serial port or TCP, plots them, and shows a
 * picture from an IP or USB camera. Both connections hand frames to RadarDataReceived on their
 * receive thread. It decodes each target into str_Target, and pic_Plot_Paint reads that on the UI
 * thread once an invalidate is posted there. Each open connection or camera is held in a field
 * that is null, zero or -1 while closed, and each button checks that field to decide whether to
 * open or close. The close label releases everything still open before closing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NanoradarLib;

namespace Tachometer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 串口连接，未打开时为 null
        /// </summary>
        private Serial_PortUtil str_Port = null;
        /// <summary>
        /// 网络连接，未连接时为 null
        /// </summary>
        private TcpCom str_Tcp = null;
        /// <summary>
        /// 目标信息
        /// </summary>
        private TargetInfo str_Target = new TargetInfo();
        /// <summary>
        /// Targets received in the current cycle; the next one goes to this slot.
        /// </summary>
        private int str_Num = 0;
        private CameraPreview str_Hik = new CameraPreview();
        /// <summary>
        /// Login handle from Camera_DAHUA.Login; IntPtr.Zero while not logged in.
        /// </summary>
        private IntPtr str_DahuaID = IntPtr.Zero;
        private Camera_USB str_Usb = new Camera_USB();
        /// <summary>
        /// 已打开的摄像头序号，-1 为未打开
        /// </summary>
        private int str_Camera = -1;

        public MainForm()
        {
            InitializeComponent();
        }

        #region 【初始加载】
        private void MainForm_Load(object sender, EventArgs e)
        {
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = BackColor;
            // CarriagEvent's MouseMove handler is added before _MouseMove below, so it runs first
            // and the coordinate is updated before the form moves to it.
            PubClass.CarriagEvent(panel1);
            // Seeded with the current location, so a MouseMove before any drag leaves the form
            // where it is.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);

            Serial_PortUtil.SetPortNameValues(cb_Port);
            Serial_PortUtil.SetBauRateValues(cb_Bate);
            Serial_PortUtil.SetParityValues(cb_Parity);
            Serial_PortUtil.SetDataBitsValues(cb_DataBits);
            Serial_PortUtil.SetStopBitValues(cb_StopBits);
            // Setting SelectedIndex to 0 on an empty list would throw, so with no serial ports the
            // box stays unselected.
            if (cb_Port.Items.Count > 0)
            {
                cb_Port.SelectedIndex = 0;
            }
            // IndexOf gives -1 when the value is absent, which leaves the box with no selection.
            cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf("115200");
            cb_Parity.SelectedIndex = cb_Parity.Items.IndexOf("None");
            cb_DataBits.SelectedIndex = cb_DataBits.Items.IndexOf("8");
            cb_StopBits.SelectedIndex = cb_StopBits.Items.IndexOf("One");

            // The first two items are the IP cameras; the USB cameras follow them.
            str_Usb.VideoCompare = 2;
            str_Usb.SetUSBCamera(cb_Camera);
            // Item 0 is the first IP camera, so it is the default choice.
            cb_Camera.SelectedIndex = 0;
        }
        /// <summary>
        /// 拖拽事件
        /// </summary>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            Location = PubClass.str_Coordinate;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void la_Close_Click(object sender, EventArgs e)
        {
            // Each resource is released only if open, using the same checks the toggle buttons
            // use.
            if (str_Port != null)
            {
                str_Port.ClosePort();
            }
            if (str_Tcp != null)
            {
                CloseTcp();
            }
            if (str_Camera >= 0)
            {
                CloseCamera();
            }
            this.Close();
        }
        /// <summary>
        /// 固件升级
        /// </summary>
        private void la_Update_Click(object sender, EventArgs e)
        {
            using (UpdateForm str_Update = new UpdateForm())
            {
                str_Update.ShowDialog();
            }
        }
        private void ShowError(string key)
        {
            // The message comes from section MsgInfo by key and the title from
            // CurrencyInfo/Prompt; a missing key shows empty text.
            MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", key), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        #region 【雷达连接】
        /// <summary>
        /// 打开/关闭串口
        /// </summary>
        private void But_Serial_Click(object sender, EventArgs e)
        {
            // A non-null port means it is open, so this click closes it and resets the label.
            if (str_Port != null)
            {
                str_Port.ClosePort();
                str_Port = null;
                But_Serial.Text = "打开串口";
                return;
            }
            try
            {
                str_Port = new Serial_PortUtil(cb_Port.Text, cb_Bate.Text, cb_Parity.Text, cb_DataBits.Text, cb_StopBits.Text);
                // Subscribed before OpenPort so data from the opened port reaches the handler from
                // the start.
                str_Port.DataReceived += RadarDataReceived;
                str_Port.OpenPort();
                But_Serial.Text = "关闭串口";
            }
            catch (Exception)
            {
                // A failure in the constructor or in OpenPort leaves the port closed and shows
                // Msg1.
                str_Port = null;
                ShowError("Msg1");
            }
        }
        /// <summary>
        /// 连接/断开网络
        /// </summary>
        private void But_Tcp_Click(object sender, EventArgs e)
        {
            if (str_Tcp != null)
            {
                CloseTcp();
                return;
            }
            int port;
            // A non-numeric port shows Msg2 before any connection object is made.
            if (!int.TryParse(txt_Port.Text.Trim(), out port))
            {
                ShowError("Msg2");
                return;
            }
            str_Tcp = new TcpCom(txt_IP.Text.Trim(), port);
            str_Tcp.WifiDataReceived += RadarDataReceived;
            // The reader thread starts reading 100 ms after the constructor only if isClose is
            // false by then.
            str_Tcp.isClose = false;
            if (!str_Tcp.Open())
            {
                // Set back so the reader thread never starts on the failed connection, which is
                // then dropped.
                str_Tcp.isClose = true;
                str_Tcp = null;
                ShowError("Msg2");
                return;
            }
            But_Tcp.Text = "断   开";
        }
        private void CloseTcp()
        {
            // isClose is set before Close because the reader thread checks it.
            str_Tcp.isClose = true;
            str_Tcp.Close();
            str_Tcp = null;
            But_Tcp.Text = "连   接";
        }
        /// <summary>
        /// 雷达数据，串口和网络共用；在接收线程上调用
        /// </summary>
        private void RadarDataReceived(Serial_DataProces e)
        {
            // Only p[0] to p[7] are read, and only for target frames.
            byte[] p = e.DataReceived.Param;
            TargetInfo.RadarTargetInfoStruct tar = new TargetInfo.RadarTargetInfoStruct();
            // The mask drops bits 4 to 7 of the ID, so 0x61B or 0x6FB is handled as 0x60B; any
            // other ID returns without a redraw.
            switch (e.DataReceived.ID & 0xF0F)
            {
                case 0x60A:
                    // Status: a new cycle starts, so the slots of the last one are emptied.
                    for (tar.Num = 0; tar.Num < str_Num; tar.Num++)
                    {
                        str_Target.SetNull(ref tar);
                    }
                    str_Num = 0;
                    break;
                case 0x60B:
                    // Each target frame fills the next slot and advances the count that the next
                    // status frame clears.
                    tar.Num = str_Num++;
                    tar.ID = p[0];
                    // Y is 13 bits, made of all of p[1] and then the top 5 bits of p[2], at 0.2 m
                    // a step offset by -500. For example, p[1]=78 and p[2]=32 give raw 2500, which
                    // is Y 0.
                    tar.YAxis = ((p[1] << 5) | (p[2] >> 3)) * 0.2 - 500;
                    // X is 11 bits, made of the low 3 bits of p[2] and then p[3]; raw 1023 gives
                    // 1023 x 0.2 - 204.6 = 0.
                    tar.XAxis = (((p[2] & 0x07) << 8) | p[3]) * 0.2 - 204.6;
                    // Velocity is 10 bits, made of p[4] and then the top 2 bits of p[5], at 0.25 a
                    // step; raw 512 gives 0.
                    tar.Velocity = ((p[4] << 2) | (p[5] >> 6)) * 0.25 - 128;
                    tar.Type = p[6] & 0x07;
                    tar.RCS = p[7] * 0.5 - 64;
                    // With X 3 and Y 4, range is 5 and angle is Atan2(3, 4), about 36.87 degrees,
                    // measured from the Y axis and positive for positive X.
                    tar.Range = Math.Sqrt(tar.XAxis * tar.XAxis + tar.YAxis * tar.YAxis);
                    tar.Angle = Math.Atan2(tar.XAxis, tar.YAxis) * 180 / Math.PI;
                    str_Target.Set(ref tar);
                    break;
                default:
                    return;
            }
            // Controls may only be touched on the UI thread, so the redraw is posted there with
            // BeginInvoke and not waited for.
            BeginInvoke(new MethodInvoker(pic_Plot.Invalidate));
        }
        #endregion

        #region 【目标显示】
        /// <summary>
        /// 标签显示内容
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            // Each box stores its CheckState text in the shared UserInfo, which the target labels
            // read.
            UserInfo.GetInstance().Angle = chk_Angle.CheckState.ToString();
            UserInfo.GetInstance().Rang = chk_Range.CheckState.ToString();
            UserInfo.GetInstance().Ver = chk_Velocity.CheckState.ToString();
            UserInfo.GetInstance().Rcs = chk_Type.CheckState.ToString();
        }
        private void But_Clear_Click(object sender, EventArgs e)
        {
            // Clicks run on the UI thread, so the plot is invalidated directly.
            str_Target.Clear();
            pic_Plot.Invalidate();
        }
        /// <summary>
        /// Lateral -30 to 30 m across, 0 to 150 m up, the radar at the bottom middle.
        /// </summary>
        private PointF ToScreen(double x, double y)
        {
            // On a 600x300 plot, the point (0, 75) maps to (300, 150); points beyond ±30 m across
            // or outside 0 to 150 m up fall outside the picture.
            return new PointF((float)((x + 30) * pic_Plot.Width / 60), (float)(pic_Plot.Height - y * pic_Plot.Height / 150));
        }
        private void pic_Plot_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Seven grid lines run every 25 m from 0 to 150, each labelled at its left end 14
            // pixels above the line.
            for (int y = 0; y <= 150; y += 25)
            {
                PointF left = ToScreen(-30, y);
                g.DrawLine(Pens.DimGray, left, ToScreen(30, y));
                g.DrawString(y + "m", Font, Brushes.Gray, left.X, left.Y - 14);
            }
            // The vertical centre line marks zero lateral offset, where the radar sits.
            g.DrawLine(Pens.DimGray, ToScreen(0, 0), ToScreen(0, 150));
            // Trail points are drawn first so the target markers paint over them.
            for (int i = 0; i < str_Target._numMax; i++)
            {
                // Trail slots past the points kept read 0, 0.
                if (str_Target._HX[i] != 0 || str_Target._HY[i] != 0)
                {
                    PointF h = ToScreen(str_Target._HX[i], str_Target._HY[i]);
                    g.FillRectangle(Brushes.DarkCyan, h.X - 1, h.Y - 1, 2, 2);
                }
            }
            for (int i = 0; i < str_Target._numMax; i++)
            {
                // Slots with no label text hold no current target and are skipped.
                if (!string.IsNullOrEmpty(str_Target._PlotText[i]))
                {
                    PointF t = ToScreen(str_Target._X[i], str_Target._Y[i]);
                    g.FillEllipse(Brushes.Lime, t.X - 4, t.Y - 4, 8, 8);
                    // The 8-pixel dot is centred on the target, with its label to the right.
                    g.DrawString(str_Target._PlotText[i], Font, Brushes.White, t.X + 6, t.Y - 6);
                }
            }
        }
        #endregion

        #region 【摄像头】
        /// <summary>
        /// 打开/关闭摄像头
        /// </summary>
        private void But_Camera_Click(object sender, EventArgs e)
        {
            // -1 means closed; any other value is the index of the open camera, which CloseCamera
            // branches on.
            if (str_Camera >= 0)
            {
                CloseCamera();
                return;
            }
            int index = cb_Camera.SelectedIndex;
            bool str_Open = true;
            try
            {
                // Item 0 opens through CameraPreview, item 1 through Camera_DAHUA, and every later
                // item as a USB camera.
                if (index == 0)
                {
                    CameraPreview.DataInput dp = new CameraPreview.DataInput();
                    dp.UserIP = txt_CamIP.Text.Trim();
                    // A non-numeric port throws here and is caught below as a failed open.
                    dp.UserPort = int.Parse(txt_CamPort.Text.Trim());
                    dp.UserName = txt_CamUser.Text;
                    dp.UserPassword = txt_CamPass.Text;
                    str_Open = str_Hik.Preview(dp, pic_Camera.Handle);
                    if (!str_Open)
                    {
                        // When the preview fails, Stop releases whatever it left open.
                        str_Hik.Stop(str_Hik.m_lUserID, str_Hik.m_lRealHandle);
                    }
                }
                else if (index == 1)
                {
                    Camera_DAHUA.DataInput dp = new Camera_DAHUA.DataInput();
                    dp.UserIP = txt_CamIP.Text.Trim();
                    dp.UserPort = ushort.Parse(txt_CamPort.Text.Trim());
                    dp.UserName = txt_CamUser.Text;
                    dp.UserPassword = txt_CamPass.Text;
                    str_DahuaID = Camera_DAHUA.Login(dp, pic_Camera.Handle);
                    str_Open = str_DahuaID != IntPtr.Zero;
                }
                else
                {
                    // The combo index minus the IP items gives the USB device index, so item 3
                    // opens USB camera 1; str_Open stays true unless this throws.
                    str_Usb.OpenUsbVideo(index - str_Usb.VideoCompare, vsp_Camera);
                }
            }
            catch (Exception)
            {
                str_Open = false;
            }
            if (!str_Open)
            {
                ShowError("Msg3");
                return;
            }
            // IP cameras draw into pic_Camera's handle and USB cameras into vsp_Camera, so only
            // the one in use is shown.
            pic_Camera.Visible = index < str_Usb.VideoCompare;
            vsp_Camera.Visible = index >= str_Usb.VideoCompare;
            // Recorded only after success, so a failed open leaves the button ready to open again.
            str_Camera = index;
            But_Camera.Text = "关闭摄像头";
        }
        private void CloseCamera()
        {
            // Expects str_Camera to be 0 or more; any value from 2 up is treated as USB.
            if (str_Camera == 0)
            {
                str_Hik.Stop(str_Hik.m_lUserID, str_Hik.m_lRealHandle);
            }
            else if (str_Camera == 1)
            {
                Camera_DAHUA.Logout(str_DahuaID);
                str_DahuaID = IntPtr.Zero;
            }
            else
            {
                str_Usb.CloseUsbVideo(vsp_Camera, false);
            }
            // -1 marks the camera closed for the toggle and the close label.
            str_Camera = -1;
            But_Camera.Text = "打开摄像头";
        }
        #endregion
    }
}
