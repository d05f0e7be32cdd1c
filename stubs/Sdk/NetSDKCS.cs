// Stand-in for the Dahua device SDK (NetSDKCS), which no registry serves. The camera is a device:
// a login is a TCP connection to its address, and a real play shows the camera's address and
// channel in the window it is given until the login ends.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace NetSDKCS
{
    public enum EM_LOGIN_SPAC_CAP_TYPE
    {
        TCP = 0
    }

    public enum EM_RealPlayType
    {
        Realplay = 0
    }

    public struct NET_DEVICEINFO_Ex
    {
        public int nChanNum;
    }

    public delegate void fDisConnectCallBack(IntPtr lLoginID, string pchDVRIP, int nDVRPort, IntPtr dwUser);
    public delegate void fRealDataCallBackEx(IntPtr lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr param, IntPtr dwUser);
    public delegate void fRealPlayDisConnectCallBack(IntPtr lOperateHandle, EM_RealPlayType dwEventType, IntPtr param, IntPtr dwUser);

    public class NETClientExcetion : Exception
    {
        public NETClientExcetion(string message) : base(message)
        {
        }
    }

    public static class NETClient
    {
        private class Session
        {
            public TcpClient Client;
            public List<IntPtr> Windows = new List<IntPtr>();
        }

        private static readonly Dictionary<IntPtr, Session> str_Logins = new Dictionary<IntPtr, Session>();
        private static int str_NextID = 1;

        public static bool Init(fDisConnectCallBack cbDisConnect, IntPtr dwUser, object stuInitParam)
        {
            return true;
        }

        /// <summary>
        /// Throws NETClientExcetion when no TCP connection to the camera opens.
        /// </summary>
        public static IntPtr Login(string pchDVRIP, ushort wDVRPort, string pchUserName, string pchPassword, EM_LOGIN_SPAC_CAP_TYPE emSpecCap, IntPtr pCapParam, ref NET_DEVICEINFO_Ex deviceInfo)
        {
            TcpClient client = DeviceLink.Connect(pchDVRIP, wDVRPort);
            if (client == null)
            {
                throw new NETClientExcetion("Login failed: no connection to " + pchDVRIP + ":" + wDVRPort);
            }
            deviceInfo.nChanNum = 1;
            IntPtr loginID = new IntPtr(str_NextID++);
            str_Logins[loginID] = new Session { Client = client };
            return loginID;
        }

        public static IntPtr StartRealPlay(IntPtr lLoginID, int nChannelID, IntPtr hWnd, EM_RealPlayType rType, fRealDataCallBackEx cbRealData, fRealPlayDisConnectCallBack cbDisconnect, IntPtr dwUser, uint dwWaitTime)
        {
            Session session;
            if (!str_Logins.TryGetValue(lLoginID, out session))
            {
                return IntPtr.Zero;
            }
            DeviceLink.Show(hWnd, "Dahua " + session.Client.Client.RemoteEndPoint + "\nChannel " + nChannelID);
            session.Windows.Add(hWnd);
            return new IntPtr(str_NextID++);
        }

        /// <summary>
        /// Ends the login and every real play it started.
        /// </summary>
        public static bool Logout(IntPtr lLoginID)
        {
            Session session;
            if (!str_Logins.TryGetValue(lLoginID, out session))
            {
                return false;
            }
            foreach (IntPtr window in session.Windows)
            {
                DeviceLink.Show(window, null);
            }
            session.Client.Close();
            str_Logins.Remove(lLoginID);
            return true;
        }
    }
}
