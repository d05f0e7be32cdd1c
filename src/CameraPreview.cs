/*
 * Wraps a network camera SDK session so a live stream shows in a window. The public Preview
 * initialises the SDK, logs in to the device and starts real play into the given window handle,
 * and Stop undoes both steps. The login handle m_lUserID and the play handle m_lRealHandle are
 * shared state in which -1 means none. Login and the private Preview return early when their
 * handle is already set, so repeated calls reuse the running session. Stop works on the handles it
 * is given, which callers can read from the two public fields, and stops the stream before it logs
 * out.
 */
using NanoradarLib;
using System;

namespace Tachometer
{
    public class CameraPreview: IDisposable
    {
        /// <summary>
        /// Connection settings read by the public Preview and handed unchanged to Login.
        /// </summary>
        public struct DataInput
        {
            public string UserName;
            public string UserPassword;
            public string UserIP;
            public int UserPort;
        }
        //摄像头句柄
        public Int32 m_lUserID = -1;
        //预览句柄
        public Int32 m_lRealHandle = -1;
        //设置：通道数
        private Int32 iChannelNum = -1;
        //设置：是否已经初始化
        private bool m_bInitSDK = false;
        /// <summary>
        /// 初始化方法
        /// </summary>
        private void Init()
        {
            // Runs on each public Preview call that finds no stream running, so the SDK initialise
            // call can repeat within one session.
            m_bInitSDK = CHCNetSDK.NET_DVR_Init();
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private bool Login(string ip, int port, string username, string password)
        {
            try
            {
                // A held login is reused without comparing ip or credentials, so reaching a
                // different device needs a logout first.
                if (m_lUserID >= 0)
                {
                    return true;
                }

                CHCNetSDK.NET_DVR_DEVICEINFO_V30 DeviceInfo = new CHCNetSDK.NET_DVR_DEVICEINFO_V30();
                // On failure the negative result stays in m_lUserID, so the next call passes the
                // check above and tries to log in again.
                m_lUserID = CHCNetSDK.NET_DVR_Login_V30(ip, port, username, password, ref DeviceInfo);
                if (m_lUserID < 0)
                {
                    return false;
                }
                    // Keeps the device's start channel number from the login info.
                    iChannelNum = DeviceInfo.byStartChan;
                    System.Diagnostics.Trace.WriteLine("登录成功。。。。。。。。。。。。" + m_lUserID.ToString());
                    return true;
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 登出
        /// </summary>
        /// <param name="userID"></param>
        /// <returns></returns>
        private bool Logout(int userID)
        {
            try
            {
                //注销用户
                if (!CHCNetSDK.NET_DVR_Logout(userID))
                {
                    return false;
                }
                // Reset only after the SDK confirms the logout, so a failed logout leaves the old
                // handle in place.
                m_lUserID = -1;
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        private bool Preview(IntPtr handle)
        {
            try
            {
                // An existing play handle means the window already shows the stream, so no second
                // stream is opened.
                if (m_lRealHandle >= 0)
                {
                    return true;
                }
                //创建预览参数实体
                CHCNetSDK.NET_DVR_PREVIEWINFO lpPreviewInfo = new CHCNetSDK.NET_DVR_PREVIEWINFO();
                //预览视频的窗口句柄，为IntPtr对象
                lpPreviewInfo.hPlayWnd = handle;
                //预览的通道号
                lpPreviewInfo.lChannel = 1;
                //0- 主码流，1-子码流，2-码流3，3-码流4，以此类推
                lpPreviewInfo.dwStreamType = 1;
               
                //0- TCP 方式，1- UDP 方式，2- 多播方式，3- RTP 方式，4- RTP/RTSP，5- RSTP/HTTP
                lpPreviewInfo.dwLinkMode = 0;
                //0-不阻塞取流，1-阻塞取流
                lpPreviewInfo.bBlocked = true;
                //播放库显示缓冲区最大帧数
                lpPreviewInfo.dwDisplayBufNum = 15;
                // Uses the session held in m_lUserID, so this must follow a successful Login; a
                // negative result is kept, so the next call tries again.
                m_lRealHandle = CHCNetSDK.NET_DVR_RealPlay_V40(m_lUserID, ref lpPreviewInfo, null, 0);

                if (m_lRealHandle < 0)
                {
                    // This failure path writes to the console, while the other paths use Trace.
                    Console.WriteLine("NET_DVR_RealPlay_V40 failed, error code= " + CHCNetSDK.NET_DVR_GetLastError());

                    return false;
                }

                return true;
            }
            catch(System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }
        public bool StopPreview(int lRealHandle)
        {
            try
            {
                //停止预览 
                if (!CHCNetSDK.NET_DVR_StopRealPlay(lRealHandle))
                {
                    System.Diagnostics.Trace.WriteLine("停止预览失败 + error code= " + CHCNetSDK.NET_DVR_GetLastError());
                    return false;
                }
                // Clears the field on success even when lRealHandle was not the handle stored in
                // it.
                m_lRealHandle = -1;
                System.Diagnostics.Trace.WriteLine("停止预览成功");
                return true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// 外部调用：预览
        /// </summary>
        /// <param name="dp"></param>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool Preview(DataInput dp, IntPtr handle)
        {
            // A session without a running preview goes on, so the preview starts again on the
            // same login.
            if (m_lRealHandle >= 0)//已经预览
                return true;
            // Login and then the private Preview follow, and either failure returns false.
            Init();
            //登录用户

            if (!Login(dp.UserIP, dp.UserPort, dp.UserName, dp.UserPassword))
            {
                System.Diagnostics.Trace.WriteLine(dp.UserIP + "登录失败" + "error code= " + CHCNetSDK.NET_DVR_GetLastError());
                return false;
            }

            //开始预览
            if(!Preview(handle))
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// Each handle is skipped when negative, the not-set value, and the stream is stopped
        /// before logout; the results of both steps are ignored.
        /// </summary>
        public void Stop(int str_userID, int lReal)
        {
            if (lReal >= 0)//停止预览
            {
                StopPreview(lReal);
            }
            if (str_userID >= 0)
            {
                Logout(str_userID);//登出
            }
        }

        /// <summary>
        /// Releases nothing, so Stop must be called to end the stream and the session.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
