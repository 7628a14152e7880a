/*
 * Holds module time settings: a current time value, an NTP client mode and a fixed array of five
 * NTP server entries. The constructor fills every slot, so NtpServers never yields null entries,
 * and callers edit those entries in place through the returned array.
 */
namespace welranix.s_center
{
    public class ModuleTime
    {
        private NtpServerSettings[] servers;

        public ModuleTime()
        {
            servers = new NtpServerSettings[5];
            for (int i = 0; i < 5; i++)
            {
                servers[i] = new NtpServerSettings();
            }
        }

        public int CurrentTime { get; set; }
        public NtpClientSettings NtpClient { get; set; }
        public NtpServerSettings[] NtpServers { get { return servers; } }

        public enum NtpClientSettings
        {
            Disabled,
            Polling,
            Listening
        }

        public enum NtpServerStatus
        {
            Unknown,
            Reachable,
            Unreachable
        }

        public class NtpServerSettings
        {
            public string Host { get; set; }
            public string ResolvedAddress { get; set; }
            public NtpServerStatus Status { get; set; }
        }

    }

}
