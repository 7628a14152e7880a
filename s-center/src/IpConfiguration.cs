/*
 * Holds five IP settings as strings and runs every assignment through one check, so each setting
 * holds either a normalised IPv4 text form or null. Empty input and anything IPAddress.Parse
 * rejects both become null, so a bad value silently clears the setting.
 */
using System.Net;

namespace welranix.s_center
{
    public class IpConfiguration
    {
        private string address;
        private string subnetMask;
        private string defaultGateway;
        private string primaryDns;
        private string secondaryDns;

        public string Address
        {
            get { return address; }
            set
            {
                address = EnsureCorrectOrNull(value);
            }
        }

        public string SubnetMask
        {
            get { return subnetMask; }
            set
            {
                subnetMask = EnsureCorrectOrNull(value);
            }
        }

        public string DefaultGateway
        {
            get { return defaultGateway; }
            set
            {
                defaultGateway = EnsureCorrectOrNull(value);
            }
        }

           public string PrimaryDns
        {
            get { return primaryDns; }
            set
            {
                primaryDns = EnsureCorrectOrNull(value);
            }
        }

        public string SecondaryDns
        {
            get { return secondaryDns; }
            set
            {
                secondaryDns = EnsureCorrectOrNull(value);
            }
        }

        private string EnsureCorrectOrNull(string maybeAddress)
        {
            if (string.IsNullOrEmpty(maybeAddress))
            {
                return null;
            }
            try
            {
                return IPAddress.Parse(maybeAddress).MapToIPv4().ToString();
            }
            catch
            {
                return null;
            }
        }
    }
}
