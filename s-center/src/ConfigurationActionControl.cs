/*
 * Lets the user pick an action from a drop-down and raises ConfigurationAction with the selected
 * item's index. The Activate and Deactivate buttons select their item first, then fire the same
 * event.
 */
using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class ConfigurationActionControl : UserControl
    {
        public ConfigurationActionControl()
        {
            InitializeComponent();
            // Starts on index 0, so Action reports a real item from the start.
            comboBoxActions.SelectedIndex = 0;
        }

        public event EventHandler<ConfigurationActionEventArgs> ConfigurationAction;

        protected void OnAction(int i)
        {
            EventHandler<ConfigurationActionEventArgs> handle = ConfigurationAction;
            if (handle != null)
            {
                handle(this, new ConfigurationActionEventArgs(i));
            }
        }

        private void buttonAction_Click(object sender, EventArgs e)
        {
            OnAction(comboBoxActions.SelectedIndex);
        }

        private void buttonActivate_Click(object sender, EventArgs e)
        {
            // Indexes 3 and 4 match Activate and Deactivate in the designer's item list;
            // reordering those items changes what these buttons send.
            comboBoxActions.SelectedIndex = 3;
            buttonAction_Click(sender, e);
        }

        private void buttonDeactivate_Click(object sender, EventArgs e)
        {
            comboBoxActions.SelectedIndex = 4;
            buttonAction_Click(sender, e);
        }
    }
}
