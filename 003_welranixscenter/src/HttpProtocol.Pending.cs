using System;
using System.Collections.Generic;

namespace welranix.IO.Protocols
{
    public class HttpRequest
    {
        public enum Methods { Get, Post, Put, Delete, Head, Options }

        public HttpRequest(Methods method, welranix.s_center.Url uri) { throw new NotImplementedException(); }

        public Methods Method { get { throw new NotImplementedException(); } }

        public welranix.s_center.Url Uri { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public byte[] Content { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public byte[] Bytes { get { throw new NotImplementedException(); } }

        public string this[string header] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
    }

    public class HttpResponse
    {
        public HttpResponse(string responseLine) { throw new NotImplementedException(); }

        public HttpResponse(byte[] headerBlock) { throw new NotImplementedException(); }

        public HttpResponse(string responseCode, string fileName, byte[] content) { throw new NotImplementedException(); }

        public int StatusCode { get { throw new NotImplementedException(); } }

        public string ReasonPhrase { get { throw new NotImplementedException(); } }

        public string ResponseLine { get { throw new NotImplementedException(); } }

        public byte[] Content { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }

        public IEnumerable<string> Headers { get { throw new NotImplementedException(); } }

        public string this[string header] { get { throw new NotImplementedException(); } set { throw new NotImplementedException(); } }
    }

    public class HttpEventArgs : EventArgs
    {
    }
}
