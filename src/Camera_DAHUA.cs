/*
 * Connects to a network camera through NetSDKCS and starts its live stream in a window in one
 * static call. Login initialises the SDK, logs in over TCP and then calls RealStart; if the stream
 * cannot start it logs out again, so a non-zero result always means a session with a started
 * stream. Any failure returns IntPtr.Zero, and errors are written through LogHelper rather than
 * thrown. Logout ends the session for an ID that Login returned.
 */
using NanoradarLib;
using System;

namespace Tachometer
{
    public class Camera_DAHUA : IDisposable
    {
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public UInt16 UserPort;
        }

        private int channelNum = 0;
        private int m_SelectedLayoutNumber = 0;
        /// <summary>
        /// Static delegates passed to every StartRealPlay call.
        /// </summary>
        private static NetSDKCS.fRealDataCallBackEx m_RealDataCallBack;
        private static NetSDKCS.fRealPlayDisConnectCallBack m_RealPlayDisConnectCallBack;

        static void Init()
        {
            // Called by every Login, so the SDK is initialised again for each connection.
            NetSDKCS.NETClient.Init(null, IntPtr.Zero, null);
        }

        public void Dispose()
        {
        }
        /// <summary>
        /// 登录
        /// </summary>
        public static IntPtr Login(DataInput dp,IntPtr handle)
        {
            IntPtr lID = IntPtr.Zero;
            NetSDKCS.NET_DEVICEINFO_Ex device_info = new NetSDKCS.NET_DEVICEINFO_Ex();
            try
            {
                //初始化SDK
                Init();
                lID = NetSDKCS.NETClient.Login(dp.UserIP, dp.UserPort, dp.UserName, dp.UserPassword, NetSDKCS.EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref device_info);
                // A zero ID is the SDK's failure value, and it is also what this method returns on
                // every failure.
                if (lID == IntPtr.Zero)
                {
                    LogHelper.Error("大华摄像头登录失败",null);
                    return IntPtr.Zero;
                }

                // When the stream fails to start, the session is logged out and the caller gets
                // IntPtr.Zero.
                if (!RealStart(lID,handle))
                {
                    NetSDKCS.NETClient.Logout(lID);
                    LogHelper.Error("大华摄像头开启失败",null);
                    return IntPtr.Zero;
                }
                return lID;
            }
            catch (Exception ex_wrong)
            {
                // Both branches log only the message text.
                if (ex_wrong is NetSDKCS.NETClientExcetion)
                {
                    LogHelper.Error((ex_wrong as NetSDKCS.NETClientExcetion).Message, null);
                }
                else
                {
                    LogHelper.Error(ex_wrong.Message, null);
                }

                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// 摄像头实时视频开始
        /// </summary>
        /// <param name="loginID"></param>
        /// <param name="handle"></param>
        /// <returns></returns>
        private static bool RealStart(IntPtr loginID, IntPtr handle)
        {
            try
            {
                // Starts channel 0 into the window handle; only whether the returned handle is
                // non-zero goes back to Login, not the handle itself.
                IntPtr lRealHandle = NetSDKCS.NETClient.StartRealPlay(loginID, 0, handle, NetSDKCS.EM_RealPlayType.Realplay, m_RealDataCallBack, m_RealPlayDisConnectCallBack, IntPtr.Zero, 3000);
                if (lRealHandle == IntPtr.Zero)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed start, and Login then logs out.
                return false;
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public static void Logout(IntPtr loginID)
        {
            try
            {
                // IntPtr.Zero, the failure value from Login, is skipped, so a failed Login result
                // can be passed here without a call to the SDK.
                if (loginID != IntPtr.Zero)
                {
                    NetSDKCS.NETClient.Logout(loginID);
                }
            }
            catch (Exception ex)
            {
                if (ex is NetSDKCS.NETClientExcetion)
                {
                    LogHelper.Error((ex as NetSDKCS.NETClientExcetion).Message, null);
                }
                else
                {
                    LogHelper.Error(ex.Message, null);
                }
            }
        }
    }
}
