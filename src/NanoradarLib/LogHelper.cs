/*
 * Appends one timestamped line per call to Log.txt in the program folder, adding the exception
 * text when one is given.
 */
using System;
using System.IO;

namespace NanoradarLib
{
    /// <summary>
    /// Appends errors to Log.txt beside the program.
    /// </summary>
    public class LogHelper
    {
        public static void Error(string message, Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + (ex == null ? string.Empty : " " + ex) + Environment.NewLine);
        }
    }
}
