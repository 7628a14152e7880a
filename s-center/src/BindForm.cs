/*
 * Turns button clicks into binding requests: each handler reads stream and channel numbers from
 * the combo boxes, packs them into BindingEventArgs and raises an event, so the device work is
 * left to subscribers. The lists the control shows are pushed in from outside through write-only
 * properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class BindForm : UserControl
    {
        public event BindStreamsHandler BindStreams;
        public event BindChannelHandler BindChannel;
        public event ReadBindsHandler ReadBinds;

        public BindForm()
        {
            InitializeComponent();
        }

        public IList<DevicePeer> DataSorce
        {
            set
            {
                // Each combo box gets its own BindingSource over the same list, so choosing a peer
                // in one box does not move the selection in the other.
                comboBoxStream.DataSource = new BindingSource(value, null);
                comboBoxOtherStream.DataSource = new BindingSource(value, null);
            }
        }

        public IList<int> Channels
        {
            set
            {
                comboBoxChannel.Text = "";
                comboBoxChannel.DataSource = value;
            }
        }

        public IList<string> Binds
        {
            set
            {
                comboBoxBinds.Text = "";
                comboBoxBinds.DataSource = value;
            }
        }

        protected virtual void OnBindStreams(BindingEventArgs args)
        {
            // The delegate is copied to a local before the null check, so a handler removed
            // between the check and the call cannot cause a null invocation.
            var copy = BindStreams;
            if (copy != null)
            {
                copy(this, args);
            }
        }

        protected virtual void OnBindChannel(BindingEventArgs args)
        {
            var copy = BindChannel;
            if(copy != null)
            {
                copy(this, args);
            }
        }

        protected virtual void OnReadBinds()
        {
            var copy = ReadBinds;
            if(copy != null)
            {
                copy(this, System.EventArgs.Empty);
            }
        }

        private void buttonStreams_Click(object sender, System.EventArgs e)
        {
            var args = new BindingEventArgs();
            try
            {
                // The displayed text is parsed rather than the selected item, so typed numbers
                // also work. If either box is empty or holds a non-integer, the click does nothing
                // and no event is raised.
                args.FirstSource = int.Parse(comboBoxStream.Text);
                args.SecondSource = int.Parse(comboBoxOtherStream.Text);
            }
            catch
            {
                return;
            }
            OnBindStreams(args);
        }

        private void buttonBindChannel_Click(object sender, System.EventArgs e)
        {
            var args = new BindingEventArgs();
            try
            {
                args.FirstSource = int.Parse(comboBoxStream.Text);
                // Here the second value is a channel, not a stream, but it travels in the same
                // SecondSource field.
                args.SecondSource = int.Parse(comboBoxChannel.Text);
            }
            catch
            {
                return;
            }
            OnBindChannel(args);
        }

        private void buttonReadBinds_Click(object sender, System.EventArgs e)
        {
            OnReadBinds();
        }
    }

    public class BindingEventArgs : System.EventArgs
    {
        public int FirstSource { get; set; }

        public int SecondSource { get; set; }

        public BindingEventArgs() : base()
        {
        }
    }
}
