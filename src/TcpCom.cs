/*
 * Reads a radar's byte stream over TCP and turns it into decoded packets. The constructor starts a
 * background thread that, while isClose is false, calls WIFIDataReceived about every 50 ms. Each
 * pass blocks in Read for up to 1024 bytes, appends them to a shared buffer and cuts out 14-byte
 * frames bounded by AA AA and 55 55, raising WifiDataReceived per frame. Open and Close only
 * connect and close the socket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Tachometer
{
    public class TcpCom
    {
        private string ipAddress;
        private int port;
        private TargetInfo.RadarPktValid_T radarPktValid = new TargetInfo.RadarPktValid_T();
        public delegate void WifiDataReceivedDelegate(TargetInfo.RadarPktValid_T radarValid);
        // Define the event.
        public event DataReceivedEventHandler WifiDataReceived;
        private TcpClient client = new TcpClient();
        /// <summary>
        /// Gates the read loop and IsOpen; neither Open nor Close changes it.
        /// </summary>
        public bool isClose = true;
        private bool isReceiving = false;
        Thread readDataThread = null;
        /// <summary>
        /// Bytes persist across passes, so a frame split between two receives completes on the next
        /// pass.
        /// </summary>
        private List<byte> buffer = new List<byte>(4096);
        public TcpCom(string ipAddr, int pt)
        {
            readDataThread = new Thread(ReadTcp);

            readDataThread.IsBackground = true;

            readDataThread.Start();
            ipAddress = ipAddr; 
            port = pt;
        }
        /// <summary>
        /// read data from the network
        /// </summary>
        /// <param name="obj"></param>
        private void ReadTcp(object obj)
        {           
            // The loop starts only if isClose is already false after this pause; otherwise the
            // thread ends at once.
            Thread.Sleep(100);
            while (!isClose)
            {
                try
                {
                    if (client != null && !isClose)
                        WIFIDataReceived();
                    Thread.Sleep(50);
                }
                catch
                {
                    
                }
            }

        }
        /// <summary>
        /// Repeat Receive data and unpack
        /// </summary>
        private void WIFIDataReceived()
        {
            try
            {
                if (!IsOpen()) return;
                int cyc = 0;

                isReceiving = true;
                byte[] buf = new byte[1024];
                // All frames in one pass share this array, so a subscriber keeping Param sees it
                // overwritten by later frames.
                radarPktValid.Param = new byte[8];
                int n = this.Read(buf, 0, buf.Length);
                this.buffer.AddRange(buf.Take(n));

                // Slides one byte at a time until both markers line up; after 100 frames, the
                // remaining bytes wait for the next pass.
                while (buffer.Count >= 14 && cyc < 100)
                {
                    if (!buffer[0].Equals(0xAA)) { buffer.RemoveAt(0); }
                    else if (!buffer[1].Equals(0xAA)) { buffer.RemoveAt(0); }
                    else if (!buffer[12].Equals(0x55)) { buffer.RemoveAt(0); }
                    else if (!buffer[13].Equals(0x55))
                    {
                        buffer.RemoveAt(0);
                    }
                    else
                    {
                        // Little-endian: byte 2 = 0x34 and byte 3 = 0x12 give ID 0x1234 = 4660.
                        radarPktValid.ID = (ushort)((buffer[3] * 256) + buffer[2]);
                        for (int i = 0; i < 8; i++) { radarPktValid.Param[i] = buffer[4 + i]; }

                        if (WifiDataReceived != null)
                        {
                            WifiDataReceived(new Serial_DataProces(radarPktValid));
                        }

                        buffer.RemoveRange(0, 14);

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
        /// NetWork connect client open
        /// </summary>
        /// <returns></returns>

        public bool IsOpen()
        {
            return !isClose;
        }
        /// <summary>
        /// read one byte from the network
        /// </summary>
        /// <returns></returns>
        public int ReadByte()
        {
            // Blocks for one byte; if the peer has closed, Receive returns 0 and the zero byte is
            // returned.
            byte[] bytes = new byte[1];
            try
            {
                client.Client.Receive(bytes, 0, 1, SocketFlags.None);
            }
            catch (Exception)
            {
                throw new Exception("TCP Read Byte Fail");
            }
            return bytes[0];
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            try
            {
                if (client == null || client.ReceiveBufferSize == 0)
                {
                    return 0;
                }

                return client.Client.Receive(buffer, offset, count, SocketFlags.None);
            }
            catch (Exception)
            {
                throw new Exception("TCP Read Data Error");
            }
        }
        /// <summary>
        /// Connected to the server
        /// </summary>
        /// <returns></returns>
        public bool Open()
        {
            try
            {
                // Any connect failure yields false; after Close the TcpClient is disposed, so Open
                // on it returns false.
                client.Connect(ipAddress, port);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Network connection is off
        /// </summary>
        public void Close()
        {
            client.Close();
        }
        /// <summary>
        /// radar write data to network stream(IO)
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        public void Write(byte[] buffer, int offset, int count)
        {
            try
            {
                client.Client.Send(buffer, offset, count, SocketFlags.None);

            }
            catch (Exception)
            {
                throw new Exception("TCP Write Data Error");
            }
        }
    }
}
