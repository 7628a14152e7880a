/*
 * Edits a module's clock and NTP client settings: a date picker, a client mode list, and five NTP
 * server entries kept in a private array, of which the host box and two labels show one at a time.
 * The ModuleTime setter copies an incoming ModuleTime into the picker, the mode list and the
 * array, then refreshes the display. The getter builds a new ModuleTime from the same controls and
 * array. A typed host reaches the array only when another server is picked or the getter runs.
 */
using System;
using System.Windows.Forms;

namespace welranix.s_center {
    // Control for editing the module time and NTP client settings
    public class TimeManagementControl : System.Windows.Forms.UserControl {
        // List of available NTP servers
        // For each entry:
        //   Host: the host (alphanumeric).
        //   ResolvedAddress: result of host address lookup (IPv4/IPv6).
        //   Status: status of server communication, indicating
        //       whether the NTP server could be reached or not.
        private ModuleTime.NtpServerSettings[] servers;

        // Current server index (0..4)
        private int currentServer;

        // Management control components
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label labelNtpClient;
        private System.Windows.Forms.ComboBox comboBoxNtpClient;
        private System.Windows.Forms.Label labelServerId;
        private System.Windows.Forms.TextBox textBoxServerHost;
        private System.Windows.Forms.Label labelHost;
        private System.Windows.Forms.Label labelResolved;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ComboBox comboBoxServerId;
        private System.Windows.Forms.Label textResolvedIp;
        private System.Windows.Forms.Label textStatus;

        // Constructor
        public TimeManagementControl() {
            InitializeComponent();

            // The array must be filled before the SelectedIndex assignments below, because setting
            // comboBoxServerId raises its change handler, which reads and writes
            // servers[currentServer].
            servers = new ModuleTime.NtpServerSettings[5];
            for (int index = 0; index < 5; ++index) {
                servers[index] = new ModuleTime.NtpServerSettings();
            }
            // Moving from no selection to index 0 raises the change handler, which disables the
            // host box and server list and blanks the display.
            comboBoxNtpClient.SelectedIndex = 0;
            // This raises comboBoxServerId_SelectedIndexChanged while currentServer is still 0, so
            // it stores the empty host box into entry 0 and then shows that entry.
            comboBoxServerId.SelectedIndex = 0;
            currentServer = 0;
        }

        // Generate/adopt module time
        public ModuleTime ModuleTime {
            // Returns null in the designer; otherwise each read builds a fresh object, and
            // assigning null leaves the controls untouched.
            get { return DesignMode ? null : GenerateModuleTime(); }
            set { if (value != null) AdoptModuleTime(value); }
        }

        // Generate module time format and set, based on current browser input
        private ModuleTime GenerateModuleTime() {
            ModuleTime moduleTime = new ModuleTime();

            // Current time
            moduleTime.CurrentTime = DateTimeToSeconds(dateTimePicker.Value);

            // NTP client
            moduleTime.NtpClient = (ModuleTime.NtpClientSettings)comboBoxNtpClient.SelectedIndex;

            // NTP servers
            if (comboBoxNtpClient.SelectedIndex != 0) {
                servers[currentServer].Host = textBoxServerHost.Text;
            }
            // The lines above save the host still being edited. Edits reach servers only here or
            // when another server is selected.
            for (int index = 0; index < 5; ++index) {
                moduleTime.NtpServers[index].Host = servers[index].Host;
                moduleTime.NtpServers[index].ResolvedAddress = servers[index].ResolvedAddress;
                moduleTime.NtpServers[index].Status = servers[index].Status;
            }

            return moduleTime;
        }

