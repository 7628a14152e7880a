using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void buttonConfiguration_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonWriteAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonReadAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemLoadCfg_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemSaveCfg_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void getBasicMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void checkBoxBasicDataStartupMode_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonDefaultConfiguration_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicServerList_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonBasicServer_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ClearServer()
        {
            throw new NotImplementedException();
        }

        private void ClearClient()
        {
            throw new NotImplementedException();
        }

        private void ClearSerial()
        {
            throw new NotImplementedException();
        }

        private void ClearOptimization()
        {
            throw new NotImplementedException();
        }

        private void ClearMisc()
        {
            throw new NotImplementedException();
        }

        private void buttonClientWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonClientRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonClientClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxPeerProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void comboBoxClientPeerId_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonMiscWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonMiscRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonMiscClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSerialWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSerialRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSerialClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private IEnumerable<string[]> GetConfiguration(string parameter)
        {
            throw new NotImplementedException();
        }

        private void buttonOptWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonOptRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonOptClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SetServerConfigurations(List<ServerConfiguration> configurations, bool store)
        {
            throw new NotImplementedException();
        }

        private void GetServerConfigurations()
        {
            throw new NotImplementedException();
        }

        private void ReadClient()
        {
            throw new NotImplementedException();
        }

        private void buttonRestoreAll_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonStoreFactorySettings_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
