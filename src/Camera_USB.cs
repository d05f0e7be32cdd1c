/*
 * Lists local DirectShow video input devices in a combo box and plays a chosen one in an AForge
 * VideoSourcePlayer. SetUSBCamera must run first, since it fills the device collection that
 * OpenUsbVideo indexes, and CloseUsbVideo stops the player. Errors in all three are swallowed
 * without logging.
 */
using System;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using AForge.Controls;

namespace Tachometer
{
    public class Camera_USB : IDisposable
    {

           private FilterInfoCollection videoDevices =null;
           private VideoCaptureDevice videoSource = null;

           public int VideoCompare = 0;//用于比较下拉框大小，不需要重新获取，加快加载速度
           public void SetUSBCamera(ComboBox cbb)
           {
               try
               {
                   int cbbCount = this.VideoCompare;
                   // RemoveAt shifts later items down, so the loop keeps removing at the same
                   // index: with VideoCompare 2 and 5 items, it leaves the first 2.
                   for (int i = cbbCount; i < cbb.Items.Count; ) { cbb.Items.RemoveAt(i); }
                   videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                   foreach (FilterInfo device in videoDevices)
                   {
                       cbb.Items.Add(device.Name);
                   }

               }
               catch
               {
               }
           }
           public void OpenUsbVideo(int index,VideoSourcePlayer vsp)
           {
               try
               {
                   // index counts into videoDevices from zero, while the combo box lists the
                   // devices after its first VideoCompare entries.
                   videoSource = new VideoCaptureDevice(videoDevices[index].MonikerString);
                   // The device's first capability gives the resolution; index is the device's
                   // place in the list, not one of its capabilities.
                   videoSource.VideoResolution = videoSource.VideoCapabilities[0];
                   vsp.VideoSource = videoSource;
                   vsp.Start();
               }
               catch
               {
               }
           }
           public void CloseUsbVideo(VideoSourcePlayer vsp,bool IsConnect)
           {
               try
               {
                   vsp.SignalToStop();
                   // Blocks until the player has stopped, so the device is no longer in use when
                   // the reference is dropped.
                   vsp.WaitForStop();
                   // With IsConnect true the device object is kept.
                   if (!IsConnect)
                   videoSource = null;
               }
               catch
               {
               }
           }
           public void Dispose()
           {
           }
    }
}
