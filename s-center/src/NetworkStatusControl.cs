/*
 * A WinForms control that shows one interface's status as seven caption and value label rows.
 * Assigning NetworkStatus stores the object and runs UpdateLabels, which wipes every value label
 * and refills it from the new status. For the address and gateway rows, clicks on either the
 * caption or the value label go through one guard method per row before the public event is
 * raised. InitializeComponent builds the labels, tooltips and click wiring, so it must run before
 * any status is assigned.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
    /// <summary>
    /// Shows one network interface's state and addresses. Clicks on the address or gateway row are
    /// passed on as events, but only while that row shows a value.
    /// </summary>
    public class NetworkStatusControl : UserControl
    {
        public NetworkStatusControl()
        {
            // Must come first, because UpdateLabels writes to the value labels that are created
            // here.
            InitializeComponent();
        }

        public NetworkStatus NetworkStatus
        {
            set
            {
                this.status = value;
                // Every assignment rebuilds all fields, so assigning null blanks the control.
                UpdateLabels();
            }
            get
            {
                // Returns the stored object as assigned, or null before the first assignment.
                return this.status;
            }
        }

        /// <summary>
        /// The original MouseEventArgs are passed through, so handlers can tell which button was
        /// pressed.
        /// </summary>
        public event EventHandler<MouseEventArgs> AddressClick;

        public event EventHandler<MouseEventArgs> GatewayClick;

        /// <summary>
        /// Only the seven value labels are reset. The caption labels keep their fixed text.
        /// </summary>
        private void Clear()
        {
            this.textInterface.Text = "";
            this.textAddress.Text = "";
            this.textSubnet.Text = "";
            this.textGateway.Text = "";
            this.textPrimaryDns.Text = "";
            this.textSecondaryDns.Text = "";
            this.textIpv6.Text = "";
        }

        protected void OnAddressClick(MouseEventArgs e)
        {
            // Empty means no status or a down interface, so clicks on a blank row raise nothing.
            if (String.IsNullOrEmpty(this.textAddress.Text))
                return;
            AddressClick?.Invoke(this, e);
        }

        protected void OnGatewayClick(MouseEventArgs e)
        {
            if (String.IsNullOrEmpty(this.textGateway.Text))
                return;
            // Same rule as the address row: a gateway row that is blank, because it was never
            // filled or the status has none, raises nothing.
            GatewayClick?.Invoke(this, e);
        }

        private void UpdateLabels()
        {
            // Clear first so values from the previous status never linger when the new one is null
            // or down.
            Clear();
            if (this.status == null)
                return;

            string up = status.Up ? "Up" : "Down";

            string type;
            // For example, a WiFiAp status that is up, with a handle that prints as 3, gives
            // "Wi-Fi AP Up [3]".
            switch (status.Type)
            {
                case NetworkStatus.InterfaceType.WiFiStation:
                    type = "Wi-Fi Station";
                    break;
                case NetworkStatus.InterfaceType.WiFiAp:
                    type = "Wi-Fi AP";
                    break;
                case NetworkStatus.InterfaceType.Ppp:
                    type = "PPP";
                    break;
                case NetworkStatus.InterfaceType.BluetoothPan:
                    type = "Bluetooth PAN";
                    break;
                default:
                    // Types without a friendly name fall back to the enum member name.
                    type = status.Type.ToString();
                    break;
            }
            // Reads as type, Up or Down, then the handle in brackets.
            this.textInterface.Text = String.Format("{0} {1} [{2}]", type, up, status.Handle);
            // A down interface shows only the interface line. Address rows stay empty, which also
            // disables the address and gateway click events.
            if (!status.Up)
                return;

            // All six values are copied as given. An empty Address or DefaultGateway still leaves
            // its row unclickable through the guard.
            this.textAddress.Text = status.Addresses.Address;
            this.textSubnet.Text = status.Addresses.SubnetMask;
            this.textGateway.Text = status.Addresses.DefaultGateway;
            this.textPrimaryDns.Text = status.Addresses.PrimaryDns;
            this.textSecondaryDns.Text = status.Addresses.SecondaryDns;
            // The IPv6 row reads from the status itself, not from Addresses.
            this.textIpv6.Text = status.LinkLocalIpv6;
        }

        /// <summary>
        /// Caption and value labels of a row share one guard method, so clicking either one behaves
        /// the same.
        /// </summary>
        private void labelAddress_MouseClick(object sender, MouseEventArgs e)
        {
            OnAddressClick(e);
        }

        private void textAddress_MouseClick(object sender, MouseEventArgs e)
        {
            OnAddressClick(e);
        }

        private void labelGateway_MouseClick(object sender, MouseEventArgs e)
        {
            OnGatewayClick(e);
        }

        private void textGateway_MouseClick(object sender, MouseEventArgs e)
        {
            OnGatewayClick(e);
        }

        /// <summary>
        /// components owns the ToolTip, so disposing it here releases the tooltip. The base call
        /// disposes the child labels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Rows sit 13 pixels apart, from y 0 to y 78. Only the address and gateway rows get
        /// tooltips and MouseClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelInterface = new Label();
            this.labelAddress = new Label();
            this.labelSubnet = new Label();
            this.labelGateway = new Label();
            this.labelPrimaryDns = new Label();
            this.labelSecondaryDns = new Label();
            this.labelIpv6 = new Label();
            this.textInterface = new Label();
            this.textAddress = new Label();
            this.textSubnet = new Label();
            this.textGateway = new Label();
            this.textPrimaryDns = new Label();
            this.textSecondaryDns = new Label();
            this.textIpv6 = new Label();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            this.labelInterface.AutoSize = true;
            this.labelInterface.Location = new Point(6, 0);
            this.labelInterface.Name = "labelInterface";
            this.labelInterface.Size = new Size(52, 13);
            this.labelInterface.TabIndex = 1;
            this.labelInterface.Text = "Interface:";
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new Point(-3, 13);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new Size(61, 13);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = "IP Address:";
            this.toolTip.SetToolTip(this.labelAddress, "Right Click to copy address");
            this.labelAddress.MouseClick += new MouseEventHandler(this.labelAddress_MouseClick);
            this.labelSubnet.AutoSize = true;
            this.labelSubnet.Location = new Point(14, 26);
            this.labelSubnet.Name = "labelSubnet";
            this.labelSubnet.Size = new Size(44, 13);
            this.labelSubnet.TabIndex = 3;
            this.labelSubnet.Text = "Subnet:";
            this.labelGateway.AutoSize = true;
            this.labelGateway.Location = new Point(6, 39);
            this.labelGateway.Name = "labelGateway";
            this.labelGateway.Size = new Size(52, 13);
            this.labelGateway.TabIndex = 4;
            this.labelGateway.Text = "Gateway:";
            this.toolTip.SetToolTip(this.labelGateway, "Click to use this IP Address for TCP Peer Connection");
            this.labelGateway.MouseClick += new MouseEventHandler(this.labelGateway_MouseClick);
            this.labelPrimaryDns.AutoSize = true;
            this.labelPrimaryDns.Location = new Point(-1, 52);
            this.labelPrimaryDns.Name = "labelPrimaryDns";
            this.labelPrimaryDns.Size = new Size(59, 13);
            this.labelPrimaryDns.TabIndex = 5;
            this.labelPrimaryDns.Text = "Prim. DNS:";
            this.labelSecondaryDns.AutoSize = true;
            this.labelSecondaryDns.Location = new Point(0, 65);
            this.labelSecondaryDns.Name = "labelSecondaryDns";
            this.labelSecondaryDns.Size = new Size(58, 13);
            this.labelSecondaryDns.TabIndex = 6;
            this.labelSecondaryDns.Text = "Sec. DNS:";
            this.labelIpv6.AutoSize = true;
            this.labelIpv6.Location = new Point(-3, 78);
            this.labelIpv6.Name = "labelIpv6";
            this.labelIpv6.Size = new Size(32, 13);
            this.labelIpv6.TabIndex = 7;
            this.labelIpv6.Text = "IPv6:";
            this.textInterface.AutoSize = true;
            this.textInterface.Location = new Point(64, 0);
            this.textInterface.Name = "textInterface";
            this.textInterface.Size = new Size(0, 13);
            this.textInterface.TabIndex = 9;
            this.textAddress.AutoSize = true;
            this.textAddress.Location = new Point(64, 13);
            this.textAddress.Name = "textAddress";
            this.textAddress.Size = new Size(0, 13);
            this.textAddress.TabIndex = 10;
            this.toolTip.SetToolTip(this.textAddress, "Right Click to copy address");
            this.textAddress.MouseClick += new MouseEventHandler(this.textAddress_MouseClick);
            this.textSubnet.AutoSize = true;
            this.textSubnet.Location = new Point(64, 26);
            this.textSubnet.Name = "textSubnet";
            this.textSubnet.Size = new Size(0, 13);
            this.textSubnet.TabIndex = 11;
            this.textGateway.AutoSize = true;
            this.textGateway.Location = new Point(64, 39);
            this.textGateway.Name = "textGateway";
            this.textGateway.Size = new Size(0, 13);
            this.textGateway.TabIndex = 12;
            this.toolTip.SetToolTip(this.textGateway, "Click to use this IP Address for TCP Peer Connection");
            this.textGateway.MouseClick += new MouseEventHandler(this.textGateway_MouseClick);
            this.textPrimaryDns.AutoSize = true;
            this.textPrimaryDns.Location = new Point(64, 52);
            this.textPrimaryDns.Name = "textPrimaryDns";
            this.textPrimaryDns.Size = new Size(0, 13);
            this.textPrimaryDns.TabIndex = 13;
            this.textSecondaryDns.AutoSize = true;
            this.textSecondaryDns.Location = new Point(64, 65);
            this.textSecondaryDns.Name = "textSecondaryDns";
            this.textSecondaryDns.Size = new Size(0, 13);
            this.textSecondaryDns.TabIndex = 14;
            this.textIpv6.AutoSize = true;
            this.textIpv6.Location = new Point(35, 78);
            this.textIpv6.Name = "textIpv6";
            this.textIpv6.Size = new Size(0, 13);
            this.textIpv6.TabIndex = 15;
            this.toolTip.AutoPopDelay = 10000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.textIpv6);
            this.Controls.Add(this.textSecondaryDns);
            this.Controls.Add(this.textPrimaryDns);
            this.Controls.Add(this.textGateway);
            this.Controls.Add(this.textSubnet);
            this.Controls.Add(this.textAddress);
            this.Controls.Add(this.textInterface);
            this.Controls.Add(this.labelIpv6);
            this.Controls.Add(this.labelSecondaryDns);
            this.Controls.Add(this.labelPrimaryDns);
            this.Controls.Add(this.labelGateway);
            this.Controls.Add(this.labelSubnet);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.labelInterface);
            this.Name = nameof(NetworkStatusControl);
            this.Size = new Size(144, 91);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Null until the first assignment, so a new control shows only the caption labels.
        /// </summary>
        private NetworkStatus status;

        private IContainer components;

        private Label labelInterface;

        private Label labelAddress;

        private Label labelSubnet;

        private Label labelGateway;

        private Label labelPrimaryDns;

        private Label labelSecondaryDns;

        private Label labelIpv6;

        private Label textInterface;

        private Label textAddress;

        private Label textSubnet;

        private Label textGateway;

        private Label textPrimaryDns;

        private Label textSecondaryDns;

        private Label textIpv6;

        private ToolTip toolTip;
    }
}
