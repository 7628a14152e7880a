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
        /// </summary>
        partial void RegisterHttp()
        {
            Handle("+UDHTTP", (s, c) =>
            {
                int handle;
                Peer peer = c.Values.Length >= 3 && int.TryParse(c.Values[0], out handle) ? Peers.FirstOrDefault(p => p.Handle == handle) : null;
                if (peer == null || peer.Scheme != "http-tcp" || !HttpMethods.ContainsKey(c.Values[1]))
                {
                    return false;
                }
                string contentType = c.Values.Length > 4 ? c.Values[3] : null;
                string content = c.Values.Length > 4 ? string.Join(",", c.Values.Skip(4)) : null;
                s.AfterReply(session => session.Send(HttpReply(peer, HttpMethods[c.Values[1]], c.Values[2], contentType, content)));
                return true;
            });
        }

        private static byte[] HttpReply(Peer peer, string method, string path, string contentType, string content)
        {
            var request = (HttpWebRequest)WebRequest.Create("http://" + peer.Address + path);
            request.Method = method;
            request.AllowAutoRedirect = false;
            request.Proxy = null;
            if (content != null)
            {
                request.ContentType = contentType;
                byte[] body = Encoding.UTF8.GetBytes(content);
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e)
            {
                response = e.Response as HttpWebResponse;
                if (response == null)
                {
                    return Encoding.UTF8.GetBytes(string.Format("\r\n+UUDHTTP:{0},-1,,\r\n", peer.Handle));
                }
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
}
