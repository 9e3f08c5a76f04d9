// Replacement for the maker's device library (DevOpt): the WiFi link, UDP to the address and port in the settings.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DevOpt
{
    public static class UdpRecSend
    {
        public delegate void OffLine(string key);

        /// <summary>The device stopped answering the online tests.</summary>
        public static event OffLine DevOffLine;

        static UdpClient _client;
        static volatile bool _wait = true;
        static volatile bool _run;

        public static void SendThStart()
        {
            _run = true;
            new Thread(SendLoop) { IsBackground = true }.Start();
        }

        /// <summary>true pauses the link, false makes it the active one.</summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }

        public static void SendThClose()
        {
            _run = false;
        }

        public static void CloseAll()
        {
            ClearClient();
        }

        /// <summary>Drops the socket; the next frame opens a new one with the current settings.</summary>
        public static void ClearClient()
        {
            UdpClient c = _client;
            _client = null;
            if (c != null)
                c.Close();
        }

        static void SendLoop()
        {
            while (_run)
            {
                string key = null;
                DataFrame f = _wait ? null : DataSend.Next(out key);
                if (f == null)
                {
                    Thread.Sleep(10);
                    continue;
                }
                try
                {
                    if (DataSend.Lost(f, key))
                    {
                        DevOffLine?.Invoke(key);
                        continue;
                    }
                    byte[] b = f.ToBytes();
                    Client().Send(b, b.Length, CSysMess.SystemSet.DevIp, CSysMess.SystemSet.DevPort);
                }
                catch (Exception)
                {
                    // no route, or the program is closing: the online tests find a device gone
                }
            }
        }

        static UdpClient Client()
        {
            if (_client == null)
            {
                UdpClient c = new UdpClient(0);
                _client = c;
                new Thread(() => ReceiveLoop(c)) { IsBackground = true }.Start();
            }
            return _client;
        }

        static void ReceiveLoop(UdpClient c)
        {
            IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    DataReceive.Receive(DataSend.Key, new List<byte>(c.Receive(ref ep)));
                }
                catch (Exception)
                {
                    // closed (ClearClient), or a bad answer: keep listening while this socket is in use
                    if (_client != c)
                        return;
                }
            }
        }
    }
}
