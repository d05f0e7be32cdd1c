using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the program's settings are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tachometer.Tests
{
    static class Helpers
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>
        /// Pumps the UI thread until done holds or five seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// A radar frame: AA AA idLo idHi p0..p7 55 55.
        /// </summary>
        public static byte[] Frame(int id, params byte[] param)
        {
            byte[] frame = new byte[14];
            frame[0] = frame[1] = 0xAA;
            frame[2] = (byte)(id & 0xFF);
            frame[3] = (byte)(id >> 8);
            Array.Copy(param, 0, frame, 4, param.Length);
            frame[12] = frame[13] = 0x55;
            return frame;
        }
    }
}
