using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void buttonSimpleFindBluetoothLE_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleFindBluetoothLE_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleEnableLE_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleFindBluetooth_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleFindBluetooth_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleReadBonded_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleBond_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattClientNotification_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattWriteNoResponse_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void listBoxGattChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void listBoxGattServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattDisconnect_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonConnectGatt2_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattDiscoverServices_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ReadAclConnections()
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleNoSSID_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleFindBluetoothLE_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleFindBluetoothLE_DropDownClosed(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleFindBluetooth_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonStatus_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxBasicServiceSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicServiceSearch_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleConnectBluetooth_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxSimpleBluetoothUrl_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleBluetoothProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxSimpleBluetoothProfile_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonGattConnect_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSimpleConnectPeerLE_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
