// Replacement for the maker's device library (DevOpt): the send queues, shared by the UDP and USB links.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevOpt
{
    public static class DataSend
    {
        /// <summary>Send queue of each device, keyed by its row guid.</summary>
        public static Dictionary<string, Queue<DataFrame>> DevFrameList = new Dictionary<string, Queue<DataFrame>>();

        /// <summary>Guid of the device the last frame went to; answers are its.</summary>
        internal static string Key;
        static DateTime _waitEnd;
        static int _tests;

        /// <summary>Next frame to send (null while none, or while a frame sent with its wait flag is unanswered, up to 1 s).</summary>
        internal static DataFrame Next(out string key)
        {
            key = null;
            if (DateTime.Now < _waitEnd)
                return null;
            try
            {
                foreach (KeyValuePair<string, Queue<DataFrame>> kv in DevFrameList.ToArray())
                {
                    lock (kv.Value)
                    {
                        if (kv.Value.Count == 0)
                            continue;
                        DataFrame f = kv.Value.Dequeue();
                        key = Key = kv.Key;
                        if (f.Wait)
                            _waitEnd = DateTime.Now.AddSeconds(1);
                        return f;
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // the list changed meanwhile: try again next time
            }
            return null;
        }

        /// <summary>True (and the device set offline) when the frame is an online test and the last 3 went unanswered.</summary>
        internal static bool Lost(DataFrame f, string key)
        {
            if (f.Cmd != 0x1A || ++_tests <= 3)
                return false;
            _tests = 0;
            DataReceive.Mess(key).Online = false;
            return true;
        }

        internal static void Answered()
        {
            _waitEnd = DateTime.MinValue;
            _tests = 0;
        }
    }
}
