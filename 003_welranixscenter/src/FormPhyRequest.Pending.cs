using System;
using System.Windows.Forms;

namespace welranix.s_center
{
    public class FormPhyRequest : Form
    {
        public FormPhyRequest() { throw new NotImplementedException(); }

        public bool DoRequest { get { throw new NotImplementedException(); } }

        public int AclLink { get { throw new NotImplementedException(); } }

        public int TransmitterPhy { get { throw new NotImplementedException(); } }

        public int ReceiverPhy { get { throw new NotImplementedException(); } }
    }
}
