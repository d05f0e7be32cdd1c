using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace Tachometer
{
    /// <summary>
    // Helper for receiving and sending data over a serial port.
    /// </summary>
    public class Serial_PortUtil
    {
        /// <summary>
        /// One instance is reused for every frame. Param gets a new array only once per
        /// DataReceived call, so all frames in one call share it, and a handler that keeps Param
        /// must copy it.
        /// </summary>
        private TargetInfo.RadarPktValid_T radarPktValid = new TargetInfo.RadarPktValid_T();
        /// <summary>
        /// Holds bytes left over between DataReceived calls until a whole 14-byte frame is present.
        /// </summary>
        private List<byte> buffer = new List<byte>(4096);
        private int str_First = 0;
        /// <summary>
        /// True while comPort_DataReceived runs. It is cleared in finally even if a handler throws,
        /// and ClosePort waits on it.
        /// </summary>
        private bool isReceiving = false;
        /// <summary>
        /// While true, new DataReceived calls return without reading the port.
        /// </summary>
        private bool str_Close = false;

        /// <summary>
        // define Serial port object.
        /// </summary>
        private SerialPort comPort = new SerialPort();

        /// <summary>
        /// define DataReceived Event
        /// </summary>
        public event DataReceivedEventHandler DataReceived;

        /// <summary>
        /// Port name
        /// </summary>
        private string _portName = "COM1";
        public string PortName
        {
            get { return _portName; }
            set { _portName = value; }
        }

        /// <summary>
        /// Serial port use BaudRate
        /// </summary>
        private PubClass.SerialPortBaudRates _baudRate = PubClass.SerialPortBaudRates.BaudRate_115200;
        public PubClass.SerialPortBaudRates BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        /// <summary>
        /// Serial use Parity check
        /// </summary>
        private Parity _parity = Parity.None;
        public Parity Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        /// <summary>
        /// Serial use Data bits
        /// </summary>
        private PubClass.SerialPortDatabits _dataBits = PubClass.SerialPortDatabits.EightBits;
        public PubClass.SerialPortDatabits DataBits
        {
            get { return _dataBits; }
            set { _dataBits = value; }
        }

        /// <summary>
        /// Serial use stop bits
        /// </summary>
        private StopBits _stopBits = StopBits.One;
        public StopBits StopBits
        {
            get { return _stopBits; }
            set { _stopBits = value; }
        }

        public Serial_PortUtil(string name, PubClass.SerialPortBaudRates baud, Parity par, PubClass.SerialPortDatabits dBits, StopBits sBits)
        {
            _portName = name;
            _baudRate = baud;
            _parity = par;
            _dataBits = dBits;
            _stopBits = sBits;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        /// <summary>
        /// Numeric text such as "115200" from SetBauRateValues parses to that value. Parity and
        /// stop-bit names from their Set...Values lists parse by name. Any other text throws
        /// ArgumentException.
        /// </summary>
        public Serial_PortUtil(string name, string baud, string par, string dBits, string sBits)
        {
            _portName = name;
            _baudRate = (PubClass.SerialPortBaudRates)Enum.Parse(typeof(PubClass.SerialPortBaudRates), baud);
            _parity = (Parity)Enum.Parse(typeof(Parity), par);
            _dataBits = (PubClass.SerialPortDatabits)Enum.Parse(typeof(PubClass.SerialPortDatabits), dBits);
            _stopBits = (StopBits)Enum.Parse(typeof(StopBits), sBits);
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }

        public Serial_PortUtil()
        {
            _portName = "COM1";
            // Constructors run after field initializers, so this constructor defaults to 9600
            // baud, not the 115200 set on the field.
            _baudRate = PubClass.SerialPortBaudRates.BaudRate_9600;
            _parity = Parity.None;
            _dataBits = PubClass.SerialPortDatabits.EightBits;
            _stopBits = StopBits.One;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
        }
        /// <summary>
        // open the serial port
        /// </summary>
        public void OpenPort()
        {
            //if this port is already open, then close it
            if (comPort.IsOpen) comPort.Close();

            //set the serial connection
            comPort.PortName = _portName;
            // The enum values are the numeric rate and bit count, as SetBauRateValues shows, so
            // the casts give the numbers SerialPort expects.
            comPort.BaudRate = (int)_baudRate;        
            comPort.Parity = _parity;
            comPort.DataBits = (int)_dataBits;
            comPort.StopBits = _stopBits;

            //open the serial port
            comPort.Open();

        }
        /// <summary>
        // close the serial port
        /// </summary>
        public void ClosePort()
        {
            if(comPort.IsOpen)
            {
                // Block new reads first, then wait for a read in progress to finish. The wait
                // pumps UI messages through DoEvents, so a handler that calls back onto the UI
                // thread can complete.
                str_Close = true;
                Thread.MemoryBarrier();

                while (isReceiving) Application.DoEvents();

                comPort.Close();
                str_Close = false;
            }
        }

        /// <summary>
        // Discard the buffer
        /// </summary>
        public void DiscardBuffer()
        {
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
        }

        /// <summary>
        // Get the port list in current Computer
        /// </summary>
        /// <returns></returns>
        public static string[] GetPortNames()
        {
            return SerialPort.GetPortNames();
        }

        public static void SetPortNameValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string str in SerialPort.GetPortNames())
            {
                obj.Items.Add(str);
            }
        }

        public static void SetBauRateValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (PubClass.SerialPortBaudRates baud in Enum.GetValues(typeof(PubClass.SerialPortBaudRates)))
                obj.Items.Add(((int)baud).ToString());
        }

        public static void SetDataBitsValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (PubClass.SerialPortDatabits baud in Enum.GetValues(typeof(PubClass.SerialPortDatabits)))
                obj.Items.Add(((int)baud).ToString());
        }

        public static void SetParityValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string str in Enum.GetNames(typeof(Parity)))
                obj.Items.Add(str);
        }

        public static void SetStopBitValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string str in Enum.GetNames(typeof(StopBits)))
                obj.Items.Add(str);
        } 

        /// <summary>
        // process the DataReceived event 
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises this on a worker thread, so DataReceived handlers that touch
            // controls must marshal to the UI thread.
            try
            {
                // Busy is set before the close check, with a barrier on both sides, so ClosePort
                // either sees this read and waits for it or this read sees the close and returns.
                isReceiving = true;
                Thread.MemoryBarrier();
                if (str_Close) return;                              

                int cyc = 0;
                
                int n = this.comPort.BytesToRead;
                if (str_First == 0) { str_First += 1; }

                byte[] buf = new byte[n];
                radarPktValid.Param = new byte[8];

                this.comPort.Read(buf, 0, n);
                this.buffer.AddRange(buf);

                // Frame layout: AA AA, ID low byte, ID high byte, 8 payload bytes, 55 55. At most
                // 100 frames are raised per call. Later bytes, or fewer than 14, wait in buffer
                // for the next call.
                while (buffer.Count >= 14 && cyc < 100)
                {
                    // Any header or trailer mismatch drops one byte and retries until the next AA
                    // AA start lines up. Dropped bytes do not count toward the 100.
                    if (!buffer[0].Equals(0xAA)) { buffer.RemoveAt(0); }
                    else if (!buffer[1].Equals(0xAA)) { buffer.RemoveAt(0); }
                    else if (!buffer[12].Equals(0x55)) { buffer.RemoveAt(0); }
                    else if (!buffer[13].Equals(0x55))
                    {
                        buffer.RemoveAt(0);
                    }
                    else
                    {
                        // Little-endian. For example, bytes 0x0B, 0x07 give 7 * 256 + 11 = 1803.
                        radarPktValid.ID = (ushort)((buffer[3] * 256) + buffer[2]);
                        for (int i = 0; i < 8; i++) { radarPktValid.Param[i] = buffer[4 + i]; }
                          
                        if (DataReceived != null)
                        {
                            DataReceived(new Serial_DataProces(radarPktValid));  
                        }

                        // If a handler throws, this frame stays in buffer and is raised again on
                        // the next call.
                        buffer.RemoveRange(0,14);

                        cyc++;
                    }
                }
            }
            finally
            {
                isReceiving = false; 
            }
        }

        /// <summary>
        // write String data to serial port
        /// </summary>
        public void WriteData(string msg)
        {
            // Opens on demand with whatever settings comPort already holds. Only OpenPort copies
            // the properties onto it.
            if (!comPort.IsOpen) comPort.Open();           
            //write data to port
            comPort.Write(msg);
        }

        /// <summary>
        /// write Bytes data to serial port
        /// </summary>
        public void WriteData(byte[] msg)
        {
            if (!comPort.IsOpen) comPort.Open();
            //write data to port
            comPort.Write(msg, 0, msg.Length);
        }

        /// <summary>
        /// write Bytes data to serial port, with offset and length
        /// </summary>
        public void WriteData(byte[] msg, int offset, int count)
        {
            if (!comPort.IsOpen) comPort.Open();
            //write data to port
            comPort.Write(msg, offset, count);
        }


        /// <summary>
        /// This is synchronous command sending and receiving functions
        /// </summary>
        /// <param name="SendData">Sent packets</param>
        /// <param name="ReceiveData">Byte array data to be received</param>
        /// <param name="Overtime">Overtime in milliseconds</param>
        /// <returns>Number of bytes read, 0 on time out</returns>
        public int SendCommand(byte[] SendData,ref byte[] ReceiveData, int Overtime)
        {
            if (!comPort.IsOpen) comPort.Open();
            // The receive handler stays out of the port until the reply is read here.
            str_Close = true;
            try
            {
		    // Stale input is dropped so only bytes arriving after this send count as the reply.
		    comPort.DiscardInBuffer();							
		    comPort.Write(SendData, 0, SendData.Length);			
            int bytesRead = 0;                                         
		    // Polls about once per millisecond. Sleep(1) can last longer, so the real wait can
		    // exceed Overtime ms. With Overtime of 0 or less there is no wait, only the single
		    // check below.
		    for(int iTimeCount=0;iTimeCount<Overtime;iTimeCount++)
		    {
                if (this.comPort.BytesToRead >= ReceiveData.Length)
                {
                    break;
                }
                Thread.Sleep(1);
		    }
		    // Reads only when the full reply length has arrived. A short reply returns 0, and its
		    // bytes stay in the input buffer.
		    if(this.comPort.BytesToRead >= ReceiveData.Length)
		    {
			    bytesRead = this.comPort.Read(ReceiveData, 0, ReceiveData.Length);
		    }
            return bytesRead;
            }
            finally
            {
                str_Close = false;
            }
        }

    }
}
