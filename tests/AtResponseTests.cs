/*
 * Checks that AtResponse.From splits a raw module reply into its type, echo, response line and
 * value rows, for an OK reply, several information lines, an ERROR and no reply at all.
 */
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    /// <summary>
    /// AtResponse turns the module's reply into values; every AT job reads its result through it.
    /// </summary>
    public class AtResponseTests
    {
        [Fact]
        public void OkReplyGivesEchoResponseLineAndValues()
        {
            // The echo keeps its own carriage return, and the comma inside the quotes does not
            // split a value, so the single row holds two values, not three.
            var response = AtResponse.From("AT+UBTLN?\r\r\n+UBTLN:\"my,name\",2\r\n\r\nOK\r\n", '\r', '\n');

            Assert.Equal(AtResponse.ResponseType.Ok, response.Type);
            Assert.Equal("AT+UBTLN?\r", response.Echo);
            Assert.Equal("+UBTLN", response.ResponseLine);
            Assert.Single(response.Values);
            Assert.Equal(new[] { "\"my,name\"", "2" }, response.Values[0]);
        }

        [Fact]
        public void SeveralInfoLinesGiveOneValueRowEach()
        {
            // This overload takes the line ends as strings, and the reply starts without an echo;
            // each +UDDRP line gives its own row, and an empty quoted value stays as two quote
            // marks.
            var response = AtResponse.From("\r\n+UDDRP:0,\"spp://0012F3000001\",0\r\n+UDDRP:1,\"\",0\r\n\r\nOK\r\n", "\r", "\n");

            Assert.Equal(2, response.Values.Length);
            Assert.Equal(new[] { "1", "\"\"", "0" }, response.Values[1]);
        }

        [Fact]
        public void ErrorReplyHasNoValues()
        {
            var response = AtResponse.From("AT+FOO\r\r\nERROR\r\n", '\r', '\n');

            Assert.Equal(AtResponse.ResponseType.Error, response.Type);
            Assert.Empty(response.Values);
        }

        [Fact]
        public void NoReplyIsTimeout()
        {
            // Both null and an empty reply are expected to count as a timeout.
            Assert.Equal(AtResponse.ResponseType.Timeout, AtResponse.From(null, '\r', '\n').Type);
            Assert.Equal(AtResponse.ResponseType.Timeout, AtResponse.From("", '\r', '\n').Type);
        }
    }
}