        // Set passed module time format
        private void AdoptModuleTime(ModuleTime value) {
            // DateTimePicker throws on values outside its MinDate and MaxDate, so CurrentTime must
            // be a non-negative count of seconds; e.g. 86400 gives 1970-01-02 00:00:00.
            dateTimePicker.Value = SecondsToDateTime(value.CurrentTime);

            for (int index = 0; index < 5; ++index) {
                // All five stored entries are overwritten; a host typed into the box but not yet
                // stored is dropped, since the refresh below rewrites or blanks the box.
                servers[index].Host = value.NtpServers[index].Host;
                servers[index].ResolvedAddress = value.NtpServers[index].ResolvedAddress;
                servers[index].Status = value.NtpServers[index].Status;
            }

            // Must be 0 to 2, one per mode item; an unchanged index raises no event, so the
            // handler is called directly next to refresh the display from the new entries.
            comboBoxNtpClient.SelectedIndex = (int)value.NtpClient;
            comboBoxNtpClient_SelectedIndexChanged(comboBoxNtpClient, EventArgs.Empty);
        }

        // Select event handler for NtpClient combobox
        private void comboBoxNtpClient_SelectedIndexChanged(object sender, EventArgs e) {
            textBoxServerHost.Enabled =
                comboBoxServerId.Enabled =
                comboBoxNtpClient.SelectedIndex != 0;
            // Switching to Disabled blanks the box without storing it, so a host typed since the
            // last server switch is not kept.
            if (comboBoxNtpClient.SelectedIndex != 0) {
                SelectServer();
            } else {
                // Only the display is cleared; GenerateModuleTime keeps the stored host while
                // the client is Disabled.
                textBoxServerHost.Text = "";
                textResolvedIp.Text = "";
                textStatus.Text = "";
            }
        }

        // Select event handler for ServerId combobox
        private void comboBoxServerId_SelectedIndexChanged(object sender, EventArgs e) {
            // The outgoing server's edit must be stored before currentServer moves; e.g. typing
            // "a" on server 0 and then picking 2 stores "a" in entry 0 and shows entry 2.
            servers[currentServer].Host = textBoxServerHost.Text;
            currentServer = comboBoxServerId.SelectedIndex;
            SelectServer();
        }

        // Update controls with information about the server selected
        private void SelectServer() {
            ModuleTime.NtpServerSettings server = servers[currentServer];
            textBoxServerHost.Text = server.Host;
            textResolvedIp.Text = server.ResolvedAddress;
            switch (server.Status) {
                case ModuleTime.NtpServerStatus.Reachable:
                    textStatus.Text = "Reachable";
                    break;
                case ModuleTime.NtpServerStatus.Unreachable:
                    textStatus.Text = "Unreachable";
                    break;
                default:
                    // Any other status shows Unknown only when a host is set; a null or empty host
                    // leaves the label blank.
                    textStatus.Text = String.IsNullOrEmpty(server.Host) ? "" : "Unknown";
                    break;
            }
        }

        // Convert seconds to date
        private DateTime SecondsToDateTime (int seconds)
        {
          DateTime epoch = new DateTime(1970, 1, 1);
          return epoch.Add(new TimeSpan(seconds*TimeSpan.TicksPerSecond));
        }

