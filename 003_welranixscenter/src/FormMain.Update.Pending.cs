using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain
    {
        private void buttonFlashDevice_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
