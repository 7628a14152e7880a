using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void comboBoxSimpleWiFiAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleConnectPeerWiFi_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonPppSet_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxSimpleWiFiPassword_KeyDown(object sender, KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleDisconnectWiFi_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleFindWiFi_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleFindWiFi_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleConnectWiFi_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicWiFiApDeactivate_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonEthernetSet_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void labelBasicWiFiRssi_MouseClick(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicWiFiActivateAP_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicWiFiActivateAP_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxWlanScan_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanScan_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWiFiStationConfiguration_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ClearWlanLink()
        {
            throw new NotImplementedException();
        }

        private void ClearWlanNetwork()
        {
            throw new NotImplementedException();
        }

        private void ClearWlanSecurity()
        {
            throw new NotImplementedException();
        }

        private void buttonWlanLinkWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanLinkRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanNetworkWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanNetworkRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanNetworkClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWlanLinkClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ClearWiFiAccessPoint()
        {
            throw new NotImplementedException();
        }

        private void ReadWiFiAccessPoint()
        {
            throw new NotImplementedException();
        }

        private void WriteWiFiAccessPoint()
        {
            throw new NotImplementedException();
        }

        private void networkStatusControl_GatewayClick(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonPppGet_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleFindWifi_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleListWiFi_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicListActiveAp_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleWiFiProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxSimpleWiFiUrl_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
