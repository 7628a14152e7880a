using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void buttonTCPReflector_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonTCPReflector_MouseUp(object sender, MouseEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemFileTransfer_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemPerformance_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void menuItemReflector_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonEDM_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonPPPMode_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonDataMode_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void ShowEdmControls(bool show)
        {
            throw new NotImplementedException();
        }

        private void buttonDataPump_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonChangeBaud_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
