/*
 * Checks the MQTT form end to end on a NINA-W15 harness. Host, port, client name and publish topic
 * are typed into the form's own text boxes, and Connect sends them. The peer list is then emptied,
 * and List Peers must refill it with one mqtt peer whose address joins the typed host and port.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class MqttTests
    {
        [Fact]
        public void ConnectSendsTheMqttSettingsAndThePeerListReadsThemBack()
        {
            using (var harness = new ModuleHarness("NINA-W15"))
            {
                var mqtt = harness.Control<MqttForm>("mqttForm");
                ModuleHarness.Field<TextBox>(mqtt, "hostAddress").Text = "127.0.0.1";
                ModuleHarness.Field<TextBox>(mqtt, "hostPort").Text = "1883";
                ModuleHarness.Field<TextBox>(mqtt, "clientName").Text = "standin";
                ModuleHarness.Field<TextBox>(mqtt, "publishTopic").Text = "s-center/out";

                harness.Click("buttonMqttConnect");
                // Clearing the list first means the single entry found afterwards comes from List
                // Peers, not from an earlier listing.
                harness.Control<BindingList<DevicePeer>>("currentPeers").Clear();
                harness.Click("buttonBasicListPeers");

                var peer = harness.Control<BindingList<DevicePeer>>("currentPeers").Single();
                Assert.Equal("mqtt", peer.Scheme);
                Assert.Equal("127.0.0.1:1883", peer.RemoteAddress);
            }
        }
    }
}
