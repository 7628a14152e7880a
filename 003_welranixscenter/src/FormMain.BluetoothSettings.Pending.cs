using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void textBoxLEAdvertiseData_TextChanged_1(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBtLeAdvANCS_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBondLe_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBond_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void textBoxLEAdvertiseData_TextChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBluetoothLowEnergyScanData_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBLEWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBLERead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBLEClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonCodCheck_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWriteBasicSettings_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonReadBasicSettings_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonClearBasicSettings_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBluetoothPairing_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonUnbondAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonUnbond_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonReadBondedDevices_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSecurityWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSecurityRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSecurityClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void checkBoxSecurityMode_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ClearBasicSettings()
        {
            throw new NotImplementedException();
        }

        private void ClearSecurity()
        {
            throw new NotImplementedException();
        }

        private void ClearBle()
        {
            throw new NotImplementedException();
        }

        private void SetCodFromGui()
        {
            throw new NotImplementedException();
        }

        private IEnumerable<string[]> GetLowEnergyConfiguration(string parameter)
        {
            throw new NotImplementedException();
        }

        private IEnumerable<string[]> GetBluetoothConfiguration(string parameter)
        {
            throw new NotImplementedException();
        }

        private void buttonBluetoothMasterSlaveRole_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBluetoothLowEnergyAdvertiseData_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
