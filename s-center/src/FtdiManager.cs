/*
 * Reads and writes an FTDI serial port's latency value in the local machine registry. Both public
 * methods find the port by walking two levels of device keys under an enumeration root and opening
 * the Device Parameters key whose PortName matches. The caller then owns that key and closes it.
 * Reads try the FTDIBUS root, then FTSER2K; writes use only FTDIBUS. Registry errors become null
 * or a silent no-op rather than exceptions.
 */
using Microsoft.Win32;

namespace welranix.s_center
{
    public class FtdiManager
    {
        private const string SystemFtdiBus = "System\\CurrentControlSet\\Enum\\FTDIBUS";
        private const string SystemFtser2K = "System\\CurrentControlSet\\Enum\\FTSER2K";

        private const string DeviceParameters = "Device Parameters";
        private const string PortName = "PortName";
        private const string LatencyTimer = "LatencyTimer";

        /// <summary>
        /// Returns the stored value as text, or null when no key matches or the value cannot be
        /// read.
        /// </summary>
        public static string ReadLatency(string port)
        {
            RegistryKey regKey = OpenKeyForPort(SystemFtdiBus, port);
            if (regKey != null)
            {
                string latency = ReadValue(regKey, LatencyTimer);
                regKey.Close();
                return latency;
            }

            regKey = OpenKeyForPort(SystemFtser2K, port, true);
            if (regKey == null)
            {
                return null;
            }
            string latency2 = ReadValue(regKey, LatencyTimer);
            regKey.Close();
            return latency2;
        }

        /// <summary>
        /// Does nothing when the port is not found, and WriteValue drops any error, so the caller
        /// gets no sign of whether the write happened.
        /// </summary>
        public static void WriteLatency(string port, int latency)
        {
            RegistryKey regKey = OpenKeyForPort(SystemFtdiBus, port, true);
            if (regKey == null)
            {
                return;
            }
            WriteValue(regKey, LatencyTimer, latency);
            regKey.Close();
        }

        /// <summary>
        /// Returns the first matching Device Parameters key, still open, or null. Each non-matching
        /// key is closed along the way. The inner break leaves regKey set, and the outer check then
        /// uses it to stop the outer loop too.
        /// </summary>
        private static RegistryKey OpenKeyForPort(string root, string port, bool writable = false)
        {
            RegistryKey systemKey = OpenKey(root);
            if (systemKey == null)
            {
                return null;
            }

            RegistryKey regKey = null;
            string[] systemSubKeyNames = systemKey.GetSubKeyNames();
            foreach (string systemSubKeyName in systemSubKeyNames)
            {
                string keyName = root + "\\" + systemSubKeyName;
                RegistryKey key = OpenKey(keyName);
                if (key != null)
                {
                    string[] subKeyNames = key.GetSubKeyNames();
                    foreach (string subKey in subKeyNames)
                    {
                        // The path has the form root\<device>\<instance>\Device Parameters; it is
                        // opened writable only when the caller asked for that.
                        regKey = OpenKey(keyName + "\\" + subKey + "\\" + DeviceParameters, writable);
                        if (regKey != null)
                        {
                            string portName = ReadValue(regKey, PortName);
                            if (portName == port)
                            {
                                break;
                            }
                            else
                            {
                                regKey.Close();
                                regKey = null;
                            }
                        }
                    }
                    key.Close();
                    if (regKey != null)
                    {
                        break;
                    }
                }
            }
            systemKey.Close();
            return regKey;
        }

        /// <summary>
        /// Any exception while opening, such as denied access, gives null, the same as a missing
        /// key.
        /// </summary>
        private static RegistryKey OpenKey(string key, bool writable = false)
        {
            try
            {
                RegistryKey rootKey = Registry.LocalMachine.OpenSubKey(key, writable);
                return rootKey;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gives null when the value is absent, because GetValue then returns null and ToString
        /// throws, or when it cannot be read.
        /// </summary>
        private static string ReadValue(RegistryKey key, string valueKey)
        {
            try
            {
                return key.GetValue(valueKey).ToString();
            }
            catch
            {
               return null;
            }
        }

        /// <summary>
        /// Keeps the value's existing registry kind. If the value does not exist, GetValueKind
        /// throws and nothing is written; a key opened read-only also makes SetValue throw. Both
        /// errors are swallowed.
        /// </summary>
        private static void WriteValue(RegistryKey key, string valueKey, long value)
        {
            try
            {
                RegistryValueKind kind = key.GetValueKind(valueKey);
                key.SetValue(valueKey, value, kind);
            }
            catch
            {}
        }
    }
}
