/*
 * A user control of five placeholder text boxes that exposes each box's text as a string property:
 * an address, a subnet mask, a gateway and two DNS servers. Values pass through unchecked, and
 * Clear empties all five boxes.
 */
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class IpAddressList : UserControl
    {
        public IpAddressList() {
            InitializeComponent();
        }

        public string Address
        {
            // Returns whatever was typed, which may be empty or not a valid address.
            get { return textBoxAddress.Text; }
            set { textBoxAddress.Text = value; }
        }

        public string SubNetMask
        {
            get { return textBoxSubNetMask.Text; }
            set { textBoxSubNetMask.Text = value; }
        }

        public string DefaultGateway
        {
            get { return textBoxDefaultGateway.Text; }
            set { textBoxDefaultGateway.Text = value; }
        }

        public string PrimaryDns
        {
            get { return textBoxPrimaryDns.Text; }
            set { textBoxPrimaryDns.Text = value; }
        }

        public string SecondaryDns
        {
            get { return textBoxSecondaryDns.Text; }
            set { textBoxSecondaryDns.Text = value; }
        }

        public void Clear()
        {
            textBoxAddress.Text = "";
            textBoxSubNetMask.Text = "";
            textBoxDefaultGateway.Text = "";
            textBoxPrimaryDns.Text = "";
            textBoxSecondaryDns.Text = "";
        }
    }
}
