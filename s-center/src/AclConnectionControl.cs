/*
 * Shows one connection's values in a grid of labels. Assigning the AclConnection property stores
 * the object and rewrites every value label at once. Later changes to that object's properties are
 * not shown until the property is assigned again, even with the same object.
 */
using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class AclConnectionControl : UserControl
    {
        private AclConnection connection = null;

        public AclConnectionControl()
        {
            InitializeComponent();
        }

        public AclConnection AclConnection
        {
            get
            {
                return connection;
            }
            set
            {
                connection = value;
                UpdateLabels();
            }
        }

        private void Clear()
        {
            textAddress.Text = "";
            textLocalRole.Text = "";
            textInterval.Text = "";
            textFailed.Text = "";
            textTimout.Text = "";
            textMtuPdu.Text = "";
            textExtension.Text = "";
        }

        private void UpdateLabels()
        {
            // Blanks all labels first, so a null connection leaves the control empty instead of
            // still showing the previous connection.
            Clear();
            if (connection == null)
            {
                return;
            }

            textAddress.Text = String.Format("{0} [{1}]", connection.Address,
                connection.Handle);
            textLocalRole.Text = connection.LocalRole.ToString();
            // The interval is held in 1.25 ms units and {0:F} uses the culture's default decimals,
            // so 6 becomes "7.50 ms".
            textInterval.Text = String.Format("{0:F} ms", connection.ConnectionInterval * 1.25);
            textFailed.Text = connection.ConnectionEvents.ToString();
            textTimout.Text = String.Format("{0} ms", connection.SupervisionTimeout);
            textMtuPdu.Text = String.Format("{0} ({1})", connection.Mtu, connection.Pdu);
            textExtension.Text = connection.DataLengthExtension ? "Yes" : "No";
        }
    }
}
