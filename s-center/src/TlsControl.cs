using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    // Control for selecting the TLS version, trusted CA root certificate,
    // client certificate and client private key
    public class TlsControl : System.Windows.Forms.UserControl
    {
        private const int UseMargin = 3;
        private const int UseHeight = 21;
        /// <summary>
        /// 21 * 4 + 6 * 3 = 102: four combo heights plus margins, exactly the height the stacked
        /// layout fills.
        /// </summary>
        private const int StackHeight = UseHeight * 4 + 6 * UseMargin;

        // Encryption version, Trusted CA, certificate and key selections
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox encryptionVersion;
        private System.Windows.Forms.ComboBox caRootCertificate;
        private System.Windows.Forms.ComboBox clientCertificate;
        private System.Windows.Forms.ComboBox clientPrivateKey;

        // Constructor
        public TlsControl()
        {
            InitializeComponent();
            
            // Default combobox values
            EncryptionVersions = new string[] { "min TLS v1.0", "min TLS v1.1", "min TLS v1.2" };
            // An empty list still leaves the "No ..." item at index 0, so every combo always has
            // at least one item.
            TrustedCaRootCertificates = new string[0];
            ClientCertificates = new string[0];
            ClientPrivateKeys = new string[0];

            // Default state is disabled
            caRootCertificate.Enabled = clientCertificate.Enabled = clientPrivateKey.Enabled = false;

            // Event handlers
            encryptionVersion.SelectedIndexChanged += new EventHandler(encryptionVersion_SelectedIndexChanged);
        }

        // Set the encryption versions combobox to display TLS version selections
        public System.Collections.Generic.IEnumerable<string> EncryptionVersions
        {
            // Index 0 of every combo is this "none" item. So encryption index 1 is "min TLS v1.0",
            // and the selection getters return null for index 0.
            set { SetComboBoxValues(encryptionVersion, "No Encryption", value); }
        }

        // Set the CA root certificates combobox to display root CA certificate selections
        public System.Collections.Generic.IEnumerable<string> TrustedCaRootCertificates
        {
            set { SetComboBoxValues(caRootCertificate, "No Trusted Root", value); }
        }

        // Set the CA client certificates combobox to display client certificate selections
        public System.Collections.Generic.IEnumerable<string> ClientCertificates
        {
            set { SetComboBoxValues(clientCertificate, "No Client Certificate", value); }
        }

        // Set the CA client private keys combobox to display private key selections
        public System.Collections.Generic.IEnumerable<string> ClientPrivateKeys
        {
            set { SetComboBoxValues(clientPrivateKey, "No Client Private Key", value); }
        }

        // Get/set selected encryption index
        public int SelectedEncryption
        {
            get
            {
                return encryptionVersion.SelectedIndex;
            }
            set
            {
                int index = value;
                // Maximum first, then minimum, so even an empty list ends at 0. With four items, 7
                // becomes 3 and -2 becomes 0.
                if (index >= encryptionVersion.Items.Count)
                {
                    // First do maximum limitation
                    index = encryptionVersion.Items.Count - 1;
                }

                if (index < 0)
                {
                    // Then apply minimum limitation
                    index = 0;
                }

                encryptionVersion.SelectedIndex = index;
            }
        }

        // Get/set selected CA root certificate
        public string SelectedTrustedCaRootCertificate
        {
            get
            {
                // The placeholder at index 0 is reported as null, not as its text.
                return (caRootCertificate.SelectedIndex == 0) ? null : caRootCertificate.SelectedItem.ToString();
            }
            set
            {
                // A null or unlisted name falls back to the placeholder.
                SelectItem(caRootCertificate, value);
            }
        }

        // Get/set selected CA client certificate
        public string SelectedClientCertificate
        {
            get
            {
                return (clientCertificate.SelectedIndex == 0) ? null : clientCertificate.SelectedItem.ToString();
            }
            set
            {
                SelectItem(clientCertificate, value);
            }
        }

        // Get/set selected CA client private key
        public string SelectedClientPrivateKey
        {
            get
            {
                return (clientPrivateKey.SelectedIndex == 0) ? null : clientPrivateKey.SelectedItem.ToString();
            }
            set
            {
                SelectItem(clientPrivateKey, value);
            }
        }

        // Set the passed combobox to display the passed value as a first item and then
        // the other items provided in the specified enumerable
        private static void SetComboBoxValues(System.Windows.Forms.ComboBox comboBox, string firstValue,
                                              System.Collections.Generic.IEnumerable<string> otherValues)
        {
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            values.Add(firstValue);
            values.AddRange(otherValues);

            comboBox.ReplaceItems(values);
        }

        // Select a specified item in a specified combobox
        private void SelectItem(System.Windows.Forms.ComboBox comboBox, string item)
        {
            // For an item not in the list, the combo is left with SelectedIndex -1.
            comboBox.SelectedItem = item;

            if (comboBox.SelectedIndex == -1)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        // Select event handler for encryption version combobox
        private void encryptionVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "No Encryption".
            bool enable = (encryptionVersion.SelectedIndex != 0);

            // The combos are reset before being disabled, so the getters report null for all
            // three.
            if (!enable)
            {
                // Set selections to no selection
                caRootCertificate.SelectedIndex = clientCertificate.SelectedIndex = clientPrivateKey.SelectedIndex = 0;
            }

            // Enable/disable other comboboxes as necessary
            caRootCertificate.Enabled = clientCertificate.Enabled = clientPrivateKey.Enabled = enable;
        }

        // Event handler for changing the sizing of this component: Shift the combos around
        // depending on whether this control is high enough to stack them up
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Shall we stack them up, or side by side?
            bool stackThem = (Height >= StackHeight);

            // The size of each combobox
            int size = (stackThem) ? Width : Math.Max(1, (Width - 6*UseMargin) / 4);

            // How much they should step each time, if they get out of the scope of the control
            int step = (stackThem) ? 0 : size + 2*UseMargin;

            // Use this as their vertical offset
            int verticalTopOffset = (stackThem) ? UseHeight + 2*UseMargin : 0;

            // Set the width
            encryptionVersion.Width = caRootCertificate.Width = clientCertificate.Width = clientPrivateKey.Width = size;

            // Set the locations
            caRootCertificate.Location = new System.Drawing.Point(step, verticalTopOffset);
            // Worked numbers: at width 810 side by side, size (810 - 18) / 4 = 198 and step 204,
            // giving x = 204, 408, 612. Stacked, the offset is 27, giving y = 27, 54, 81, and the
            // last combo ends at 102 = StackHeight. encryptionVersion always stays at 0,0.
            clientCertificate.Location = new System.Drawing.Point(step * 2, verticalTopOffset * 2);
            clientPrivateKey.Location = new System.Drawing.Point(step * 3, verticalTopOffset * 3);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            encryptionVersion = new System.Windows.Forms.ComboBox();
            caRootCertificate = new System.Windows.Forms.ComboBox();
            clientCertificate = new System.Windows.Forms.ComboBox();
            clientPrivateKey = new System.Windows.Forms.ComboBox();
            SuspendLayout();
            // encryptionVersion
            encryptionVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            encryptionVersion.FormattingEnabled = true;
            encryptionVersion.Location = new System.Drawing.Point(0, 0);
            encryptionVersion.Name = "encryptionVersion";
            encryptionVersion.Size = new System.Drawing.Size(198, UseHeight);
            encryptionVersion.TabIndex = 0;
            // caRootCertificate
            caRootCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            caRootCertificate.FormattingEnabled = true;
            caRootCertificate.Location = new System.Drawing.Point(204, 0);
            caRootCertificate.Name = "caRootCertificate";
            caRootCertificate.Size = new System.Drawing.Size(198, UseHeight);
            caRootCertificate.TabIndex = 1;
            // clientCertificate
            clientCertificate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            clientCertificate.FormattingEnabled = true;
            clientCertificate.Location = new System.Drawing.Point(408, 0);
            clientCertificate.Name = "clientCertificate";
            clientCertificate.Size = new System.Drawing.Size(198, UseHeight);
            clientCertificate.TabIndex = 2;
            // clientPrivateKey
            clientPrivateKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            clientPrivateKey.FormattingEnabled = true;
            clientPrivateKey.Location = new System.Drawing.Point(612, 0);
            clientPrivateKey.Name = "clientPrivateKey";
            clientPrivateKey.Size = new System.Drawing.Size(198, UseHeight);
            clientPrivateKey.TabIndex = 3;
            // TlsControl
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            Controls.Add(encryptionVersion);
            Controls.Add(caRootCertificate);
            Controls.Add(clientCertificate);
            Controls.Add(clientPrivateKey);
            Name = "TlsControl";
            Size = new System.Drawing.Size(810, UseHeight);
            ResumeLayout(false);
        }

        #endregion
    }
}
