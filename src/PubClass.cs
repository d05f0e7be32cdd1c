using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tachometer
{
    /// <summary>
    /// Shared enums and window helpers.
    /// </summary>
    public class PubClass
    {
        /// <summary>
        /// 串口波特率
        /// </summary>
        public enum SerialPortBaudRates
        {
            BaudRate_75 = 75,
            BaudRate_110 = 110,
            BaudRate_150 = 150,
            BaudRate_300 = 300,
            BaudRate_600 = 600,
            BaudRate_1200 = 1200,
            BaudRate_2400 = 2400,
            BaudRate_4800 = 4800,
            BaudRate_9600 = 9600,
            BaudRate_14400 = 14400,
            BaudRate_19200 = 19200,
            BaudRate_28800 = 28800,
            BaudRate_38400 = 38400,
            BaudRate_56000 = 56000,
            BaudRate_57600 = 57600,
            BaudRate_115200 = 115200
        }

        /// <summary>
        /// 串口数据位
        /// </summary>
        public enum SerialPortDatabits
        {
            FiveBits = 5,
            SixBits = 6,
            SevenBits = 7,
            EightBits = 8
        }

        /// <summary>
        /// 客户，雷达版本应答中的客户序号
        /// </summary>
        public enum CustomerType
        {
            VELDEDOR,
            TELMEVIO
        }

        /// <summary>
        /// 面板颜色
        /// </summary>
        public static Color PanelColor = Color.FromArgb(37, 37, 38);

        /// <summary>
        /// Where the form being dragged should be now; forms copy it to Location on MouseMove.
        /// </summary>
        public static Point str_Coordinate;

        public static string GetEnumName(Type type, int value)
        {
            return Enum.GetName(type, value);
        }

        /// <summary>
        /// Gives every panel among controls, nested ones too, the panel colour.
        /// </summary>
        public static void SetPanelColor(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                if (control is Panel)
                {
                    control.BackColor = PanelColor;
                }
                SetPanelColor(control.Controls);
            }
        }

        /// <summary>
        /// Lets panel drag its form: while the left button is held on it, str_Coordinate follows
        /// the mouse; otherwise it is the form's location.
        /// </summary>
        public static void CarriagEvent(Control panel)
        {
            Point str_Down = Point.Empty;
            panel.MouseDown += (sender, e) => str_Down = e.Location;
            panel.MouseMove += (sender, e) =>
            {
                Form form = panel.FindForm();
                str_Coordinate = e.Button == MouseButtons.Left
                    ? new Point(form.Left + e.X - str_Down.X, form.Top + e.Y - str_Down.Y)
                    : form.Location;
            };
        }
    }
}
