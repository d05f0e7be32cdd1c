// Stand-in for the Hikvision device SDK (CHCNetSDK), which no registry serves. The camera is a
// device: a login is a TCP connection to its address, and a real play shows the camera's address
// and channel in the window it is given.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

public class CHCNetSDK
{
    public struct NET_DVR_DEVICEINFO_V30
    {
        public byte byStartChan;
    }

    public struct NET_DVR_PREVIEWINFO
    {
        public IntPtr hPlayWnd;
        public int lChannel;
        public uint dwStreamType;
        public uint dwLinkMode;
        public bool bBlocked;
        public uint dwDisplayBufNum;
    }

    public delegate void REALDATACALLBACK(int lRealHandle, uint dwDataType, IntPtr pBuffer, uint dwBufSize, IntPtr pUser);

    /// <summary>Error codes for NET_DVR_GetLastError.</summary>
    public const uint NET_DVR_NOERROR = 0;
    public const uint NET_DVR_NETWORK_FAIL_CONNECT = 7;
    public const uint NET_DVR_INVALID_USERID = 47;

    private static readonly Dictionary<int, TcpClient> str_Users = new Dictionary<int, TcpClient>();
    private static readonly Dictionary<int, IntPtr> str_Plays = new Dictionary<int, IntPtr>();
    private static int str_NextID = 0;
    private static uint str_LastError = NET_DVR_NOERROR;

    public static bool NET_DVR_Init()
    {
        return true;
    }

    public static uint NET_DVR_GetLastError()
    {
        return str_LastError;
    }

    /// <summary>
    /// User name and password are ignored here, and only byStartChan is filled; the real SDK
    /// authenticates with the device and reports its details.
    /// </summary>
    public static int NET_DVR_Login_V30(string sDVRIP, int wDVRPort, string sUserName, string sPassword, ref NET_DVR_DEVICEINFO_V30 lpDeviceInfo)
    {
        TcpClient client = DeviceLink.Connect(sDVRIP, wDVRPort);
        if (client == null)
        {
            str_LastError = NET_DVR_NETWORK_FAIL_CONNECT;
            return -1;
        }
        lpDeviceInfo.byStartChan = 1;
        str_Users[str_NextID] = client;
        str_LastError = NET_DVR_NOERROR;
        return str_NextID++;
    }

    /// <summary>
    /// The data callback is never invoked in this stub, unlike the SDK, which passes stream data to
    /// a callback it is given.
    /// </summary>
    public static int NET_DVR_RealPlay_V40(int iUserID, ref NET_DVR_PREVIEWINFO lpPreviewInfo, REALDATACALLBACK fRealDataCallBack_V30, int pUser)
    {
        TcpClient client;
        if (!str_Users.TryGetValue(iUserID, out client))
        {
            str_LastError = NET_DVR_INVALID_USERID;
            return -1;
        }
        DeviceLink.Show(lpPreviewInfo.hPlayWnd, "Hikvision " + client.Client.RemoteEndPoint + "\nChannel " + lpPreviewInfo.lChannel);
        str_Plays[str_NextID] = lpPreviewInfo.hPlayWnd;
        str_LastError = NET_DVR_NOERROR;
        return str_NextID++;
    }

    public static bool NET_DVR_StopRealPlay(int iRealHandle)
    {
        IntPtr window;
        if (!str_Plays.TryGetValue(iRealHandle, out window))
        {
            str_LastError = NET_DVR_INVALID_USERID;
            return false;
        }
        DeviceLink.Show(window, null);
        str_Plays.Remove(iRealHandle);
        return true;
    }

    public static bool NET_DVR_Logout(int iUserID)
    {
        TcpClient client;
        if (!str_Users.TryGetValue(iUserID, out client))
        {
            str_LastError = NET_DVR_INVALID_USERID;
            return false;
        }
        client.Close();
        str_Users.Remove(iUserID);
        return true;
    }
}
