/*
 * Shows a secondary UART as an enable checkbox with four pin drop-downs (TXD, RXD, RTS, CTS) and
 * exposes them as int properties. Pin values live only in the combo box text: the getters parse
 * that text, the setters write it, and SetPinList gives every box the same choices. The checkbox
 * drives everything else, so callers must set UartEnabled before assigning pins.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace welranix.s_center
{
    // The control for managing the secondary UART
    public class SecondaryUartControl : UserControl
    {
        private IContainer components;
        private CheckBox checkBoxEnabled;
        private ComboBox comboBoxTxd;
        private ComboBox comboBoxRxd;
        private ComboBox comboBoxRts;
        private ComboBox comboBoxCts;
        private Label labelTxd;
        private Label labelRxd;
        private Label labelRts;
        private Label labelCts;

        public SecondaryUartControl()
        {
            InitializeComponent();
        }

        // Use to sync the pin selections with the available pins provided by select component
        public void SetPinList(List<object> pins)
        {
            // Each box gets the same list, and nothing here stops two signals from choosing the
            // same pin.
            comboBoxTxd.ReplaceItems(pins);
            comboBoxRxd.ReplaceItems(pins);
            comboBoxRts.ReplaceItems(pins);
            comboBoxCts.ReplaceItems(pins);
        }

        // Getter/Setter for whether the uart is enabled at all
        public bool UartEnabled {
            get { return checkBoxEnabled.Checked; }
            // Changing this raises CheckedChanged, which enables the boxes or clears them.
            set { checkBoxEnabled.Checked = value; }
        }

        // Getter/Setter for the transmitted data pin
        public int Txd {
            get { return SafeGet(comboBoxTxd); }
            set { SafeSet(comboBoxTxd, value); }
        }

        // Getter/Setter for the received data pin
        public int Rxd {
            get { return SafeGet(comboBoxRxd); }
            set { SafeSet(comboBoxRxd, value); }
        }

        // Getter/Setter for the RTS connection (Can be left unenabled)
        public int Rts {
            get { return SafeGet(comboBoxRts); }
            set { SafeSet(comboBoxRts, value); }
        }

        // Getter/Setter for the CTS connection (Can be left unenabled)
        public int Cts {
            get { return SafeGet(comboBoxCts); }
            set { SafeSet(comboBoxCts, value); }
        }

        // Safely get from the given box, return 0 if the text doesn't parse to an int
        private int SafeGet(ComboBox box)
        {
            try {
                // Empty text, as left after disabling, or any non-numeric text gives 0, so 0
                // cannot be told apart from an unset box.
                return int.Parse(box.Text);
            } catch {
                return 0;
            }
        }

        // Safely set the given value to the given box, do nothing if uart isn't enabled.
        private void SafeSet(ComboBox box, int value)
        {
            // Example: while unchecked, Txd = 5 leaves the text unchanged and Txd still reads 0.
            if (!UartEnabled)
                return;
            box.Text = value.ToString();
        }

        // When enabling/disabling the uart connection, set the enabled-ness of the sub-controls
        private void checkBoxEnabled_CheckedChanged(object sender, System.EventArgs e)
        {
            bool value = checkBoxEnabled.Checked;
            comboBoxTxd.Enabled = value;
            comboBoxRxd.Enabled = value;
            comboBoxRts.Enabled = value;
            comboBoxCts.Enabled = value;

            // Enabling keeps whatever text the boxes had; only disabling blanks them.
            if (value) return;

            // Blank text makes SafeGet return 0, so a disabled UART reports 0 for all four pins.
            comboBoxTxd.Text = "";
            comboBoxRxd.Text = "";
            comboBoxRts.Text = "";
            comboBoxCts.Text = "";
        }

        #region Component Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo boxes are created disabled, matching the checkbox's unchecked starting state.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.comboBoxTxd = new System.Windows.Forms.ComboBox();
            this.comboBoxRxd = new System.Windows.Forms.ComboBox();
            this.comboBoxRts = new System.Windows.Forms.ComboBox();
            this.comboBoxCts = new System.Windows.Forms.ComboBox();
            this.labelTxd = new System.Windows.Forms.Label();
            this.labelRxd = new System.Windows.Forms.Label();
            this.labelRts = new System.Windows.Forms.Label();
            this.labelCts = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.Location = new System.Drawing.Point(0, 0);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(152, 17);
            this.checkBoxEnabled.TabIndex = 0;
            this.checkBoxEnabled.Text = "Secondary UART Enabled";
            this.checkBoxEnabled.UseVisualStyleBackColor = true;
            this.checkBoxEnabled.CheckedChanged += new System.EventHandler(this.checkBoxEnabled_CheckedChanged);
            // 
            // comboBoxTxd
            // 
            this.comboBoxTxd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTxd.Enabled = false;
            this.comboBoxTxd.FormattingEnabled = true;
            this.comboBoxTxd.Location = new System.Drawing.Point(54, 23);
            this.comboBoxTxd.Name = "comboBoxTxd";
            this.comboBoxTxd.Size = new System.Drawing.Size(95, 21);
            this.comboBoxTxd.TabIndex = 1;
            // 
            // comboBoxRxd
            // 
            this.comboBoxRxd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRxd.Enabled = false;
            this.comboBoxRxd.FormattingEnabled = true;
            this.comboBoxRxd.Location = new System.Drawing.Point(54, 50);
            this.comboBoxRxd.Name = "comboBoxRxd";
            this.comboBoxRxd.Size = new System.Drawing.Size(95, 21);
            this.comboBoxRxd.TabIndex = 2;
            // 
            // comboBoxRts
            // 
            this.comboBoxRts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxRts.Enabled = false;
            this.comboBoxRts.FormattingEnabled = true;
            this.comboBoxRts.Location = new System.Drawing.Point(54, 77);
            this.comboBoxRts.Name = "comboBoxRts";
            this.comboBoxRts.Size = new System.Drawing.Size(95, 21);
            this.comboBoxRts.TabIndex = 3;
            // 
            // comboBoxCts
            // 
            this.comboBoxCts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCts.Enabled = false;
            this.comboBoxCts.FormattingEnabled = true;
            this.comboBoxCts.Location = new System.Drawing.Point(54, 104);
            this.comboBoxCts.Name = "comboBoxCts";
            this.comboBoxCts.Size = new System.Drawing.Size(95, 21);
            this.comboBoxCts.TabIndex = 4;
            // 
            // labelTxd
            // 
            this.labelTxd.AutoSize = true;
            this.labelTxd.Location = new System.Drawing.Point(-2, 26);
            this.labelTxd.Name = "labelTxd";
            this.labelTxd.Size = new System.Drawing.Size(50, 13);
            this.labelTxd.TabIndex = 5;
            this.labelTxd.Text = "TXD Pin:";
            // 
            // labelRxd
            // 
            this.labelRxd.AutoSize = true;
            this.labelRxd.Location = new System.Drawing.Point(-3, 53);
            this.labelRxd.Name = "labelRxd";
            this.labelRxd.Size = new System.Drawing.Size(51, 13);
            this.labelRxd.TabIndex = 6;
            this.labelRxd.Text = "RXD Pin:";
            // 
            // labelRts
            // 
            this.labelRts.AutoSize = true;
            this.labelRts.Location = new System.Drawing.Point(-2, 80);
            this.labelRts.Name = "labelRts";
            this.labelRts.Size = new System.Drawing.Size(50, 13);
            this.labelRts.TabIndex = 7;
            this.labelRts.Text = "RTS Pin:";
            // 
            // labelCts
            // 
            this.labelCts.AutoSize = true;
            this.labelCts.Location = new System.Drawing.Point(-1, 107);
            this.labelCts.Name = "labelCts";
            this.labelCts.Size = new System.Drawing.Size(49, 13);
            this.labelCts.TabIndex = 8;
            this.labelCts.Text = "CTS Pin:";
            // 
            // SecondaryUartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelCts);
            this.Controls.Add(this.labelRts);
            this.Controls.Add(this.labelRxd);
            this.Controls.Add(this.labelTxd);
            this.Controls.Add(this.comboBoxCts);
            this.Controls.Add(this.comboBoxRts);
            this.Controls.Add(this.comboBoxRxd);
            this.Controls.Add(this.comboBoxTxd);
            this.Controls.Add(this.checkBoxEnabled);
            this.Name = "SecondaryUartControl";
            this.Size = new System.Drawing.Size(149, 125);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
