// Stand-in for the radio module (a device): HTTP requests that it makes itself over AT.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ModuleStandIn
{
    internal partial class Module
    {
        /// <summary>
        /// The method numbers that s-center's HttpRequest.Methods sends; Options goes as 9.
        /// </summary>
        private static readonly Dictionary<string, string> HttpMethods = new Dictionary<string, string>
        {
            { "0", "GET" }, { "1", "POST" }, { "2", "PUT" }, { "3", "DELETE" }, { "4", "HEAD" }, { "9", "OPTIONS" }
        };

        /// <summary>
        /// AT+UDHTTP=peer,method,path[,content type,content] on an http-tcp peer: OK, then the
        /// request goes to the peer's address and the reply comes as
        /// "+UUDHTTP:peer,status,length,name,content", the length field empty without content.
        /// A redirect gives the name "Location" and its address as the content.
        /// AT+UDHTTPE=peer,method,path[,content type,length] answers "&gt;" and OK, takes that
        /// many bytes of content, and then answers OK and the same reply.
        /// </summary>
        partial void RegisterHttp()
        {
            Handle("+UDHTTP", (s, c) =>
            {
                Peer peer = HttpPeer(c);
                if (peer == null)
                {
                    return false;
                }
                string content = c.Values.Length > 4 ? string.Join(",", c.Values.Skip(4)) : null;
                byte[] body = content == null ? null : Encoding.UTF8.GetBytes(content);
                s.AfterReply(session => session.Send(HttpReply(peer, c, body)));
                return true;
            });
            Handle("+UDHTTPE", (s, c) =>
            {
                Peer peer = HttpPeer(c);
                if (peer == null)
                {
                    return false;
                }
                Action<Session, byte[]> send = (session, body) => session.Send(Encoding.UTF8.GetBytes("\r\nOK\r\n").Concat(HttpReply(peer, c, body)).ToArray());
                s.Info(">");
                if (c.Values.Length > 4)
                {
                    s.Mode = new HttpContent(int.Parse(c.Values[4]), send);
                }
                else
                {
                    s.AfterReply(session => send(session, null));
                }
                return true;
            });
        }

        /// <summary>
        /// The http-tcp peer that the command's first value names, if its method is known.
        /// </summary>
        private Peer HttpPeer(Command command)
        {
            int handle;
            if (command.Values.Length < 3 || !HttpMethods.ContainsKey(command.Values[1]) || !int.TryParse(command.Values[0], out handle))
            {
                return null;
            }
            return Peers.FirstOrDefault(p => p.Handle == handle && p.Scheme == "http-tcp");
        }

        private static byte[] HttpReply(Peer peer, Command command, byte[] body)
        {
            string path = command.Values[2];
            HttpWebResponse response;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create("http://" + peer.Address + path);
                request.Method = HttpMethods[command.Values[1]];
                request.AllowAutoRedirect = false;
                request.Proxy = null;
                if (body != null)
                {
                    request.ContentType = command.Values[3];
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (UriFormatException)
            {
                // An address with no host is answered as a server that cannot be reached.
                response = null;
            }
            catch (WebException e)
            {
                response = e.Response as HttpWebResponse;
            }
            if (response == null)
            {
                return Encoding.UTF8.GetBytes(string.Format("\r\n+UUDHTTP:{0},-1,,\r\n", peer.Handle));
            }

            byte[] data;
            string name = Path.GetFileName(path.Split('?')[0]);
            using (response)
            using (var memory = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(memory);
                data = memory.ToArray();
                if (!string.IsNullOrEmpty(response.Headers["Location"]))
                {
                    name = "Location";
                    data = Encoding.UTF8.GetBytes(response.Headers["Location"]);
                }
            }

            var reply = new List<byte>(Encoding.UTF8.GetBytes(string.Format("\r\n+UUDHTTP:{0},{1},{2}", peer.Handle, (int)response.StatusCode,
                data.Length > 0 ? data.Length + "," + name + "," : ",")));
            reply.AddRange(data);
            reply.AddRange(Encoding.UTF8.GetBytes("\r\n"));
            return reply.ToArray();
        }
    }

    /// <summary>
    /// Takes the content that AT+UDHTTPE announced, then goes back to command mode.
    /// </summary>
    internal class HttpContent : IMode
    {
        private readonly List<byte> content = new List<byte>();
        private readonly int length;
        private readonly Action<Session, byte[]> done;

        public HttpContent(int length, Action<Session, byte[]> done)
        {
            this.length = length;
            this.done = done;
        }

        public void Receive(Session session, byte[] data, int count)
        {
            content.AddRange(data.Take(count));
            if (content.Count >= length)
            {
                session.Mode = null;
                done(session, content.ToArray());
            }
        }
    }
}
