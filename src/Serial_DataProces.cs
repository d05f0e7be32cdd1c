/*
 * Event argument that carries one decoded radar packet from a receiver to its subscribers.
 */
using System;

namespace Tachometer
{
    public class Serial_DataProces : EventArgs
    {
        public TargetInfo.RadarPktValid_T DataReceived;

        public Serial_DataProces(TargetInfo.RadarPktValid_T m_DataReceived)
        {
            this.DataReceived = m_DataReceived;
        }
    }
}
