/*
 * Keeps the plot state for radar targets: fixed 999-slot arrays of positions and label text
 * indexed by each target's Num, and a trail of past positions. Set writes one target's position
 * and label and appends it to the trail. The trail is copied into _HX and _HY, and every array is
 * wiped whenever the trail passes the configured ClearPoint. SetNull empties one slot, and Clear
 * resets everything.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using NanoradarLib;

namespace Tachometer
{
    public class TargetInfo
    {
        //存储当前接收的目标信息  
        public struct RadarPktValid_T
        {
            public ushort ID;
            /// <summary>
            /// When marshalled, Param is laid out inline as exactly eight bytes; the receivers fill
            /// it from frame bytes 4 to 11.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public Byte[] Param;
        }

        //Target unit data format
        public struct RadarTargetInfoStruct
        {
            public int ID;

            /// <summary>
            /// Slot index into the plot arrays; Set and SetNull need it in 0..998.
            /// </summary>
            public int Num;

            public int Type;

            public double Range;

            public double Angle;

            public double Velocity;

            public double XAxis;

            public double YAxis;

            public double RCS;

            public string SaveTime;

            public string RadarAdd;

            public string RadarType;
        }

        //目标容器  
        public double[] _X;
        public double[] _Y;
        public string[] _PlotText;

        public double[] _HX;
        public double[] _HY;

        public int _numMax;
        List<double> str_XHlist = new List<double>();
        List<double> str_YHlist = new List<double>();
       
        public TargetInfo()
        {
            // All five arrays share this length, so every slot index must be below 999.
            _numMax = 999;
            _X = new double[_numMax];
            _Y = new double[_numMax];
            _HX = new double[_numMax];
            _HY = new double[_numMax];

            _PlotText = new string[_numMax];
        }

        //清除指点目标数据
        public void SetNull(ref RadarTargetInfoStruct tar)
        {
            // Marks the slot with -1 rather than zero, unlike Clear; the trail is left untouched.
            _X[tar.Num] = -1; _Y[tar.Num] = -1;
            _PlotText[tar.Num] = string.Empty;
        }

        //设置目标  
        public void Set(ref RadarTargetInfoStruct tar)
        {
            // Any failure, such as a Num outside 0..998 or a non-numeric ClearPoint, is swallowed,
            // and steps already done stay done.
            try
            {
                _X[tar.Num] = tar.XAxis;
                _Y[tar.Num] = tar.YAxis;
              
                // Each part is added only when its UserInfo option equals "Checked"; with only
                // range on, ID 3 at 4.5 m gives "ID=3 R= 4.50m ".
                string msg = "ID=" + tar.ID.ToString() + " ";
                string angle = "A=" + tar.Angle.ToString("f2") + "° ";
                string range = "R= " + tar.Range.ToString("f2") + "m ";
                string vel = "V= " + tar.Velocity.ToString("f2") + "m/s ";
                string rcs = "Type= " + tar.Type.ToString() + " ";
                if (UserInfo.GetInstance().Angle.Equals("Checked"))
                {
                    msg += angle;
                }
                if (UserInfo.GetInstance().Rang.Equals("Checked"))
                {
                    msg += range;
                }
                if (UserInfo.GetInstance().Ver.Equals("Checked"))
                {
                    msg += vel;
                }
                if (UserInfo.GetInstance().Rcs.Equals("Checked"))
                {
                    msg += rcs;
                }
                _PlotText[tar.Num] = msg;

                //显示尾迹
                str_XHlist.Add(tar.XAxis);
                str_YHlist.Add(tar.YAxis);
                // Parsed on every call; with 50, the 51st point drops the oldest 50 and leaves
                // one, then wipes all arrays, including the position and label just written.
                int clearPoint = int.Parse(ConfigXML.GetKeyString("ClearPoint", "50"));
                if (str_XHlist.Count > clearPoint)
                {
                    str_XHlist.RemoveRange(0,clearPoint);
                    str_YHlist.RemoveRange(0,clearPoint);
                    Array.Clear(_X, 0, _X.Length);
                    Array.Clear(_Y, 0, _Y.Length);
                    Array.Clear(_PlotText, 0, _PlotText.Length);
                    Array.Clear(_HX, 0, _HX.Length);
                    Array.Clear(_HY, 0, _HY.Length);
  
                }
                // Copies from index 0, and the trail never exceeds ClearPoint entries, so it fits
                // while ClearPoint is at most 999.
                str_XHlist.CopyTo(_HX);
                str_YHlist.CopyTo(_HY);
            }
            catch (Exception)
            {

            }
            
        }

        /// <summary>
        /// clear
        /// </summary>
        public void Clear()
        {
            if (str_XHlist.Count > 0 && str_XHlist != null)
            {
                str_XHlist.Clear();
            }
            if (str_YHlist.Count > 0 && str_YHlist != null)
            {
                str_YHlist.Clear();
            }
            Array.Clear(_X, 0, _X.Length);
            Array.Clear(_Y, 0, _Y.Length);
            Array.Clear(_PlotText, 0, _PlotText.Length);
            Array.Clear(_HX, 0, _HX.Length);
            Array.Clear(_HY, 0, _HY.Length);
        }      
    }
}
