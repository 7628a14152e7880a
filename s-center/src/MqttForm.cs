/*
 * Lets the user edit MQTT connection settings and converts them to and from a Url through the
 * MqttUrl property. The getter reads each control into a scheme, host, port and named parameters,
 * and the setter writes them back. OnSizeChanged keeps the three option group boxes in equal-width
 * columns as the control is resized.
 */
using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class MqttForm : UserControl
    {
        private const int UseMargin = 3;

        public MqttForm()
        {
            InitializeComponent();
            // Index 0 means no QoS, so a fresh form produces a Url with no qos parameter.
            comboBoxQos.SelectedIndex = 0;
        }

        public TlsControl TlsControl { get { return tlsControl; } }

        public Url MqttUrl
        {
            get
            {
                // In the designer the controls hold no real settings, so the property returns null
                // rather than building a Url.
                if (DesignMode)
                {
                    return null;
                }
                // The Data over AT check box alone chooses the scheme; the setter reverses this by
                // comparing the scheme against "at-mqtt".
                string scheme = checkBoxData.Checked ? "at-mqtt" : "mqtt";
                Url url = new Url(scheme, hostAddress.Text);
                url.Port = hostPort.Text;
                url["client"] = clientName.Text;
                url["user"] = userName.Text;
                url["passwd"] = password.Text;
                url["pt"] = publishTopic.Text;
                url["st"] = subscribeTopic.Text;
                url["keepAlive"] = keepAlive.Text;
                url["encr"] = tlsControl.SelectedEncryption.ToString();
                url["ca"] = tlsControl.SelectedTrustedCaRootCertificate;
                url["cert"] = tlsControl.SelectedClientCertificate;
                url["privKey"] = tlsControl.SelectedClientPrivateKey;
                url["maxSnClients"] = textBoxMaxSn.Text;
                url["sys.sid"] = textBoxStaticKey.Text;
                // The combo's first item means no QoS, so the QoS level is the index minus one:
                // index 2 ("QoS 1") gives "1", and index 0 adds no qos key.
                if (comboBoxQos.SelectedIndex > 0)
                {
                    url["qos"] = (comboBoxQos.SelectedIndex - 1).ToString();
                }
                return url;
            }
            set
            {
                if (DesignMode)
                {
                    return;
                }
                // A null value is replaced by a blank mqtt Url, so the controls are filled from it
                // instead of failing on null.
                Url url = value != null ? value : new Url("mqtt", "");
                checkBoxData.Checked = url.Scheme == "at-mqtt";
                hostAddress.Text = url.Host;
                hostPort.Text = url.Port;
                clientName.Text = url["client"];
                userName.Text = url["user"];
                password.Text = url["passwd"];
                publishTopic.Text = url["pt"];
                subscribeTopic.Text = url["st"];
                keepAlive.Text = url["keepAlive"];
                // With no encr value the current encryption selection is kept; a value that
                // Int32.Parse rejects, such as "abc", sets 0.
                if (!string.IsNullOrEmpty(url["encr"]))
                {
                    try
                    {
                        tlsControl.SelectedEncryption = Int32.Parse(url["encr"]);
                    }
                    catch
                    {
                        tlsControl.SelectedEncryption = 0;
                    }
                }
                tlsControl.SelectedTrustedCaRootCertificate = url["ca"];
                tlsControl.SelectedClientCertificate = url["cert"];
                tlsControl.SelectedClientPrivateKey = url["privKey"];
                textBoxMaxSn.Text = url["maxSnClients"];
                textBoxStaticKey.Text = url["sys.sid"];
                // Reverses the getter's mapping by adding one to the level. An empty or missing
                // qos leaves the current combo selection unchanged, while any other string resets
                // it to no QoS.
                switch (url["qos"])
                {
                    case "0":
                        comboBoxQos.SelectedIndex = 1;
                        break;
                    case "1":
                        comboBoxQos.SelectedIndex = 2;
                        break;
                    case "2":
                        comboBoxQos.SelectedIndex = 3;
                        break;
                    case "":
                    case null:
                        break;
                    default:
                        comboBoxQos.SelectedIndex = 0;
                        break;
                }
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Four margins are taken off before the width is split into three columns. At the
            // designer width of 411, (411 - 12) / 3 = 133 and the step is 139, which places the
            // groups at x = 0, 139 and 278. Math.Max keeps the width at least 1 when the control
            // is narrower than 12 pixels.
            int groupWidth = Math.Max(1, (Width - 4 * UseMargin) / 3);
            int columnStep = groupWidth + 2 * UseMargin;

            groupBoxMqtt.Width = groupWidth;
            groupBoxCertificates.Width = groupWidth;
            groupBoxLinkQuality.Width = groupWidth;
            // Only X changes; each group keeps its Y, and the MQTT group stays at its own X.
            groupBoxCertificates.Location = new System.Drawing.Point(columnStep, groupBoxCertificates.Location.Y);
            groupBoxLinkQuality.Location = new System.Drawing.Point(2 * columnStep, groupBoxLinkQuality.Location.Y);
        }
    }
}