        // Convert date to seconds
        private int DateTimeToSeconds (DateTime time)
        {
          DateTime epoch = new DateTime(1970, 1, 1);
          // Integer division drops the fractional second, so 00:01:30.7 past the epoch gives 90.
          return (int)(time.Subtract(epoch).Ticks/TimeSpan.TicksPerSecond);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent() {
            this.labelTime = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.labelNtpClient = new System.Windows.Forms.Label();
            this.comboBoxNtpClient = new System.Windows.Forms.ComboBox();
            this.labelServerId = new System.Windows.Forms.Label();
            this.textBoxServerHost = new System.Windows.Forms.TextBox();
            this.labelHost = new System.Windows.Forms.Label();
            this.labelResolved = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.comboBoxServerId = new System.Windows.Forms.ComboBox();
            this.textResolvedIp = new System.Windows.Forms.Label();
            this.textStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // labelTime
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(-3, 6);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(67, 13);
            this.labelTime.TabIndex = 0;
            this.labelTime.Text = "Current Time";
            // dateTimePicker
            this.dateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(81, 0);
            this.dateTimePicker.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(137, 20);
            this.dateTimePicker.TabIndex = 1;
            this.dateTimePicker.Value = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            // labelNtpClient
            this.labelNtpClient.AutoSize = true;
            this.labelNtpClient.Location = new System.Drawing.Point(-3, 29);
            this.labelNtpClient.Name = "labelNtpClient";
            this.labelNtpClient.Size = new System.Drawing.Size(58, 13);
            this.labelNtpClient.TabIndex = 2;
            this.labelNtpClient.Text = "NTP Client";
            // comboBoxNtpClient
            this.comboBoxNtpClient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxNtpClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNtpClient.FormattingEnabled = true;
            this.comboBoxNtpClient.Items.AddRange(new object[] {
            "Disabled",
            "Polling",
            "Listen Only"});
            this.comboBoxNtpClient.Location = new System.Drawing.Point(81, 26);
            this.comboBoxNtpClient.Name = "comboBoxNtpClient";
            this.comboBoxNtpClient.Size = new System.Drawing.Size(137, 21);
            this.comboBoxNtpClient.TabIndex = 3;
            this.comboBoxNtpClient.SelectedIndexChanged += new System.EventHandler(this.comboBoxNtpClient_SelectedIndexChanged);
            // labelServerId
            this.labelServerId.AutoSize = true;
            this.labelServerId.Location = new System.Drawing.Point(-3, 56);
            this.labelServerId.Name = "labelServerId";
            this.labelServerId.Size = new System.Drawing.Size(78, 13);
            this.labelServerId.TabIndex = 4;
            this.labelServerId.Text = "Server Number";
            // textBoxServerHost
            this.textBoxServerHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServerHost.Location = new System.Drawing.Point(81, 80);
            this.textBoxServerHost.Name = "textBoxServerHost";
            this.textBoxServerHost.Size = new System.Drawing.Size(137, 20);
            this.textBoxServerHost.TabIndex = 5;
            // labelHost
            this.labelHost.AutoSize = true;
            this.labelHost.Location = new System.Drawing.Point(-3, 83);
            this.labelHost.Name = "labelHost";
            this.labelHost.Size = new System.Drawing.Size(29, 13);
            this.labelHost.TabIndex = 6;
            this.labelHost.Text = "Host";
            // labelResolved
            this.labelResolved.AutoSize = true;
            this.labelResolved.Location = new System.Drawing.Point(-3, 109);
            this.labelResolved.Name = "labelResolved";
            this.labelResolved.Size = new System.Drawing.Size(65, 13);
            this.labelResolved.TabIndex = 7;
            this.labelResolved.Text = "Resolved IP";
            // labelStatus
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(-3, 135);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 8;
            this.labelStatus.Text = "Status";
            // comboBoxServerId
            this.comboBoxServerId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxServerId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerId.FormattingEnabled = true;
            this.comboBoxServerId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxServerId.Location = new System.Drawing.Point(81, 53);
            this.comboBoxServerId.Name = "comboBoxServerId";
            this.comboBoxServerId.Size = new System.Drawing.Size(137, 21);
            this.comboBoxServerId.TabIndex = 9;
            this.comboBoxServerId.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerId_SelectedIndexChanged);
            // textResolvedIp
            this.textResolvedIp.AutoSize = true;
            this.textResolvedIp.Location = new System.Drawing.Point(78, 109);
            this.textResolvedIp.Name = "textResolvedIp";
            this.textResolvedIp.Size = new System.Drawing.Size(0, 13);
            this.textResolvedIp.TabIndex = 10;
            // textStatus
            this.textStatus.AutoSize = true;
            this.textStatus.Location = new System.Drawing.Point(78, 135);
            this.textStatus.Name = "textStatus";
            this.textStatus.Size = new System.Drawing.Size(0, 13);
            this.textStatus.TabIndex = 11;
            // TimeManagementControl
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.textStatus);
            this.Controls.Add(this.textResolvedIp);
            this.Controls.Add(this.comboBoxServerId);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelResolved);
            this.Controls.Add(this.labelHost);
            this.Controls.Add(this.textBoxServerHost);
            this.Controls.Add(this.labelServerId);
            this.Controls.Add(this.comboBoxNtpClient);
            this.Controls.Add(this.labelNtpClient);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.labelTime);
            this.Name = "TimeManagementControl";
            this.Size = new System.Drawing.Size(218, 152);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
