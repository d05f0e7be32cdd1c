// Part of the camera SDK stand-ins: what both the Hikvision and the Dahua stand-in do with a
// camera, which is a device and is not rebuilt: reach its address over TCP, and show which camera
// plays in the window the caller hands in.
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;

internal static class DeviceLink
{
    /// <summary>
    /// A TCP connection to the camera, or null when none opens within two seconds.
    /// </summary>
    public static TcpClient Connect(string ip, int port)
    {
        TcpClient client = new TcpClient();
        try
        {
            if (client.ConnectAsync(ip, port).Wait(2000))
            {
                return client;
            }
        }
        catch (Exception)
        {
        }
        client.Close();
        return null;
    }

    /// <summary>
    /// Shows text in the window of handle, or empties it when text is null.
    /// </summary>
    public static void Show(IntPtr handle, string text)
    {
        Control window = Control.FromHandle(handle);
        if (window == null)
        {
            return;
        }
        Image old = window.BackgroundImage;
        window.BackgroundImage = null;
        old?.Dispose();
        if (text == null)
        {
            return;
        }
        Bitmap bmp = new Bitmap(Math.Max(window.Width, 1), Math.Max(window.Height, 1));
        using (Graphics g = Graphics.FromImage(bmp))
        {
            g.Clear(Color.Black);
            g.DrawString(text, new Font(FontFamily.GenericSansSerif, 14F), Brushes.White, 10, 10);
        }
        window.BackgroundImage = bmp;
    }
}
