using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class SerialSettings : Form
    {
        public SerialSettings(ToolboxInitFile initFile, SerialPortDetector detector) { throw new NotImplementedException(); }

        public int SettingsOk { get { throw new NotImplementedException(); } }

        public bool DtrEnabled { get { throw new NotImplementedException(); } }
    }
}
