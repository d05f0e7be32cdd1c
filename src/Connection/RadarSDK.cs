/*
 * Declares, as static methods, functions exported by two native upgrade libraries, and turns an
 * upgrade result code into a localized message. Every native call is given a port name and a baud
 * rate. The DSP28335 library entries take char arrays, while the STM32F3XX entry takes byte
 * arrays. UpdateError stores its message in a shared static field before returning it.
 */
using System;
using System.Runtime.InteropServices;
using NanoradarLib;

namespace Tachometer.Connection
{
    class RadarSDK
    {
        /// <summary>
        /// Holds the last message built by UpdateError; it is static, so all callers share it and
        /// each call overwrites it.
        /// </summary>
        private static string str_Info = string.Empty;

        /// <summary>
        /// The trailing '\0' is part of the string, so a char array made from it ends in a zero
        /// character.
        /// </summary>
        public static string str_Key = "<UPGRADE_KEY>\0";

        /// <summary>
        /// Cdecl means the caller pops the arguments; it must match how the DLL exports these
        /// functions, or the stack is unbalanced after each call.
        /// </summary>
        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int upgraded_online_file(
            char[] comName,
            int comBaud,
            char[] passwd,
            char[] fileName
            );

        /// <summary>
        /// Takes the same arguments as upgraded_online_file plus a trailing bool flag that is
        /// passed straight to the native side.
        /// </summary>
        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int upgraded_online_file_new(
            char[] comName,
            int comBaud,
            char[] passwd,
            char[] fileName,
            bool isNew
            );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int stop_sample_api(
        char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int enter_update_api(
            char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int send_csm_api(
            char[] comName,
            int comBaud,
            char[] passwd
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int erase_flash_api(
            char[] comName,
            int comBaud,
            int sector
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int send_app_api(
            char[] comName,
            int comBaud,
            char[] fileName
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int start_update_api(
            char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_version_api(
            char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_user_api(
            char[] comName,
            int comBaud
        );

        /// <summary>
        /// Pack = 1 with an 8-byte inline array makes the returned struct 12 bytes: a 4-byte int
        /// then 8 bytes, with no padding. The array is a fixed buffer, so the struct is blittable
        /// and P/Invoke can return it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public unsafe struct VER_TYPE
        {
            public int version;
            public fixed byte str[8];
        }

        /// <summary>
        /// Returns the struct by value, which is why VER_TYPE must stay blittable; its fields must
        /// keep matching the 12-byte layout the native side returns.
        /// </summary>
        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern VER_TYPE read_version_user_api(
            char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_radar_type_api(
            char[] comName,
            int comBaud
        );

        [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_mcu_type_api(
            char[] comName,
            int comBaud
        );

            [DllImport("DSP28335_Upgrade_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_hw_version_api(
            char[] comName,
            int comBaud
        );

        /// <summary>
        /// Unlike the DSP28335 entries, this takes byte arrays, so the caller picks the text
        /// encoding of the port name, password and file name itself.
        /// </summary>
        [DllImport("STM32F3XX_Upgrded_Online.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int stm32f3xx_upgrade_file(
            byte[] comName,
            int comBaud,
            byte[] passwd,
            byte[] fileName
        );

        /// <summary>
        /// Writes the raw code to the console, then maps it: 0 gives MsgInfo/Msg14, and any other
        /// value (for example -2 or 5) falls to default and gives Msg15.
        /// </summary>
        public static string UpdateError(int upgraded)
        {
            Console.WriteLine("错误码：" + upgraded);

            switch (upgraded)
            {
                case 0:

                    str_Info = MultiLanguage.LanguageText("MsgInfo", "Msg14");

                    break;
                default:

                    str_Info = MultiLanguage.LanguageText("MsgInfo", "Msg15");

                    break;
            }
            return str_Info;
        }
    }
}
