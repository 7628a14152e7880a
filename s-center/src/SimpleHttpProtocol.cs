using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using welranix.IO.Protocols;

namespace welranix.s_center
{
    public class SimpleHttpProtocol
    {
        private const int CarriageReturn = 0xD;
        private const int LineFeed = 0xA;

        private Spa spa;
        private Stream stream;
        private byte channel;

        // Straight Constructor
        private SimpleHttpProtocol(Spa spa, Stream stream, byte channel)
        {
            this.spa = spa;
            this.stream = stream;
            this.channel = channel;
        }

        // 'Instant' version of the protocol. Sends and kills itself after done.
        public static HttpResponse Execute(HttpRequest request, Spa spa, Stream stream, byte channel = 0)
        {
            // Each call builds a fresh instance, so no state carries over between requests.
            var protocol = new SimpleHttpProtocol(spa, stream, channel);
            return protocol.Perform(request);
        }

        public static Url CleanUrl(string urlString)
        {
            var url = Url.ParseFrom(urlString);

            // Plain text has no port or scheme and the unknown is never done in the wild for either
            // We use this to guesstimateamate what they are based on the url and the http protocol.
            if (string.IsNullOrEmpty(url.Scheme) && string.IsNullOrEmpty(url.Port))
            {
                url.Scheme = "http";
                url.Port = "80";
            }
            else if (string.IsNullOrEmpty(url.Scheme))
                url.Scheme = url.Port.Equals("443") ? "https" : "http";
            else if (string.IsNullOrEmpty(url.Port))
                url.Port = url.Scheme.Equals("https") ? "443" : "80";

            if (string.IsNullOrEmpty(url.Path))
                url.Path = "/";

            return url;
        }

        public static string DetermineFileEnding(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
                return "bin";

            // Remove all but the client-recognizable part
            if (contentType.Contains("/"))
                contentType = contentType.Substring(contentType.IndexOf('/') + 1);
            if (contentType.Contains(";"))
                contentType = contentType.Remove(contentType.IndexOf(';'));

            switch (contentType)
            {
                case "javascript":
                    return "js";
                case "ecmascript":
                    return "es";
                case "octet-stream":
                    return "bin";
                default:
                    return contentType;
            }
        }

        // Perform the http protocol communication as defined by the HttpProtocol class
        private HttpResponse Perform(HttpRequest request)
        {
            // Write the request to the module
            spa.Write(stream, request.Bytes, channel);

            try
            {
                // Read the HTTP response header + any potential content
                byte[] headerAndFirstBlock =
                    spa.ReadUntil(stream, new byte[] {CarriageReturn, LineFeed, CarriageReturn, LineFeed});
                var response = new HttpResponse(headerAndFirstBlock);

                // Somehow in HTTP/1.0 protocol upgrade connections,
                // transfer-encoding chunked remains in the response causing hangups
                // Those responses will just not have content.
                if (response["Transfer-Encoding"].Contains("chunked"))
                    response.Content = ReadContentChunked();

                // Normal non-chunked content (none in the answer to HEAD)
                else if (request.Method != HttpRequest.Methods.Head && !string.IsNullOrEmpty(response["Content-Length"]))
                {
                    int length = int.Parse(response["Content-Length"]);
                    if (length < 0)
                        throw new InvalidDataException("Invalid Content-Length");
                    response.Content = spa.Read(stream, length, 2000);
                }

                return response;
            }
            catch
            {
                // Any failure, including a bad or negative Content-Length, becomes this "-1 No
                // Response" response rather than an exception.
                return new HttpResponse("-1 No Response");
            }
        }

        // Returns all contents as byte array
        private byte[] ReadContentChunked()
        {
            var data = new List<byte>();
            // A zero-length chunk ends the body; ReadChunk still consumes the CR LF that follows
            // it.
            for (byte[] chunk = ReadChunk(); chunk.Length != 0; chunk = ReadChunk())
                data.AddRange(chunk);
            return data.ToArray();
        }

        // Read a single chunk including the crlf we get after the content of the chunk
        private byte[] ReadChunk()
        {
            // Calculate chunk length from response, removing \r\n at the end
            var chunkBuffer = spa.ReadUntil(stream, new byte[] { CarriageReturn, LineFeed });
            int chunkLength = ToInt(chunkBuffer);

            // Read the rest of the chunk
            var chunk = spa.Read(stream, chunkLength, 2000);

            // Remove the trailing \r\n
            spa.ReadUntil(stream, new byte[] { CarriageReturn, LineFeed});

            return chunk;
        }

        private int ToInt(byte[] fromHexArray)
        {
            var ret = 0;

            // The last two bytes are the CR LF delimiter, not digits; for example "1a\r\n" gives
            // 26. Anything after ';' is ignored.
            for (int i = 0, stop = fromHexArray.Length - 2; i < stop; i++)
            {
                var temp = fromHexArray[i];
                if (temp >= '0' && temp <= '9')
                    temp -= (byte) '0';
                else if (temp >= 'A' && temp <= 'F')
                    temp -= (byte) 'A'-10;
                else if (temp >= 'a' && temp <= 'f')
                    temp -= (byte) 'a'-10;
                else if(temp == (byte)';')
                    return ret;
                else
                    temp = 0;

                // Checked before shifting: up to 0x7FFFFFF still fits, since 0x7FFFFFF0 + 15
                // equals int.MaxValue; anything larger would overflow on the next digit.
                if (ret > (int.MaxValue >> 4))
                    throw new InvalidDataException("Chunk length out of range");

                ret <<= 4;
                ret += temp;
            }

            return ret;
        }
    }
}
