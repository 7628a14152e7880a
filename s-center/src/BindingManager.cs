/*
 * Keeps a local list of stream-to-channel binds in step with a device by sending bind commands
 * through an ICommandable and parsing the replies. A reply that is null or contains "ERROR" leaves
 * the list unchanged. Otherwise the list changes and Updated is raised, and Binds, Channnels and
 * BindsAsPairs each build a fresh list from the current state.
 */
using System;
using System.Collections.Generic;

namespace welranix.s_center
{
    public class BindingManager
    {
        public event BindUpdateHandler Updated;
        private readonly IList<Bind> binds;

        public BindingManager()
        {
            binds = new List<Bind>();
        }

        public void StreamBind(int firstStream, int secondStream, ICommandable commandable)
        {
            var command = AtCommand.Raw($"AT+UDBIND={firstStream},{secondStream}\r");
            var result = commandable.Command(command);
            if(result == null || result.Contains("ERROR"))
            {
                return;
            }
            result = FormMain.GetSubstring(result, command + "\r\n", "\r\nOK\r\n");
            // The text GetSubstring leaves must hold a colon and then two comma-separated
            // integers, so ":5,6" gives channels 5 and 6; otherwise int.Parse throws.
            var firstSep = result.IndexOf(":");
            var secSep = result.IndexOf(",");
            var sourceChannel1 = int.Parse(result.Substring(firstSep + 1, secSep - firstSep - 1));
            var sourceChannel2 = int.Parse(result.Substring(secSep + 1));
            // The channels are swapped for the second stream so the two binds pair up: streams 1
            // and 2 with channels 5,6 become (1,5,6) and (2,6,5).
            Add(new Bind(firstStream, sourceChannel1, sourceChannel2));
            Add(new Bind(secondStream, sourceChannel2, sourceChannel1));
            OnUpdate();
        }

        public void Add(Bind bind)
        {
            // Walks backwards so RemoveAt does not skip entries; any older bind for the same
            // stream is dropped before the new one is added.
            for(int i = binds.Count-1; i >= 0; i--)
            {
                if(binds[i].Stream == bind.Stream)
                {
                    binds.RemoveAt(i);
                }
            }
            binds.Add(bind);
        }

        public void ChannelBind(int stream, int channel, ICommandable commandable)
        {
            var command = AtCommand.Raw($"AT+UDBINDC={stream},{channel}\r");
            var result = commandable.Command(command);
            if (result == null || result.Contains("ERROR"))
            {
                return;
            }
            // The channel reply itself is not parsed; instead the whole list is reread from the
            // device, which also raises Updated.
            GetBindings(commandable);
        }

        public void GetBindings(ICommandable commandable)
        {
            var command = "AT+UDBIND?\r";
            var result = commandable.Command(AtCommand.Raw(command));
            if(result == null || result.Contains("ERROR"))
            {
                return;
            }
            result = FormMain.GetSubstring(result, command, "\r\nOK\r\n");
            var bindingLines = result.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Clearing happens only after the reply passes the error check, so a failed query
            // keeps the old binds. Lines that do not parse and binds on stream 0 are skipped.
            binds.Clear();
            foreach (var line in bindingLines)
            {
                var parsedBind = Bind.Parse(line);
                if(parsedBind != null && parsedBind.Stream != 0)
                {
                    binds.Add(parsedBind);
                }
            }
            OnUpdate();
        }

        public IList<Bind> Binds {
            get
            {
                return new List<Bind>(binds);
            }
        }

        public IList<int> Channnels
        {
            get
            {
                // Each channel is listed once, in the order it is first seen; for example, binds
                // (1,5,6) and (2,6,5) give 5, 6.
                IList<int> channels = new List<int>();
                foreach(var bind in binds)
                {
                    if(!channels.Contains(bind.FirstChannel))
                    {
                        channels.Add(bind.FirstChannel);
                    }
                    if(!channels.Contains(bind.SecondChannel))
                    {
                        channels.Add(bind.SecondChannel);
                    }
                }
                return channels;
            }
        }

        protected virtual void OnUpdate()
        {
            var copy = Updated;
            if (copy != null)
            {
                copy(this, System.EventArgs.Empty);
            }
        }

        public IList<string> BindsAsPairs
        {
            get
            {
                IList<string> pairs = new List<string>();
                var inds = Binds;
                int total = inds.Count;
                // Each unordered pair of binds is tested once, so a matched pair yields one string
                // such as "1 <=> 2", with the earlier bind's stream first.
                for(int i = 0; i < total; i++)
                {
                    var i1 = inds[i];
                    for(int j = i+1; j < total; j++)
                    {
                        var i2 = inds[j];
                        if(i1.IsPairedWith(i2))
                        {
                            pairs.Add(i1.PairedString(i2));
                        }

                    }
                }
                return pairs;
            }
        }
    }
}
