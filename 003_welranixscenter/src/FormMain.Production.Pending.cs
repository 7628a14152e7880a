using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void comboBoxProductionWiFiChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ClearProduction()
        {
            throw new NotImplementedException();
        }

        private void buttonProductionStopTX_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void checkBoxProductionWiFiTimer_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionWiFiResetStats_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionWiFiReceiveStats_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionStartRX_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionStartTX_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionEnableDUT_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionExit_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionEnter_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionWrite_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionRead_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonProductionClear_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void timerProductionWiFiStats_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
