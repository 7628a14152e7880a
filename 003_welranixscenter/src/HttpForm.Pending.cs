using System;
using System.Windows.Forms;
using welranix.IO.Protocols;

namespace welranix.s_center
{
    public class HttpForm : UserControl
    {
        public string Url { get { throw new NotImplementedException(); } }

        public int Method { get { throw new NotImplementedException(); } }

        public string Content { get { throw new NotImplementedException(); } }

        public string ContentPath { get { throw new NotImplementedException(); } }

        public string ContentType { get { throw new NotImplementedException(); } }

        public bool UseFileContent { get { throw new NotImplementedException(); } }

        public bool IgnoreRedirects { get { throw new NotImplementedException(); } }

        public string Message { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public string WorkingFolder { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public event EventHandler<HttpEventArgs> HttpEvent { add { throw new NotImplementedException(); } remove { throw new NotImplementedException(); } }
    }
}
