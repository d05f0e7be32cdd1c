/*
 * Declares a delegate type whose handlers take one Serial_DataProces argument.
 */
using System.IO.Ports;
using System.Windows;
using NanoradarLib;

namespace Tachometer
{
    public delegate void DataReceivedEventHandler(Serial_DataProces e);
}
