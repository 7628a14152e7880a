/*
 * A window that shows an HTTP response: the response line, a header block that starts hidden, and
 * a UTF-8 preview of the body when the body is text or JSON and small enough. Saving is left to
 * subscribers of SaveAs, who receive the window title as the suggested file name along with the
 * raw body bytes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using welranix.IO.Protocols;

namespace welranix.s_center
{
    public partial class HttpResponseViewer : Form
    {
        /// <summary>
        /// Bodies of 8192 bytes or more are not previewed, so 8191 bytes is the largest body shown.
        /// </summary>
        const int PreviewSizeLimit = 8192;

        private HttpResponse response;
        private bool showHeaders;

        public HttpResponseViewer(string title, HttpResponse response)
        {
            InitializeComponent();

            Text = title;
            this.response = response;
            this.showHeaders = false;

            textBoxResponseLine.Text = response.ResponseLine;
            textBoxHeaders.Text = GetHeaderBlock();

            if (response.Content != null)
            {
                // A missing Content-Type header gives "" here, and the content is then treated
                // as not text.
                string contentType = response["Content-Type"];
                // Only types starting with "text" or "application/json" are decoded; any other
                // type, including an empty one, gets the not-text message.
                if(contentType != null && (contentType.StartsWith("text") || contentType.StartsWith("application/json")))
                { 
                    if (response.Content.Length < PreviewSizeLimit)
                    {
                        textBoxContentPreview.Text = Encoding.UTF8.GetString(response.Content);
                        // Returning here skips the not-text message set below.
                        return;
                    }
                    else
                    {
                        textBoxContentPreview.Text = "Content is to large to preview.";
                        return;
                    }
                }
                textBoxContentPreview.Text = "Content is not text based. Preview unavailable.";
            } 
            else
            {
                textBoxContentPreview.Text = "No content to preview.";
            }
        }

        private string GetHeaderBlock()
        {
            var headerBlock = new StringBuilder();
            // Each header becomes one "Name: value" line ending in CRLF, in the order
            // response.Headers yields them.
            foreach (string header in response.Headers)
            {
                headerBlock.Append(header);
                headerBlock.Append(": ");
                headerBlock.Append(response[header]);
                headerBlock.Append("\r\n");
            }

            return headerBlock.ToString();
        }

        public event EventHandler<HttpResponseViewerSaveEvent> SaveAs;

        protected virtual void OnSaveAs(HttpResponseViewerSaveEvent e)
        {
            var save = SaveAs;
            if (save != null)
            {
                save(this, e);
            }
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            // The current Text, which the constructor set to the title, is passed as the suggested
            // name; Content may be null.
            var args = new HttpResponseViewerSaveEvent(Text, response.Content);
            OnSaveAs(args);
        }

        private void buttonToggleHeaders_Click(object sender, EventArgs e)
        {
            showHeaders = !showHeaders;
            // The header box sits on top of the upper part of the preview. Showing it moves the
            // preview down and shrinks it by the box height plus the margins between the two
            // boxes, and hiding it reverses the shift. With a 114-pixel box and 3-pixel margins,
            // the shift is 120 pixels.
            var heightFudge = textBoxHeaders.Height + textBoxHeaders.Margin.Bottom + textBoxContentPreview.Margin.Top;
            if(showHeaders)
            {
                heightFudge = -heightFudge;
            }
            textBoxHeaders.Visible = showHeaders;
            var adjustLocation = textBoxContentPreview.Location;
            adjustLocation.Y -= heightFudge;
            textBoxContentPreview.Location = adjustLocation;
            textBoxContentPreview.Height += heightFudge;  
            buttonToggleHeaders.Text = showHeaders ? "Hide Headers" : "Show Headers";
        }
    }

    public class HttpResponseViewerSaveEvent : EventArgs
    {
        public string SuggestedFileName { get; private set; }
        public byte[] Content { get; private set; }

        public HttpResponseViewerSaveEvent(string file, byte[] content)
        {
            SuggestedFileName = file;
            Content = content;
        }
    }
}
