using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Asks for the PHYs of one Low Energy ACL link (AT+UBTLEPHYR=link,transmitter,receiver).
    /// </summary>
    public partial class FormPhyRequest : Form
    {
        /// <summary>
        /// The PHY values in the order of the choices: 1 Mbps, 2 Mbps, Coded.
        /// </summary>
        private static readonly int[] PhyValues = { 1, 2, 4 };

        public FormPhyRequest()
        {
            InitializeComponent();
            comboBoxTransmitterPhy.SelectedIndex = 0;
            comboBoxReceiverPhy.SelectedIndex = 0;
        }

        /// <summary>
        /// True only when the Request button closed the dialog.
        /// </summary>
        public bool DoRequest { get; private set; }

        /// <summary>
        /// The connection handle of the ACL link, read from the typed text: under Mono the value
        /// keeps its old number while a typed handle has not been taken.
        /// </summary>
        public int AclLink
        {
            get
            {
                int link;
                return int.TryParse(numericUpDownAclLink.Text, out link) ? link : (int)numericUpDownAclLink.Value;
            }
        }

        public int TransmitterPhy
        {
            get { return PhyValues[comboBoxTransmitterPhy.SelectedIndex]; }
        }

        public int ReceiverPhy
        {
            get { return PhyValues[comboBoxReceiverPhy.SelectedIndex]; }
        }

        private void buttonRequest_Click(object sender, EventArgs e)
        {
            DoRequest = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DoRequest = false;
            Close();
        }
    }
}
