using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using welranix.s_center;

namespace welranix.IO.Protocols
{
    /// <summary>
    /// Headers and content shared by requests and responses. Header names are case-insensitive.
    /// </summary>
    public abstract class HttpMessage
    {
        protected readonly Dictionary<string, string> headers =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public byte[] Content { get; set; }

        /// <summary>
        /// A missing header reads as "". Setting null removes the header.
        /// </summary>
        public string this[string header]
        {
            get
            {
                string value;
                return headers.TryGetValue(header, out value) ? value : "";
            }

            set
            {
                if (value == null)
                {
                    headers.Remove(header);
                    return;
                }

                headers[header] = value;
            }
        }
    }

    public class HttpRequest : HttpMessage
    {
        /// <summary>
        /// The numbers are the module's method numbers, sent as they are over AT, except Options,
        /// which DoHttpOverAt sends as 9. HttpForm's method list follows this order.
        /// </summary>
        public enum Methods { Get, Post, Put, Delete, Head, Options }

        public HttpRequest(Methods method, Url uri)
        {
            Method = method;
            Uri = uri;
        }

        public Methods Method { get; private set; }

        public Url Uri { get; set; }

        /// <summary>
        /// The request as sent on the wire: request line with path and query, Host, the headers,
        /// Content-Length when there is content, a blank line and the content.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                var text = new StringBuilder();
                text.AppendFormat("{0} {1}{2} HTTP/1.1\r\n", Method.ToString().ToUpperInvariant(), Uri.Path, Uri.Queries);
                text.AppendFormat("Host: {0}{1}\r\n", Uri.Host, string.IsNullOrEmpty(Uri.Port) ? "" : ":" + Uri.Port);
                foreach (var header in headers)
                {
                    text.AppendFormat("{0}: {1}\r\n", header.Key, header.Value);
                }
                bool hasContent = Content != null && Content.Length > 0;
                if (hasContent)
                {
                    text.AppendFormat("Content-Length: {0}\r\n", Content.Length);
                }
                text.Append("\r\n");

                var bytes = new List<byte>(Encoding.UTF8.GetBytes(text.ToString()));
                if (hasContent)
                {
                    bytes.AddRange(Content);
                }
                return bytes.ToArray();
            }
        }
    }

    public class HttpResponse : HttpMessage
    {
        /// <summary>
        /// From a status code and an optional reason phrase, such as "-1 No Response" or "301".
        /// </summary>
        public HttpResponse(string responseLine)
        {
            ResponseLine = responseLine;
            string[] parts = responseLine.Split(new[] { ' ' }, 2);
            StatusCode = int.Parse(parts[0]);
            ReasonPhrase = parts.Length > 1 ? parts[1] : "";
        }

        /// <summary>
        /// From the bytes of a status line such as "HTTP/1.1 200 OK" and the header lines up to
        /// the blank line. Bytes after the blank line become the content.
        /// </summary>
        public HttpResponse(byte[] headerBlock)
        {
            // Latin-1 keeps one character per byte, so text positions are byte positions.
            string text = Encoding.GetEncoding("ISO-8859-1").GetString(headerBlock);
            int end = text.IndexOf("\r\n\r\n", StringComparison.Ordinal);
            string[] lines = (end < 0 ? text : text.Substring(0, end)).Split(new[] { "\r\n" }, StringSplitOptions.None);

            ResponseLine = lines[0];
            string[] parts = ResponseLine.Split(new[] { ' ' }, 3);
            StatusCode = int.Parse(parts[1]);
            ReasonPhrase = parts.Length > 2 ? parts[2] : "";

            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                {
                    headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
                }
            }

            if (end >= 0 && end + 4 < headerBlock.Length)
            {
                Content = new byte[headerBlock.Length - end - 4];
                Array.Copy(headerBlock, end + 4, Content, 0, Content.Length);
            }
        }

        /// <summary>
        /// From the module's reply over AT: the status code, the name it gives the content, and
        /// the content. The name is kept as the Content-Disposition file name. The module gives no
        /// reason phrase, so the code's standard one is taken, such as "404 Not Found".
        /// </summary>
        public HttpResponse(string responseCode, string fileName, byte[] content)
            : this(responseCode + " " + new HttpResponseMessage((HttpStatusCode)int.Parse(responseCode)).ReasonPhrase)
        {
            Content = content;
            if (!string.IsNullOrEmpty(fileName))
            {
                this["Content-Disposition"] = string.Format("attachment; filename=\"{0}\"", fileName);
            }
        }

        public int StatusCode { get; private set; }

        public string ReasonPhrase { get; private set; }

        public string ResponseLine { get; private set; }

        /// <summary>
        /// The names of the headers; the indexer gives their values.
        /// </summary>
        public IEnumerable<string> Headers
        {
            get { return headers.Keys; }
        }
    }

    /// <summary>
    /// Raised by HttpForm's Send button; the request itself is read from the form.
    /// </summary>
    public class HttpEventArgs : EventArgs
    {
    }
}
