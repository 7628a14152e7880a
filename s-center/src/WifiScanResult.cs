/*
 * Parses one comma-separated Wi-Fi scan result line into typed properties, consuming it from left
 * to right. The constructor strips a trailing CRLF, then each NextString or NextInt call cuts one
 * field off the front of the same string passed by ref. The order of those calls must therefore
 * match the field order of the line.
 */
using System;

namespace welranix.s_center
{
    public class WifiScanResult
    {
        public WifiScanResult(string result)
        {
            if (result.EndsWith("\r\n"))
            {
                result = result.Remove(result.Length - 2);
            }
            Bssid = NextString(ref result);
            // Only the exact field value "2" counts as ad hoc; any other value, including an empty
            // field, gives false.
            IsAdHoc = NextString(ref result).Equals("2");
            Ssid = NextString(ref result);
            Channel = NextInt(ref result);
            Rssi = NextInt(ref result);
            AuthenticationSuites = NextInt(ref result);
            UnicastCiphers = NextInt(ref result);
            GroupCiphers = NextInt(ref result);
            RsnCapabilities = NextInt(ref result);
            CountryCode = NextString(ref result);
            MobilityDomainName = NextInt(ref result);
        }
        public string Ssid { get; private set; }
        public string Bssid { get; private set; }
        public int Channel { get; private set; }
        public bool IsAdHoc { get; private set; }
        public int AuthenticationSuites { get; private set; }
        public int UnicastCiphers { get; private set; }
        public int GroupCiphers { get; private set; }
        public int RsnCapabilities { get; private set; }
        public string CountryCode { get; private set; }
        public int MobilityDomainName { get; private set; }
        public int Rssi { get; private set; }
        public override string ToString()
        {
            string s = IsAdHoc ? " (Ad-Hoc)" : "";
            // Gives, for example, "Home" (Ad-Hoc), Channel:6, RSSI:-48dBm, 2,4,4, followed by the
            // BSSID.
            return string.Format("\"{0}\"{1}, Channel:{2}, RSSI:{3}dBm, {4},{5},{6}, {7}", Ssid, s, Channel, Rssi, AuthenticationSuites, UnicastCiphers, GroupCiphers, Bssid);
        }
        private string NextString(ref string of)
        {
            // Once the line is used up, every remaining field comes back empty, so a short line
            // leaves later properties as "" or 0.
            if (string.IsNullOrEmpty(of)) { return ""; }
            int index = 0;
            while (index < of.Length && of[index] != ',')
            {
                // A comma inside quotes must not end the field, so the scan jumps to the closing
                // quote; a backslash skips itself and the character after it.
                if (of[index] == '\"')
                {
                    index++; //start after '"'
                    while (of[index] != '\"')
                    {
                        index++;
                        if (of[index] == '\\') { index += 2; }
                    }
                }
                index++;
            }

            string ret = "";
            // For the input "Home",6 (with quotes) the scan stops at index 6, so ret becomes the
            // quoted "Home", of becomes "6", and the quotes are stripped below.
            if (index == 0) // empty string, remove , and return
            {
                of = of.Substring(1);
            }
            else if (index == of.Length) // last element
            {
                ret = of;
                of = "";
            }
            else
            {
                ret = of.Remove(index);
                of = of.Substring(index + 1);
            }
            if (ret.StartsWith("\""))
            {
                ret = ret.Substring(1, ret.Length - 2);
            }
            return ret;
        }
        private int NextInt(ref string of)
        {
            try
            {
                // Returns 0 for an empty or non-numeric field, so a missing value and a real 0
                // look the same.
                return int.Parse(NextString(ref of));
            }
            catch
            {
                return 0;
            }
        }
    }
}
