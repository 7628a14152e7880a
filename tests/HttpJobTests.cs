/*
 * Runs the IoT tab's HttpForm against a small HTTP server on loopback. The run happens once with
 * requests sent through AT commands and once with s-center sending them itself. Send fills the
 * page's fields and clicks Send. Each reply opens one HttpResponseViewer, which CloseViewer closes
 * after reading its response line. WebServer logs every request it receives, so the final assert
 * checks both what was sent and which redirects were followed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// The IoT tab's HTTP page against a web server on loopback, through the module stand-in. Over
    /// AT, a path over 30 characters or content over 450 bytes goes by AT+UDHTTPE.
    /// </summary>
    public class HttpJobTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GetsPostsAndFollowsRedirects(bool overAt)
        {
            using (var server = new WebServer())
            using (var harness = new ModuleHarness())
            {
                harness.Control<RadioButton>(overAt ? "radioButtonDoHttpAt" : "radioButtonDoHttpScenter").Checked = true;
                var page = harness.Control<HttpForm>("httpForm");
                // Selects every TabPage that encloses the HTTP page, up to the outermost
                // TabControl, so the page is the one shown.
                for (Control tab = page.Parent; tab != null; tab = tab.Parent)
                {
                    if (tab is TabPage)
                    {
                        ((TabControl)tab.Parent).SelectedTab = (TabPage)tab;
                    }
                }
                string file = Path.GetTempFileName();
                // 500 bytes of content, over the 450-byte limit, so the AT run sends this body by
                // AT+UDHTTPE.
                File.WriteAllText(file, new string('f', 500));

                // Each reply that the server gave opens in a viewer.
                Send(page, 0, server.Url("/moved"), "", null, false);
                // The redirect is followed to /echo, whose body for a GET is "GET " with an empty
                // body, which is 4 bytes.
                Assert.Contains("200 OK: 4 bytes received", page.Message);
                Assert.EndsWith("200 OK", CloseViewer());
                Send(page, 1, server.Url("/echo"), "hi", null, false);
                CloseViewer();
                Send(page, 1, server.Url("/echo"), "", file, false);
                CloseViewer();
                // Method index 4 is sent as HEAD, as the server log at the end shows. Indexes 0
                // and 1 are GET and POST.
                Send(page, 4, server.Url("/echo"), "", null, false);
                Assert.EndsWith("200 OK", page.Message);
                CloseViewer();
                // The path "/moved?longer=than-thirty-characters" is 36 characters, over 30, so
                // the AT run sends it by AT+UDHTTPE. With redirects ignored, the 302 itself is the
                // reply, and no request for /echo follows.
                Send(page, 0, server.Url("/moved?longer=than-thirty-characters"), "", null, true);
                File.Delete(file);

                Assert.Equal(new[] { "GET /moved ", "GET /echo ", "POST /echo hi", "POST /echo " + new string('f', 500), "HEAD /echo ", "GET /moved?longer=than-thirty-characters " }, server.Requests);
                Assert.Contains("302", page.Message);
                Assert.Contains("302", CloseViewer());
            }
        }

        /// <summary>
        /// Closes the one open response viewer and gives its response line.
        /// </summary>
        private static string CloseViewer()
        {
            // Single throws when there is no viewer or more than one, so each Send must be matched
            // by exactly one close.
            var viewer = Application.OpenForms.OfType<HttpResponseViewer>().Single();
            string responseLine = ModuleHarness.Field<TextBox>(viewer, "textBoxResponseLine").Text;
            viewer.Close();
            return responseLine;
        }

        private static void Send(HttpForm page, int method, string url, string content, string file, bool ignoreRedirects)
        {
            ModuleHarness.Field<TextBox>(page, "textBoxUrl").Text = url;
            ModuleHarness.Field<ComboBox>(page, "comboBoxMethod").SelectedIndex = method;
            ModuleHarness.Field<TextBox>(page, "textBoxContent").Text = content;
            ModuleHarness.Field<TextBox>(page, "textBoxContentPath").Text = file;
            // The file path is used only when a file is given. For a text body the box is left
            // unchecked.
            ModuleHarness.Field<CheckBox>(page, "checkBoxUseFile").Checked = file != null;
            ModuleHarness.Field<CheckBox>(page, "checkBoxIgnoreRedirects").Checked = ignoreRedirects;
            ModuleHarness.Field<Button>(page, "buttonSend").PerformClick();
        }

        /// <summary>
        /// Answers "/moved" with a redirect to "/echo", and anything else with its method and
        /// body (HEAD with the headers alone); it notes "METHOD /path body" for each request.
        /// </summary>
        private sealed class WebServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port, and Url reads back the assigned port.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            public WebServer()
            {
                Requests = new List<string>();
                listener.Start();
                Task.Run(() => Serve());
            }

            public List<string> Requests { get; private set; }

            public string Url(string path)
            {
                return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + path;
            }

            private void Serve()
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                        // The request line splits into method, path and version. Only the first
                        // two are used.
                        string[] line = reader.ReadLine().Split(' ');
                        int length = 0;
                        // Headers are read up to the blank line that ends them. Only
                        // Content-Length decides how much body follows.
                        for (string header; (header = reader.ReadLine()) != "";)
                        {
                            if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                            {
                                // 15 is the length of "Content-Length:", and int.Parse accepts the
                                // leading space that remains.
                                length = int.Parse(header.Substring(15));
                            }
                        }
                        var body = new char[length];
                        // A single Read may return fewer characters than asked for, so the loop
                        // continues until the declared length has arrived. With ASCII, characters
                        // and bytes count the same.
                        for (int read = 0; read < length;)
                        {
                            read += reader.Read(body, read, length - read);
                        }
                        Requests.Add(line[0] + " " + line[1] + " " + new string(body));
                        // The reply body is the method, a space and the request body. For example,
                        // POST with "hi" gives "POST hi", which is 7 bytes.
                        string content = line[0] + " " + new string(body);
                        string reply = line[1].StartsWith("/moved")
                            ? "HTTP/1.1 302 Found\r\nLocation: " + Url("/echo") + "\r\nContent-Length: 0\r\n"
                            : "HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: " + content.Length + "\r\n";
                        // Connection: close ends each exchange after a single reply. HEAD keeps
                        // its Content-Length header but gets no body.
                        byte[] bytes = Encoding.ASCII.GetBytes(reply + "Connection: close\r\n\r\n" + (line[0] == "HEAD" ? "" : content));
                        client.GetStream().Write(bytes, 0, bytes.Length);
                    }
                }
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }
    }
}
