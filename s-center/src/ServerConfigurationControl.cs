using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace welranix.s_center
{
    // Simple representation of an internal server configuration
    // Hides the "AT+UDSC" infantilizing as much as possible
    public class ServerConfiguration
    {
        // Types of server available to a module
        public enum Type
        {
            // "Not in use".
            // This server isn't doing anything
            Disabled = 0,

            // TCP/Internet
            // This server will use TCP and/or internet connectivity (Wifi, LTE)
            Tcp = 1,

            // UDP/Internet
            // See above. This one is UDP
            Udp = 2,

            // Bluetooth serial implementation
            Spp = 3,

            // Bluetooth dial up networking
            Dun = 4,

            // Bluetooth GATT profile
            Uuid = 5,

            // Bluetooth SPS profile
            Sps = 6,

            // AT protocol server on a chosen interface
            Atp = 8,

            // Server configured by raw URL
            Url = 255
        }

        // Further level of flags creating different behaviors
        // Potentially bitwise set
        public enum Flags
        {
            // No flags
            None = 0,

            // Allow AT-over-air on this server
            AtOverAir = 1 << 0,

            // Enable data over AT on this server
            DataOverAt = 1 << 1,
        }

        // Default module capacity at maximum
        public const int DefaultModuleCapacity = 7;

        // A disabled configuration
        public static readonly ServerConfiguration Disabled = new ServerConfiguration();

        // IP, UUID, whatever
        // Guaranteed items inside are NOT null
        // And there are Options of them no matter what
        private string[] options;

        // Plain constructor
        public ServerConfiguration(Type type, Flags flags, params string[] options) {
            ServerType = type;
            ServerFlags = flags;
            // Nulls are removed rather than kept as gaps, so an option's index shifts when an
            // earlier one was null. For example SPS stores no options, and a UDP server without
            // IPv6 stores two.
            this.options = FilterNull(options);
        }

        private ServerConfiguration() : this(Type.Disabled, Flags.None) { }

        // Constructor for server by URL
        public ServerConfiguration(string url, Flags flags = Flags.None) : this(Type.Url, flags, new[] { url }) { }

        /// <summary>
        /// Both setters are private, so a configuration never changes after construction and the
        /// single Disabled instance can fill every slot.
        /// </summary>
        public Type ServerType { get; private set; }
        public Flags ServerFlags { get; private set; }

        // Number of non-null options, NOT an index you can use in the indexer
        public int Options {
            get { return options.Length; }
        }

        // No exception versio of indexer. Out of bound is just null
        public string this[int i]{
            get { return i < 0 || i >= Options ? null : options[i]; }
        }

        // Proper comparison
        public override bool Equals(object other)
        {
            ServerConfiguration otherconfig = other as ServerConfiguration;

            if (otherconfig == null)
                return false;

            if (otherconfig.ServerType != ServerType)
                return false;

            if (Options != otherconfig.Options)
                return false;

            for (int i = 0; i < Options; i++)
                if (this[i] != null && !this[i].Equals(otherconfig[i]))
                    return false;

            return otherconfig.ServerFlags == ServerFlags;
        }

        public override int GetHashCode()
        {
            // Hash of whole object to quickly find equal
            // Sum of options
            int hash = (int) ServerType;
            // For example a TCP server with AtOverAir and options "5003", "0" hashes to 1 + 2 +
            // 3*hash("5003") + 5*hash("0"). The position weight makes swapped options hash
            // differently in most cases, and the sum wraps on overflow.
            hash += 2*(int) ServerFlags;

            for (int i = 0; i < options.Length; i++)
                hash += (options[i] != null) ? (2 * i + 3) * options[i].GetHashCode() : 0;

            return hash;
        }

        // Removes all nulls from options array
        private string[] FilterNull(string[] maybeNulls)
        {
            // The array itself must not be null; calling with no options gives an empty array
            // through params.
            return new List<string>(maybeNulls).FindAll(s => s != null).ToArray();
        }
    }

    // Control that attempts to manage all internal servers from GUI
    // Still needs refactor
    public class ServerConfigurationControl : UserControl
    {
        // Position of the URL entry in the server type chooser
        private const int UrlTypeIndex = 7;

        // Internal storage of server states
        // Pre-allocated with 7 servers as default
        private List<ServerConfiguration> configurations;

        // What server is currently represented in the control?
        private int CurrentIndex { get; set; }

        // Get/Set list of configurations
        public List<ServerConfiguration> Configurations {
            get {
                // Needed for forms designer
                if (DesignMode)
                    return null;

                // Committing first makes the returned list include edits still only on screen; the
                // copy keeps callers from changing the internal list.
                CommitCurrent();
                UpdateIdList();

                return new List<ServerConfiguration>(configurations);
            }
            set
            {

                // Needed for forms designer
                if (DesignMode)
                    return;

                // The setter does not commit, so edits still on screen are discarded. A non-null
                // list replaces the slots entirely and may change their count; null keeps the
                // count and disables every slot.
                if (value != null) {
                    configurations.Clear();
                    configurations.AddRange(value);

                    // Make sure to reset index to default 0
                    if (CurrentIndex >= configurations.Count)
                        CurrentIndex = 0;

                } else {
                    for(int i = 0; i < configurations.Count; i++)
                        configurations[i] = ServerConfiguration.Disabled;
                }

                UpdateIdList();
                LoadCurrent();
            }
        }

        public ServerConfigurationControl()
        {
            InitializeComponent();
            // Pre allocate the maximum possible number of servers.
            configurations = new List<ServerConfiguration>();
            for (int i = 0; i < ServerConfiguration.DefaultModuleCapacity; i++)
                configurations.Add(ServerConfiguration.Disabled);

            // Done so changing selected index always triggers event
            comboBoxServerFlags.SelectedIndex = 0;
            comboBoxOption1.SelectedIndex = 0;
            comboBoxServerType.SelectedIndex = 0;
            // Server ID is selected last and equals CurrentIndex 0, so its handler returns without
            // committing the still-empty fields.
            comboBoxServerId.SelectedIndex = 0;
        }

        // Commit whatever the control is currently showing to server configurations (by index)
        private void CommitCurrent()
        {
            // The flags list position is the flag value: 0 None, 1 AtOverAir, 2 DataOverAt, 3 both
            // together, and Disabled drops any chosen flags.
            var flags = (ServerConfiguration.Flags) comboBoxServerFlags.SelectedIndex;

            // The type list puts URL at position 7 while its enum value is 255. Every other
            // position equals its enum value, so only URL needs this special case.
            if (comboBoxServerType.SelectedIndex == UrlTypeIndex)
                configurations[CurrentIndex] = new ServerConfiguration(textBoxOption1.Text, flags);
            else if (comboBoxServerType.SelectedIndex == (int)ServerConfiguration.Type.Disabled)
                configurations[CurrentIndex] = ServerConfiguration.Disabled;
            else {
                // This cast holds only because list positions 1 to 6 and 8 match the enum values
                // Tcp to Sps and Atp.
                var type = (ServerConfiguration.Type) comboBoxServerType.SelectedIndex;
                // For example a UDP server with port "5003", auto-connect off and IPv6 on stores
                // "5003", "0", "1".
                configurations[CurrentIndex] = new ServerConfiguration(type, flags, Option1, Option2, Option3);
            }
        }

        // Load whatever is in the configrations are (by index) into the control
        private void LoadCurrent()
        {
            var currentConfig = configurations[CurrentIndex];
            // Type must be selected before the option fields. Its change handler decides which
            // fields show, and the interface handler fired below checks that the type is already
            // ATP.
            var type = currentConfig.ServerType;

            // Load type
            if (type == ServerConfiguration.Type.Url)
                comboBoxServerType.SelectedIndex = UrlTypeIndex;
            else
                comboBoxServerType.SelectedIndex = (int) currentConfig.ServerType;

            // Load server
            textBoxOption1.Text = currentConfig[0];

            // Load ATP interface
            if (currentConfig.ServerType == ServerConfiguration.Type.Atp)
            {
                try {
                    // The stored first option is the interface list position, 0 for TCP and 1 for
                    // UDP. A non-number, or a number past the six entries, falls back to 0 because
                    // the setter's exception is caught too.
                    comboBoxOption1.SelectedIndex = int.Parse(currentConfig[0]);
                } catch {
                    comboBoxOption1.SelectedIndex = 0;
                }
            }

            // Load server uuid / port
            textBoxOption2.Text = currentConfig[1];

            // Load auto-connect
            checkBoxOption2.Checked = "1".Equals(currentConfig[1]);

            // Load use IPV6
            checkBoxOption3.Checked = "1".Equals(currentConfig[2]);

            // Load flags
            comboBoxServerFlags.SelectedIndex = (int) currentConfig.ServerFlags;
        }

        // Update the server id chooser to accurately reflect server configurations
        private void UpdateIdList()
        {
            int maximum = configurations.Count;
            var entries = new object[maximum];
            // For example slot 2 holding a UDP server shows "2 - UDP", and a disabled slot 4 shows
            // just "4".
            for (int i = 0; i < maximum; i++)
                entries[i] = configurations[i].ServerType == ServerConfiguration.Type.Disabled ? // Is this server disabled?
                    i.ToString() : // The disabled entry just needs to show it's id
                    $"{i} - {configurations[i].ServerType.ToString().ToUpper()}"; // The not-disable entries need to show both it's id and what it is.
            comboBoxServerId.ReplaceItems(entries);
        }

        // Get option 1 from the currently displayed configuration
        private string Option1 {
            get
            {
                // Empty TCP/UDP port text becomes "5003". The BT range 3 to 5 covers SPP, DUN and
                // UUID; SPS (6) gets no first option.
                int currentType = comboBoxServerType.SelectedIndex;

                // TCP and UDP use port number/name as their first option
                if (currentType == (int) ServerConfiguration.Type.Tcp ||
                    currentType == (int) ServerConfiguration.Type.Udp)
                    return string.IsNullOrEmpty(textBoxOption1.Text) ? "5003" : textBoxOption1.Text;

                // All BT type except SPS uses the service name as
                // their first option
                if (currentType >= (int) ServerConfiguration.Type.Spp &&
                         currentType <= (int) ServerConfiguration.Type.Uuid)
                    return textBoxOption1.Text;

                // ATP uses the chosen interface as its first option
                if (currentType == (int) ServerConfiguration.Type.Atp)
                    return comboBoxOption1.SelectedIndex.ToString();

                return null;
            }
        }

        // Get option 2 from the currently displayed configuration
        private string Option2 {
            get {
                // TCP and UDP take option 2 from the checkbox as "1" or "0", UUID and ATP from the
                // text box. ATP interface positions 0 and 1 (TCP, UDP) need a port, defaulting to
                // "5003".
                int currentType = comboBoxServerType.SelectedIndex;

                // TCP and UDP have a checkbox flag as their second option
                if (currentType == (int)ServerConfiguration.Type.Tcp ||
                    currentType == (int)ServerConfiguration.Type.Udp)
                    return checkBoxOption2.Checked ? "1" : "0";

                // UUID uses their integer id as their second option
                if (currentType == (int)ServerConfiguration.Type.Uuid)
                    return textBoxOption2.Text;

                // ATP over TCP or UDP uses a port as its second option
                if (currentType == (int)ServerConfiguration.Type.Atp && comboBoxOption1.SelectedIndex < 2)
                    return string.IsNullOrEmpty(textBoxOption2.Text) ? "5003" : textBoxOption2.Text;

                return null;
            }
        }

        // Get option 3 from the currently displayed configuration
        private string Option3 {
            get {
                int currentType = comboBoxServerType.SelectedIndex;

                // UDP only has optionals thirst option,
                // Whether to use ipv6 or not
                if (currentType == (int)ServerConfiguration.Type.Udp && checkBoxOption3.Checked)
                    return "1";

                return null;
            }
        }

        // Event handler for changes to current configuration type
        // Changes whether things are visible by configuration type
        private void comboBoxServerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxServerType.SelectedIndex;

            // Completely blank, use disabled when requesting null (Can happen, board designer)
            if (index == -1)
                index = (int) ServerConfiguration.Type.Disabled;

            // Disabled and SPS don't need any more options, hide fields
            // From the first configuration option down
            labelOption1.Visible = index != (int)ServerConfiguration.Type.Disabled
                                && index != (int)ServerConfiguration.Type.Sps;

            // TCP and UDP use a port number for option 1
            if (index == (int)ServerConfiguration.Type.Tcp ||
                index == (int)ServerConfiguration.Type.Udp)
                labelOption1.Text = "Port";
            // And all BT type except SPS uses the service name as
            // their first option
            else if (index >= (int)ServerConfiguration.Type.Spp &&
                     index <= (int)ServerConfiguration.Type.Uuid)
                labelOption1.Text = "Service Name";
            // Finally, url uses 'url' (No shit)
            else if (index == UrlTypeIndex)
                labelOption1.Text = "URL";
            // ATP chooses the interface it runs on
            else if (index == (int)ServerConfiguration.Type.Atp)
                labelOption1.Text = "ATP interface";
            else
                labelOption1.Text = "";


            // Disabled, SPS and ATP hide the option 1 text, the rest use it
            textBoxOption1.Visible = index != (int)ServerConfiguration.Type.Disabled
                                   && index != (int)ServerConfiguration.Type.Sps
                                   && index != (int)ServerConfiguration.Type.Atp;

            // ATP picks its interface from a list instead
            comboBoxOption1.Visible = index == (int)ServerConfiguration.Type.Atp;

            // TCP and UDP use a checkbox flag as their second option
            checkBoxOption2.Visible = index == (int)ServerConfiguration.Type.Tcp ||
                                      index == (int)ServerConfiguration.Type.Udp;
            // TCP and UDP both store this checkbox as option index 1; only its caption differs by
            // type.
            checkBoxOption2.Text = index == (int)ServerConfiguration.Type.Udp ? "Auto-connect peer on data" : "Flush data on write";

            // UUID uses the second option as an uuid, ATP over TCP or UDP as a port
            textBoxOption2.Visible = index == (int)ServerConfiguration.Type.Uuid ||
                                     (index == (int)ServerConfiguration.Type.Atp && comboBoxOption1.SelectedIndex < 2);
            // This visibility also depends on the ATP interface choice, so
            // comboBoxOption1_SelectedIndexChanged repeats the rule when only the interface
            // changes.
            labelOption2.Visible = textBoxOption2.Visible;
            labelOption2.Text = index == (int)ServerConfiguration.Type.Atp ? "Port" : "UUID";

            // Only UDP has another potential option, with a bool between ipv6
            // or not.
            checkBoxOption3.Visible = index == (int)ServerConfiguration.Type.Udp;
        }

        // Handles switching between different servers
        private void comboBoxServerId_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Selecting the slot already shown does nothing, so setting SelectedIndex to
            // CurrentIndex from code never commits or reloads.
            if (comboBoxServerId.SelectedIndex == CurrentIndex)
                return;

            // Commit must run while CurrentIndex still names the old slot, otherwise the edits
            // land in the newly chosen one.
            CommitCurrent();
            CurrentIndex = comboBoxServerId.SelectedIndex;
            UpdateIdList();
            LoadCurrent();
        }

        // Shows the port field only for ATP over TCP or UDP
        private void comboBoxOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxServerType.SelectedIndex != (int)ServerConfiguration.Type.Atp)
                return;

            labelOption2.Visible = comboBoxOption1.SelectedIndex < 2;
            textBoxOption2.Visible = labelOption2.Visible;
        }

        #region Component Designer Code

        private IContainer components;
        private ComboBox comboBoxServerType;
        private Label labelServerType;
        private Label labelOption1;
        private ComboBox comboBoxOption1;
        private TextBox textBoxOption1;
        private Label labelOption2;
        private TextBox textBoxOption2;
        private CheckBox checkBoxOption2;
        private CheckBox checkBoxOption3;
        private Label labelFlags;
        private ComboBox comboBoxServerFlags;
        private ComboBox comboBoxServerId;
        private Label labelServerId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBoxServerType = new System.Windows.Forms.ComboBox();
            this.labelServerType = new System.Windows.Forms.Label();
            this.labelOption1 = new System.Windows.Forms.Label();
            this.comboBoxOption1 = new System.Windows.Forms.ComboBox();
            this.textBoxOption1 = new System.Windows.Forms.TextBox();
            this.labelOption2 = new System.Windows.Forms.Label();
            this.textBoxOption2 = new System.Windows.Forms.TextBox();
            this.checkBoxOption2 = new System.Windows.Forms.CheckBox();
            this.checkBoxOption3 = new System.Windows.Forms.CheckBox();
            this.labelFlags = new System.Windows.Forms.Label();
            this.comboBoxServerFlags = new System.Windows.Forms.ComboBox();
            this.comboBoxServerId = new System.Windows.Forms.ComboBox();
            this.labelServerId = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxServerType
            // 
            this.comboBoxServerType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxServerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerType.FormattingEnabled = true;
            this.comboBoxServerType.Items.AddRange(new object[] {
            "Disabled",
            "TCP",
            "UDP",
            "SPP",
            "DUN",
            "UUID",
            "SPS",
            "URL",
            "ATP"});
            this.comboBoxServerType.Location = new System.Drawing.Point(77, 27);
            this.comboBoxServerType.Name = "comboBoxServerType";
            this.comboBoxServerType.Size = new System.Drawing.Size(122, 21);
            this.comboBoxServerType.TabIndex = 0;
            this.comboBoxServerType.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerType_SelectedIndexChanged);
            // 
            // labelServerType
            // 
            this.labelServerType.AutoSize = true;
            this.labelServerType.Location = new System.Drawing.Point(-3, 30);
            this.labelServerType.Name = "labelServerType";
            this.labelServerType.Size = new System.Drawing.Size(69, 13);
            this.labelServerType.TabIndex = 1;
            this.labelServerType.Text = "Configuration";
            // 
            // labelOption1
            // 
            this.labelOption1.AutoSize = true;
            this.labelOption1.Location = new System.Drawing.Point(-3, 57);
            this.labelOption1.Name = "labelOption1";
            this.labelOption1.Size = new System.Drawing.Size(74, 13);
            this.labelOption1.TabIndex = 2;
            this.labelOption1.Text = "Service Name";
            // 
            // comboBoxOption1
            // 
            this.comboBoxOption1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxOption1.FormattingEnabled = true;
            this.comboBoxOption1.Items.AddRange(new object[] {
            "TCP",
            "UDP",
            "SPP",
            "DUN",
            "UUID",
            "SPS"});
            this.comboBoxOption1.Location = new System.Drawing.Point(77, 54);
            this.comboBoxOption1.Name = "comboBoxOption1";
            this.comboBoxOption1.Size = new System.Drawing.Size(122, 21);
            this.comboBoxOption1.TabIndex = 3;
            this.comboBoxOption1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOption1_SelectedIndexChanged);
            // 
            // textBoxOption1
            // 
            this.textBoxOption1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOption1.Location = new System.Drawing.Point(77, 54);
            this.textBoxOption1.Name = "textBoxOption1";
            this.textBoxOption1.Size = new System.Drawing.Size(122, 20);
            this.textBoxOption1.TabIndex = 4;
            // 
            // labelOption2
            // 
            this.labelOption2.AutoSize = true;
            this.labelOption2.Location = new System.Drawing.Point(-3, 84);
            this.labelOption2.Name = "labelOption2";
            this.labelOption2.Size = new System.Drawing.Size(34, 13);
            this.labelOption2.TabIndex = 5;
            this.labelOption2.Text = "UUID";
            // 
            // textBoxOption2
            // 
            this.textBoxOption2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOption2.Location = new System.Drawing.Point(77, 81);
            this.textBoxOption2.Name = "textBoxOption2";
            this.textBoxOption2.Size = new System.Drawing.Size(122, 20);
            this.textBoxOption2.TabIndex = 6;
            // 
            // checkBoxOption2
            // 
            this.checkBoxOption2.AutoSize = true;
            this.checkBoxOption2.Location = new System.Drawing.Point(0, 83);
            this.checkBoxOption2.Name = "checkBoxOption2";
            this.checkBoxOption2.Size = new System.Drawing.Size(153, 17);
            this.checkBoxOption2.TabIndex = 7;
            this.checkBoxOption2.Text = "Auto-connect peer on data";
            this.checkBoxOption2.UseVisualStyleBackColor = true;
            // 
            // checkBoxOption3
            // 
            this.checkBoxOption3.AutoSize = true;
            this.checkBoxOption3.Location = new System.Drawing.Point(0, 109);
            this.checkBoxOption3.Name = "checkBoxOption3";
            this.checkBoxOption3.Size = new System.Drawing.Size(70, 17);
            this.checkBoxOption3.TabIndex = 8;
            this.checkBoxOption3.Text = "Use IPv6";
            this.checkBoxOption3.UseVisualStyleBackColor = true;
            // 
            // labelFlags
            // 
            this.labelFlags.AutoSize = true;
            this.labelFlags.Location = new System.Drawing.Point(-3, 137);
            this.labelFlags.Name = "labelFlags";
            this.labelFlags.Size = new System.Drawing.Size(66, 13);
            this.labelFlags.TabIndex = 9;
            this.labelFlags.Text = "Server Flags";
            // 
            // comboBoxServerFlags
            // 
            this.comboBoxServerFlags.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxServerFlags.FormattingEnabled = true;
            this.comboBoxServerFlags.Items.AddRange(new object[] {
            "None",
            "Allow AT over air",
            "Enable Data over AT",
            "AT over air and Data over AT"});
            this.comboBoxServerFlags.Location = new System.Drawing.Point(77, 134);
            this.comboBoxServerFlags.Name = "comboBoxServerFlags";
            this.comboBoxServerFlags.Size = new System.Drawing.Size(122, 21);
            this.comboBoxServerFlags.TabIndex = 10;
            // 
            // comboBoxServerId
            // 
            this.comboBoxServerId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxServerId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerId.FormattingEnabled = true;
            this.comboBoxServerId.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBoxServerId.Location = new System.Drawing.Point(77, 0);
            this.comboBoxServerId.Name = "comboBoxServerId";
            this.comboBoxServerId.Size = new System.Drawing.Size(122, 21);
            this.comboBoxServerId.TabIndex = 11;
            this.comboBoxServerId.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerId_SelectedIndexChanged);
            // 
            // labelServerId
            // 
            this.labelServerId.AutoSize = true;
            this.labelServerId.Location = new System.Drawing.Point(-3, 3);
            this.labelServerId.Name = "labelServerId";
            this.labelServerId.Size = new System.Drawing.Size(52, 13);
            this.labelServerId.TabIndex = 12;
            this.labelServerId.Text = "Server ID";
            // 
            // ServerConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelServerId);
            this.Controls.Add(this.comboBoxServerId);
            this.Controls.Add(this.comboBoxServerFlags);
            this.Controls.Add(this.labelFlags);
            this.Controls.Add(this.checkBoxOption3);
            this.Controls.Add(this.textBoxOption2);
            this.Controls.Add(this.labelOption2);
            this.Controls.Add(this.textBoxOption1);
            this.Controls.Add(this.comboBoxOption1);
            this.Controls.Add(this.labelOption1);
            this.Controls.Add(this.labelServerType);
            this.Controls.Add(this.comboBoxServerType);
            this.Controls.Add(this.checkBoxOption2);
            this.Name = "ServerConfigurationControl";
            this.Size = new System.Drawing.Size(199, 155);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
