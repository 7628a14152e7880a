using System;
using System.IO;
using System.Windows.Forms;
using welranix.IO.Protocols;

namespace welranix.s_center
{
    /// <summary>
    /// The IoT tab's HTTP page: the request that its Send button hands to HttpEvent, and the
    /// message that the handler shows back.
    /// </summary>
    public partial class HttpForm : UserControl
    {
        public HttpForm()
        {
            InitializeComponent();
            comboBoxMethod.SelectedIndex = 0;
        }

        public string Url { get { return textBoxUrl.Text; } }

        /// <summary>
        /// The index of the chosen method, in the order of HttpRequest.Methods.
        /// </summary>
        public int Method { get { return comboBoxMethod.SelectedIndex; } }

        public string Content { get { return textBoxContent.Text; } }

        public string ContentPath { get { return textBoxContentPath.Text; } }

        public string ContentType { get { return textBoxContentType.Text; } }

        public bool UseFileContent { get { return checkBoxUseFile.Checked; } }

        public bool IgnoreRedirects { get { return checkBoxIgnoreRedirects.Checked; } }

        public string Message
        {
            get { return labelMessage.Text; }
            set { labelMessage.Text = value; }
        }

        /// <summary>
        /// The folder that file dialogs open in; Browse sets it to the chosen file's folder.
        /// </summary>
        public string WorkingFolder { get; set; }

        public event EventHandler<HttpEventArgs> HttpEvent;

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog { InitialDirectory = WorkingFolder };
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            textBoxContentPath.Text = openFileDialog.FileName;
            checkBoxUseFile.Checked = true;
            WorkingFolder = Path.GetDirectoryName(openFileDialog.FileName);
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            var handler = HttpEvent;
            if (handler != null)
            {
                handler(this, new HttpEventArgs());
            }
        }
    }
}
