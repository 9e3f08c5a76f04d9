// Replacement for the maker's device library (DevOpt): the USB link, a HID device (HidSharp) found by the
// vendor and product id in the settings. Frames go out split into output reports (report id 0).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using HidSharp;

namespace DevOpt
{
    /// <summary>The open HID device; SpecifiedDevice is null while none is found.</summary>
    public class UsbHidPort
    {
        public HidDevice SpecifiedDevice;
        internal HidStream Stream;
    }

    public static class UsbDataSend
    {
        public delegate void OffLine(string key);
        public delegate void Reconnect(string key);

        /// <summary>The device stopped answering or was unplugged.</summary>
        public static event OffLine DevOffLine;
        /// <summary>The device was plugged in again.</summary>
        public static event Reconnect DevReconnect;

        public static Thread SendThd;
        public static UsbHidPort UsbPort;

        static volatile bool _wait = true;

        public static void SendThreadStart()
        {
            SendThd = new Thread(SendLoop);
            SendThd.Start();
            try
            {
                DeviceList.Local.Changed += (s, e) =>
                {
                    if (UsbPort != null && UsbPort.SpecifiedDevice != null || DataSend.Key == null)
                        return;
                    USBConect();
                    if (UsbPort.SpecifiedDevice != null)
                        DevReconnect?.Invoke(DataSend.Key);
                };
            }
            catch (Exception)
            {
                // no HID support on this system
            }
        }

        /// <summary>true pauses the link, false makes it the active one.</summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }

        /// <summary>Opens the device with the settings' vendor and product id, if there is one.</summary>
        public static void USBConect()
        {
            UsbHidPort p = new UsbHidPort();
            try
            {
                HidDevice dev = DeviceList.Local.GetHidDeviceOrNull(CSysMess.SystemSet.UsbVid, CSysMess.SystemSet.UsbPid);
                if (dev != null && dev.TryOpen(out p.Stream))
                {
                    p.Stream.ReadTimeout = Timeout.Infinite;
                    p.SpecifiedDevice = dev;
                    new Thread(() => ReceiveLoop(p)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // no HID support on this system
            }
            UsbPort = p;
        }

        public static void CloseUSB()
        {
            UsbHidPort p = UsbPort;
            UsbPort = null;
            if (p != null && p.Stream != null)
                p.Stream.Dispose();
        }

        static void SendLoop()
        {
            while (true)
            {
                string key = null;
                UsbHidPort p = UsbPort;
                // Without a device the frames stay queued for the link that has one.
                DataFrame f = _wait || p == null || p.SpecifiedDevice == null ? null : DataSend.Next(out key);
                if (f == null)
                {
                    Thread.Sleep(10);
                    continue;
                }
                try
                {
                    if (DataSend.Lost(f, key))
                        DevOffLine?.Invoke(key);
                    else
                    {
                        byte[] b = f.ToBytes();
                        int n = p.SpecifiedDevice.GetMaxOutputReportLength();
                        for (int i = 0; i < b.Length; i += n - 1)
                        {
                            byte[] r = new byte[n];
                            Array.Copy(b, i, r, 1, Math.Min(n - 1, b.Length - i));
                            p.Stream.Write(r);
                        }
                    }
                }
                catch (Exception)
                {
                    Drop(p);
                }
            }
        }

        static void ReceiveLoop(UsbHidPort p)
        {
            List<byte> buf = new List<byte>();
            byte[] r = new byte[p.SpecifiedDevice.GetMaxInputReportLength()];
            while (true)
            {
                try
                {
                    int n = p.Stream.Read(r, 0, r.Length);
                    buf.AddRange(r.Skip(1).Take(n - 1));
                }
                catch (Exception)
                {
                    Drop(p);
                    return;
                }
                try
                {
                    DataReceive.Receive(DataSend.Key, buf);
                }
                catch (Exception)
                {
                    buf.Clear();
                }
            }
        }

        /// <summary>The device is gone (unplugged): forget it and, while this link is active, report it offline.</summary>
        static void Drop(UsbHidPort p)
        {
            if (p == null || p.Stream == null || UsbPort != p)
                return;
            UsbPort = null;
            p.Stream.Dispose();
            string key = DataSend.Key;
            if (_wait || key == null)
                return;
            DataReceive.Mess(key).Online = false;
            DevOffLine?.Invoke(key);
        }
    }
}
