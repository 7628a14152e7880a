using System;
using System.Text;

namespace welranix.s_center
{
    /// <summary>
    /// Every instance starts with "AT" and ends with "\r". Equality and hashing use that final
    /// text.
    /// </summary>
    public class AtCommand
    {
        private readonly string commandString;

        private AtCommand(string commandString)
        {
            this.commandString = commandString;
            // The terminator is added before the prefix check. For example, "+UDCP=x" becomes
            // "AT+UDCP=x\r".
            if (!this.commandString.EndsWith("\r"))
            {
                this.commandString += "\r";
            }
            // The prefix test ignores case, so "at+x\r" keeps its lowercase prefix. Equals will
            // then see it as different from "AT+x\r".
            if (!this.commandString.StartsWith("AT", StringComparison.InvariantCultureIgnoreCase))
            {
                this.commandString = "AT" + this.commandString;
            }
        }

        public override string ToString()
        {
            return commandString;
        }

        public override bool Equals(object obj)
        {
            var other = obj as AtCommand;
            return other != null && ToString() == other.ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Creates an AtCommand from a raw string, if it does not start with AT it will
        /// prepend them and if it does not end with \r it will append it.
        /// </summary>
        /// <param name="rawCommand">a string containing a command, anything from 'AT' to terminating carriage feed must be provided</param>
        /// <returns>an AtCommand</returns>
        public static AtCommand Raw(string rawCommand)
        {
            return new AtCommand(rawCommand);
        }

        /// <summary>
        /// Creates and returns an Atcommand for closing a connection with the given handle.
        /// </summary>
        /// <param name="handle">the handle to disconnect</param>
        /// <returns>a new command</returns>
        public static AtCommand DisconnectPeer(string handle)
        {
            // The handle is inserted verbatim, with no escaping or checks.
            return new AtCommand(string.Format("AT+UDCPC={0}\r", handle));
        }

        /// <summary>
        /// Creates a command for retrieving the state of the access point. If the id is not specified
        /// it will provide all access points.
        /// </summary>
        /// <param name="id">The unique access point identifier.</param>
        /// <returns>An AtCommand</returns>
        public static AtCommand AccessPointStatus(string id = null)
        {
            return new AtCommand(string.IsNullOrEmpty(id) ? "AT+UWAPSTAT\r" : string.Format("AT+UWAPSTAT={0}\r", id));
        }

        public static AtCommand ConnectPeer(string url)
        {
            return new AtCommand(string.Format("AT+UDCP={0}\r", url));
        }

        public static AtCommand Ping(string host, params string[] pingOptions)
        {
            var builder = new StringBuilder("AT+UPING=");
            builder.Append(host);
            // Empty entries take the default for their position. Only as many options as are
            // passed are written.
            var defaultPingOptions = new[] { "4", "32", "5000", "32", "1000" };
            for (var i = 0; i < pingOptions.Length; i++)
            {
                builder.Append(",");
                builder.Append(string.IsNullOrEmpty(pingOptions[i]) ? defaultPingOptions[i] : pingOptions[i]);
            }
            builder.Append("\r");
            return new AtCommand(builder.ToString());
        }
    }
}
