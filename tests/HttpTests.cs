/*
 * Checks HttpResponse parsing, both from raw bytes and from a "code reason" string. It also sends
 * HttpRequest through SimpleHttpProtocol.Execute to a loopback listener that records the exact
 * request bytes and answers with a canned reply. Exchange sets the request's port to the
 * listener's, so the Host header carries it. The port is then swapped for {0}, so the expected
 * text stays fixed.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using welranix.IO.Protocols;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// The HTTP page's request and response, sent by SimpleHttpProtocol over a loopback socket.
    /// </summary>
    public class HttpTests
    {
        [Fact]
        public void ResponseParsesStatusLineAndHeaders()
        {
            // "X-Id:" is followed by two spaces, and the value is expected back trimmed; lookups
            // ignore case, and a missing header gives "".
            var response = new HttpResponse(Encoding.ASCII.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Type: text/html\r\nX-Id:  7\r\n\r\n"));

            Assert.Equal(404, response.StatusCode);
            Assert.Equal("Not Found", response.ReasonPhrase);
            Assert.Equal("HTTP/1.1 404 Not Found", response.ResponseLine);
            Assert.Equal(new[] { "Content-Type", "X-Id" }, response.Headers);
            Assert.Equal("text/html", response["content-type"]);
            Assert.Equal("7", response["X-Id"]);
            Assert.Equal("", response["Location"]);
        }

        [Fact]
        public void TextResponseGivesCodeAndReason()
        {
            // The text form is a code and a reason split at the first space, here "-1" and "No
            // Response".
            var response = new HttpResponse("-1 No Response");

            Assert.Equal(-1, response.StatusCode);
            Assert.Equal("No Response", response.ReasonPhrase);
        }

        [Fact]
        public void PostSendsRequestAndReadsChunkedBody()
        {
            // Chunk sizes are hex, 5 and A (10); the ";x=1" extension must be ignored, and the
            // zero-size chunk ends the body.
            string reply = "HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n5\r\nhello\r\nA;x=1\r\n, chunked!\r\n0\r\n\r\n";
            var request = new HttpRequest(HttpRequest.Methods.Post, SimpleHttpProtocol.CleanUrl("127.0.0.1/echo?a=1"));
            request["Content-Type"] = "text/plain";
            request.Content = Encoding.UTF8.GetBytes("hi");

            string sent;
            var response = Exchange(request, reply, out sent);

            // Content-Length is added from the two bytes of content, and Host carries the port.
            Assert.Equal("POST /echo?a=1 HTTP/1.1\r\nHost: 127.0.0.1:{0}\r\nContent-Type: text/plain\r\nContent-Length: 2\r\n\r\nhi", sent);
            Assert.Equal("hello, chunked!", Encoding.UTF8.GetString(response.Content));
        }

        [Fact]
        public void GetReadsContentLengthBody()
        {
            string reply = "HTTP/1.1 200 OK\r\nContent-Length: 4\r\n\r\nbody";
            var request = new HttpRequest(HttpRequest.Methods.Get, SimpleHttpProtocol.CleanUrl("127.0.0.1"));

            string sent;
            var response = Exchange(request, reply, out sent);

            Assert.Equal("OK", response.ReasonPhrase);
            Assert.Equal("body", Encoding.UTF8.GetString(response.Content));
        }

        [Fact]
        public void GetOfAQueryRightAfterTheHostAsksForTheRootPath()
        {
            string reply = "HTTP/1.1 200 OK\r\nContent-Length: 4\r\n\r\nbody";
            // A query straight after the host gets the root path "/" in front of it.
            var request = new HttpRequest(HttpRequest.Methods.Get, SimpleHttpProtocol.CleanUrl("127.0.0.1?a=1"));

            string sent;
            var response = Exchange(request, reply, out sent);

            Assert.Equal("GET /?a=1 HTTP/1.1\r\nHost: 127.0.0.1:{0}\r\n\r\n", sent);
            Assert.Equal("body", Encoding.UTF8.GetString(response.Content));
        }

        /// <summary>
        /// Serves one reply on a free loopback port and gives back the request as it arrived, with
        /// the port written as {0}.
        /// </summary>
        private static HttpResponse Exchange(HttpRequest request, string reply, out string sent)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string port = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
            // Set before request.Bytes is read, since the port goes into the Host line and changes
            // the request's length.
            request.Uri.Port = port;
            var server = Task.Run(() =>
            {
                using (var peer = listener.AcceptTcpClient())
                {
                    var stream = peer.GetStream();
                    // Reads exactly request.Bytes.Length bytes, so the test relies on Execute
                    // sending those same bytes.
                    var received = Programs.ReadExactly(stream, request.Bytes.Length);
                    // reply.Length is also its byte count because the reply is ASCII.
                    stream.Write(Encoding.ASCII.GetBytes(reply), 0, reply.Length);
                    return Encoding.UTF8.GetString(received);
                }
            });
            using (var client = new TcpClient("127.0.0.1", int.Parse(port)))
            {
                var response = SimpleHttpProtocol.Execute(request, new Spa(), client.GetStream());
                // Result waits until the server has read the request and written the reply.
                sent = server.Result.Replace(port, "{0}");
                listener.Stop();
                return response;
            }
        }
    }
}
