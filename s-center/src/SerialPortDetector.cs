/*
 * Watches the set of serial port names and reports ports that appear or disappear. Setting Enabled
 * to true starts a background thread that every two seconds builds a fresh snapshot, with device
 * captions looked up through WMI. It compares that snapshot with the previous one by port name and
 * raises Departed, then Arrived, then Changed once if anything differed. All three events run on
 * that polling thread, not on the caller's thread. Ports present at construction form the first
 * snapshot and so never raise Arrived.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Threading;

namespace welranix.s_center
{
    public class SerialPortDetector
    {
        public class Entry
        {
            public Entry(string name, string description)
            {
                this.PortName = name;
                this.Description = description;
            }

            public string PortName { get; private set; }

            public string Description { get; private set; }

            public override string ToString()
            {
                return !String.IsNullOrEmpty(this.Description) ? this.PortName + " " + this.Description : this.PortName;
            }
        }

        public delegate void EntryChanged(SerialPortDetector detector, Entry entry);

        public delegate void EntriesChanged(SerialPortDetector detector, IEnumerable<Entry> entries);

        public SerialPortDetector()
        {
            this.entries = GetNewEntries();
            // The field already starts false, so this assignment starts no thread.
            Enabled = false;
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (this.enabled == value)
                    return;
                // Turning it off only clears the flag; the running thread sees it after its
                // current sleep and exits.
                if ((this.enabled = value))
                {
                    var thread = new Thread(PollingThread)
                    {
                        IsBackground = true
                    };
                    this.pollingThread = thread;
                    thread.Start();
                }
            }
        }

        /// <summary>
        /// Wraps the list current at the time of the call; each poll replaces the list rather than
        /// changing it, so a held wrapper keeps showing the older snapshot.
        /// </summary>
        public IEnumerable<Entry> Entries => this.entries.AsReadOnly();

        public event EntryChanged Arrived;

        public event EntryChanged Departed;

        public event EntriesChanged Changed;

        protected void OnArrived(Entry entry)
        {
            Arrived?.Invoke(this, entry);
        }

        protected void OnDeparted(Entry entry)
        {
            Departed?.Invoke(this, entry);
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, Entries);
        }

        private void PollingThread()
        {
            // The thread check makes an older thread exit if Enabled went off and on again before
            // it woke, so only the newest thread keeps polling.
            while (this.enabled && this.pollingThread == Thread.CurrentThread)
            {
                RefreshEntries();
                Thread.Sleep(POLL_IDLE);
            }
        }

        private void RefreshEntries()
        {
            var newEntries = GetNewEntries();
            var arrivals = new List<Entry>();
            var departures = new List<Entry>();
            foreach (var entry in this.entries)
            {
                if (!newEntries.Exists(e => e.PortName.Equals(entry.PortName)))
                    departures.Add(entry);
            }
            foreach (var entry in newEntries)
            {
                if (!this.entries.Exists(e => e.PortName.Equals(entry.PortName)))
                    arrivals.Add(entry);
            }
            // The new snapshot is stored before any event is raised, so handlers reading Entries
            // see the ports after the change.
            this.entries = newEntries;

            foreach (var departed in departures)
                OnDeparted(departed);
            foreach (var arrived in arrivals)
                OnArrived(arrived);
            if (departures.Count != 0 || arrivals.Count != 0)
                OnChanged();
        }

        private List<Entry> GetNewEntries()
        {
            var list = new List<Entry>();
            foreach (var port in GetPorts())
                list.Add(new Entry(port, GetDescription(port)));
            return list;
        }

        private string[] GetPorts()
        {
            try
            {
                return SerialPort.GetPortNames();
            }
            catch
            {
                return new string[0];
            }
        }

        private string GetDescription(string port)
        {
            try
            {
                // Takes the first Plug and Play device whose caption contains the port name;
                // backslashes and single quotes are escaped so the name stays inside the WQL
                // string literal.
                const string wmi_query = "SELECT Caption FROM Win32_PnPEntity WHERE Caption LIKE '%{0}%'";
                var escapedPort = port.Replace("\\", "\\\\").Replace("'", "\\'");
                using (var searcher = new ManagementObjectSearcher(String.Format(wmi_query, escapedPort)))
                using (var devices = searcher.Get())
                {
                    foreach (var dev in devices)
                    {
                        return dev["Caption"].ToString();
                    }
                }
                // No matching device, like a failing query below, yields an empty description,
                // which ToString then leaves out.
                return "";
            }
            catch
            {
                return "";
            }
        }

        private const int POLL_IDLE = 2000;

        private List<Entry> entries;

        private volatile bool enabled;

        private volatile Thread pollingThread;
    }
}
