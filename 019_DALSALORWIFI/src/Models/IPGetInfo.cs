/*
 * Request body that checkAlarmStatus serializes to JSON, with Command READ, an empty CommandText,
 * and Index and MAC taken from the device.
 */
using System;
using System.Collections.Generic;

namespace DALSALOR.WIFI.Models
{
    public class IPGetInfo
    {
        public int Index { get; set; }
        public string IP { get; set; }
        public string MAC { get; set; }
        public string Command { get; set; }
        public List<byte> CommandText { get; set; }
        public string User { get; set; }
        public IPGetInfo()
        {
        }
    }
}
