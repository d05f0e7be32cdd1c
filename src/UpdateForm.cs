/*
 * Reads radar firmware versions over a serial port and upgrades the radar through an external SDK
 * call, keeping the port list, timers and controls in step. Loading fills the model list, wires
 * the timers and text, and starts a one-second tick that keeps the serial-port list matching the
 * ports present. Reading a version sends one request and waits three seconds while
 * SerialDataReceived, on the port's receive thread, fills str_Ver and the version label. An
 * upgrade runs on a background thread while a second timer shows elapsed time in la_Time; Change
 * disables the inputs for the length of either operation and turns them back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NanoradarLib;

namespace Tachometer
{
    public partial class UpdateForm : Form
    {
        /// <summary>
        /// Radar list parsed from the configuration XML; its names fill cb_Type.
        /// </summary>
        private ConfigXMLRadar.Project str_Project;
        private string str_FileName = string.Empty;
        /// <summary>
        /// Drives Recognition, the serial-port list refresh; it is turned on in ReadRadar and
        /// stopped in la_Close_Click.
        /// </summary>
        System.Timers.Timer str_Timer = new System.Timers.Timer(1000); //设置间隔时间为1000毫秒（1秒）   
        /// <summary>
        /// Drives upTime; STM_Data turns it on and off around the blocking upgrade call.
        /// </summary>
        System.Timers.Timer str_UpTimer = new System.Timers.Timer(1000); //设置间隔时间为1000毫秒（1秒）   
        /// <summary>
        /// Elapsed upgrade time in seconds, reset to 0 by But_UpCOM_Click and raised once per
        /// str_UpTimer tick.
        /// </summary>
        int second = 0;
        /// <summary>
        /// 使用的串口号
        /// </summary>
        private string str_Serial = string.Empty;
        /// <summary>
        /// 连接方式 1、串口 2、STM32串口
        /// </summary>
        private int str_ConnType = 2;
        /// <summary>
        /// Version number as decimal text, written by SerialDataReceived and read by
        /// But_GetCOM_Click after its wait; empty means no reply was seen.
        /// </summary>
        private string str_Ver = string.Empty;
        /// <summary>
        /// DSP固件路径
        /// </summary>
        private string str_DSPFile = string.Concat(AppDomain.CurrentDomain.BaseDirectory, "BSD-Coder.hex");

        public UpdateForm()
        {
            InitializeComponent();
            // STM_Data and CloseSTM run on a background thread and set control properties
            // directly; this turns off the WinForms check that would throw on those cross-thread
            // writes.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        #region 【初始加载】
        private void UpdateForm_Load(object sender, EventArgs e)
        {
            // ReadRadar turns on str_Timer before SerialRecognition attaches its handler, which
            // still works because the first Elapsed comes only after one second.
            ReadRadar();
            CarriagEvent();
            LoadLanguage();
            SerialRecognition();
            UpTime();
        }
        /// <summary>
        /// 读取雷达配置档
        /// </summary>
        public void ReadRadar()
        {
            cb_Type.Items.Clear();
            str_Project = ConfigXMLRadar.getInstance().OpenXML();
            // With an empty radar list cb_Type stays empty and no item is selected.
            foreach (ConfigXMLRadar.RadarType str_Radar in str_Project.radar)
            {
                ComboBox str_Item = new ComboBox();
                str_Item.Text = str_Radar.name;
                cb_Type.Items.Add(str_Item.Text);
                str_Item.Tag = str_Radar.id;
            }
            if (cb_Type.Items.Count > 0)
            {
                cb_Type.SelectedIndex = 0;
            }
            str_Timer.Enabled = true;
            // End
        }
        /// <summary>
        /// 外设识别
        /// </summary>
        private void SerialRecognition()
        {
            // Elapsed fires on a thread-pool thread, so Recognition moves its work onto the UI
            // thread with Invoke.
            str_Timer.Elapsed += new System.Timers.ElapsedEventHandler(Recognition);
            str_Timer.AutoReset = true;
            // End
        }
        /// <summary>
        /// 识别外设
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        private void Recognition(object source, System.Timers.ElapsedEventArgs e)
        {
            // Any exception is swallowed, so a tick landing while the form is closing does not
            // surface.
            try
            {
                this.Invoke(new Action(() =>
                {
                    string[] ArryCom = System.IO.Ports.SerialPort.GetPortNames();
                    if (ArryCom.Length == 0)
                    {
                        cb_SerialNum.Items.Clear();
                    }
                    else
                    {
                        // When ports disappeared the list is rebuilt from scratch, then reselects
                        // str_Serial if present, otherwise the first port.
                        if (ArryCom.Length < cb_SerialNum.Items.Count)
                        {
                            cb_SerialNum.Items.Clear();
                            cb_SerialNum.Items.AddRange(ArryCom);

                            if (cb_SerialNum.Items.Contains(str_Serial))
                            {
                                cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                            }
                            else
                            {
                                cb_SerialNum.SelectedIndex = 0;
                            }
                        }
                        else
                        {
                            // Otherwise only names not yet listed are appended; for example an
                            // empty list and ports COM1, COM3 adds COM1 and selects index 0 at i =
                            // 0, then adds COM3 leaving the selection on COM1.
                            for (int i = 0; i < ArryCom.Length; i++)
                            {
                                if (!cb_SerialNum.Items.Contains(ArryCom[i]))
                                {
                                    cb_SerialNum.Items.Add(ArryCom[i]);
                                    if (cb_SerialNum.Items.Contains(str_Serial))
                                    {
                                        cb_SerialNum.SelectedIndex = cb_SerialNum.Items.IndexOf(str_Serial);
                                    }
                                    if (i == 0)
                                    {
                                        cb_SerialNum.SelectedIndex = 0;
                                    }
                                }
                            }

                        }
                    }
                }));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 计时器
        /// </summary>
        private void UpTime()
        {
            // Ticks once a second while enabled; each tick goes through upTime on the UI thread.
            str_UpTimer.Elapsed += new System.Timers.ElapsedEventHandler(upTime);
            str_UpTimer.AutoReset = true;
            // End
        }

        private void upTime(object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                this.Invoke(new Action(() =>
                {
                    second++;
                    // Splits the seconds into minutes and seconds, e.g. second = 75 gives "01 :
                    // 15"; past 99 minutes the minute part grows to three digits.
                    la_Time.Text = addZero((second / 60).ToString(), 2) + " : " + addZero((second % 60).ToString(), 2);
                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Left-pads str with zeros up to length, e.g. ("5", 2) gives "05"; a string already that
        /// long or longer is returned unchanged.
        /// </summary>
        private string addZero(string str, int length)
        {
            if (str.Length < length)
            {
                int count = length - str.Length;
                for (int i = 0; i < count; i++)
                {
                    str = "0" + str;
                }
            }
            return str;
        }

        /// <summary>
        /// 拖拽事件
        /// </summary>
        private void CarriagEvent()
        {
            PubClass.SetPanelColor(this.Controls);
            skinMenuStrip1.ItemHover = BackColor;

            PubClass.CarriagEvent(panel1);
            // Seeds the shared coordinate with the current location so that, until it changes,
            // _MouseMove leaves the form where it is.
            PubClass.str_Coordinate = this.Location;
            panel1.MouseMove += new MouseEventHandler(_MouseMove);

            Serial_PortUtil.SetBauRateValues(cb_Bate);
            // If "115200" is not among the rates IndexOf returns -1, which leaves cb_Bate with no
            // selection.
            cb_Bate.SelectedIndex = cb_Bate.Items.IndexOf("115200");
            la_Time.Visible = true;
        }
        /// <summary>
        /// 拖拽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void _MouseMove(object sender, MouseEventArgs e)
        {
            // The form has no border or title bar, so moving it means copying
            // PubClass.str_Coordinate into Location on each mouse move over panel1.
            Location = PubClass.str_Coordinate;
        }
        /// <summary>
        /// 关闭窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void la_Close_Click(object sender, EventArgs e)
        {
            try
            {
                // Both timers are closed before the form so no further tick calls Invoke on a
                // closing form.
                str_Timer.Close();
                str_UpTimer.Close();
                this.Close();
            }
            catch (System.Exception)
            {

            }
        }
        /// <summary>
        /// 语言
        /// </summary>
        private void LoadLanguage()
        {
            // Several controls read keys that differ from their own names (A11 reads "A8", A14
            // reads "A10"), so renaming a control does not change which text it gets.
            Text = MultiLanguage.LanguageText("CurrencyInfo", "System_Name");
            ts_Main.Text = MultiLanguage.LanguageText("FirmwareForm", "ts_Main");
            A1.Text = MultiLanguage.LanguageText("FirmwareForm", "A1");
            A3.Text = MultiLanguage.LanguageText("FirmwareForm", "A3");
            txt_File.WaterText = MultiLanguage.LanguageText("FirmwareForm", "txt_File");
            But_Check.Text = MultiLanguage.LanguageText("FirmwareForm", "But_Check");

            A11.Text = MultiLanguage.LanguageText("FirmwareForm", "A8");
            A12.Text = MultiLanguage.LanguageText("FirmwareForm", "A12");
            A13.Text = MultiLanguage.LanguageText("FirmwareForm", "A13");
            A14.Text = MultiLanguage.LanguageText("FirmwareForm", "A10");
            But_GetCOM.Text = MultiLanguage.LanguageText("FirmwareForm", "But_GetCAN");
            But_UpCOM.Text = MultiLanguage.LanguageText("FirmwareForm", "But_UpWAN");
            txt_PassCOM.WaterText = MultiLanguage.LanguageText("FirmwareForm", "txt_Pass");
        }
        /// <summary>
        /// 更改控件属性
        /// </summary>
        /// <param name="str_State"></param>
        private void Change(bool str_State)
        {
            // The single switch for all inputs: false while a version read or an upgrade runs,
            // true once it ends.
            cb_Type.Enabled = str_State;
            But_Check.Enabled = str_State;
            cb_Bate.Enabled = str_State;
            But_UpCOM.Enabled = str_State;
            But_GetCOM.Enabled = str_State;
            cb_SerialNum.Enabled = str_State;
        }
        #endregion
        #region 【控件事件】
        /// <summary>
        /// 查找固件文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void But_Check_Click(object sender, EventArgs e)
        {
            if (open_File.ShowDialog().Equals(DialogResult.OK))
            {
                // Only the path is stored here; the upgrade reads txt_File.Text when it starts.
                txt_File.Text = System.IO.Path.GetFullPath(open_File.FileName);
                str_FileName = System.IO.Path.GetFileName(open_File.FileName);
            }
        }
        /// <summary>
        /// 串口获取版本表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void But_GetCOM_Click(object sender, EventArgs e)
        {
            try
            {
                la_Info.Text = string.Empty;
                str_Ver = string.Empty;
                // Nothing happens without a chosen port; the label and version were already
                // cleared above.
                if (string.IsNullOrEmpty(cb_SerialNum.Text))
                {
                    return;
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    label12.Text = "-----------------------------------------";
                }));
                Change(false);
                // The port is opened at 115200 baud, 8 data bits, no parity and one stop bit,
                // fixed in this call regardless of cb_Bate.
                Serial_PortUtil SPort = new Serial_PortUtil(cb_SerialNum.Text, "115200", "None", "8", "One");
                SPort.OpenPort();
                SPort.DataReceived += SerialDataReceived;
                byte[] str_Send = { 0xAA, 0xAA, 0x00, 0x02, 0x02, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x55, 0x55 };//匹配雷达串口波特率
                SPort.WriteData(str_Send);
                // The UI thread blocks here while replies arrive through SerialDataReceived on the
                // port's receive thread.
                System.Threading.Thread.Sleep(3000);
                SPort.ClosePort();
                SPort = null;
                // No reply, or a version below 100 such as 0.9.9 (computed as 99), clears the
                // version label and shows Msg12.
                if (string.IsNullOrEmpty(str_Ver) || int.Parse(str_Ver) < 100)
                {
                    label12.Text = string.Empty;
                    la_Info.Text = MultiLanguage.LanguageText("MsgInfo", "Msg12");
                }
                Change(true);
            }
            catch (Exception)
            {
                // A port that cannot be opened leaves the controls usable for another try.
                Change(true);
            }
        }
        /// <summary>
        /// 串口连接
        /// </summary>
        /// <param name="e"></param>
        private void SerialDataReceived(Serial_DataProces e)
        {
            try
            {
                // The mask keeps bits 0–3 and 8–11, so IDs such as 0x400 and 0x470 match while
                // 0x401 does not; the first parameter byte must also be 0x82.
                if ((e.DataReceived.ID & 0xF0F) == 0x400 && e.DataReceived.Param[0] == 0x82)
                {
                    int First = e.DataReceived.Param[1];
                    int Second = e.DataReceived.Param[2];
                    int Third = e.DataReceived.Param[3];
                    // Bytes 2, 1, 5 give 200 + 10 + 5 = "215", and the label reads
                    // customerName-2.1.5.
                    str_Ver = ((First * 100) + (Second * 10) + (Third)).ToString();
                    int customerIndex = e.DataReceived.Param[4];
                    string customerName = PubClass.GetEnumName(typeof(PubClass.CustomerType), customerIndex);

                    // str_Ver is set before this Invoke, so it is already filled when
                    // But_GetCOM_Click checks it after its sleep, even though the label update
                    // waits for the UI thread.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        label12.Text = customerName + "-" + First.ToString() + "." + Second.ToString() + "." + Third.ToString();
                    }));
                }
            }
            catch (Exception)
            {
                // A reply too short for the indexes read above, for example, ends here with Msg12.
                MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", "Msg12"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"));
            }
        }
        /// <summary>
        /// 串口升级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void But_UpCOM_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty file path stops the upgrade with Msg5 before any state is reset.
                if (string.IsNullOrEmpty(txt_File.Text))
                {
                    MessageBox.Show(MultiLanguage.LanguageText("MsgInfo", "Msg5"), MultiLanguage.LanguageText("CurrencyInfo", "Prompt"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (System.IO.File.Exists(str_DSPFile))
                {
                    // Any existing file at str_DSPFile is removed before each upgrade.
                    System.IO.File.Delete(str_DSPFile);
                }

                la_Info.Text = string.Empty;
                la_Time.Text = "00 : 00";
                second = 0;
                Change(false);

                switch (str_ConnType)
                {
                    case 1:
                        break;

                    case 2:
                        // The upgrade runs on its own thread so the UI thread stays free for the
                        // elapsed-time display.
                        FireSTM();
                        break;

                }
            }
            catch (System.Exception)
            {

            }
        }
        #endregion
        #region 【串口升级】
        System.Threading.Thread thr_STMThread = null;
        private void FireSTM()
        {
            thr_STMThread = new System.Threading.Thread(STM_Data);
            // A background thread does not keep the process alive if the form closes mid-upgrade.
            thr_STMThread.IsBackground = true;
            thr_STMThread.Start();
        }
        /// <summary>
        /// 第三方串口升级
        /// </summary>
        /// <returns></returns>
        public void STM_Data()
        {
            try
            {
                la_Info.Text = MultiLanguage.LanguageText("MsgInfo", "Msg13");
                str_UpTimer.Enabled = true;
                // The key is sent as ASCII bytes after trimming surrounding whitespace.
                byte[] str_key = System.Text.Encoding.ASCII.GetBytes(Connection.RadarSDK.str_Key.Trim());

                // The port name and file path are passed as bytes in the system ANSI code page,
                // NUL-terminated like the key. Characters that page cannot represent are not
                // preserved.
                int str_Result = Connection.RadarSDK.stm32f3xx_upgrade_file(System.Text.Encoding.Default.GetBytes(cb_SerialNum.Text.Trim() + "\0"), 10, str_key, System.Text.Encoding.Default.GetBytes(txt_File.Text + "\0"));

                // The numeric result of the SDK call is turned into display text by UpdateError.
                la_Info.Text = Connection.RadarSDK.UpdateError(str_Result);
                str_UpTimer.Enabled = false;
                CloseSTM();
            }
            catch (System.Exception ex) when (!(ex is System.Threading.ThreadAbortException))
            {
                // The abort that CloseSTM raises on success is not a failure and passes by.
                la_Info.Text = MultiLanguage.LanguageText("MsgInfo", "Msg15");
                str_UpTimer.Enabled = false;
                System.Console.WriteLine("up Ex");
                CloseSTM();
            }
        }
        private void CloseSTM()
        {
            // Controls are re-enabled before the abort because, called from the upgrade thread
            // itself, nothing after Abort runs.
            Change(true);
            if (thr_STMThread != null)
            {
                thr_STMThread.Abort();
            }
        }
        #endregion

    }
}
