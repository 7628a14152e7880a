using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FlashTool;
using Xunit;

namespace welranix.Tests
{
    public class FlashToolTests
    {
        /// <summary>
        /// Runs FlashTool on a pseudo-terminal served by a BootLoader; returns the lines it wrote.
        /// </summary>
        private static string[] Flash(string file, BootLoader[] bootLoader, Func<int, byte> reply = null)
        {
            using (var tty = new PseudoTerminal())
            {
                bootLoader[0] = new BootLoader(tty.Stream);
                bootLoader[0].Reply = reply ?? bootLoader[0].Reply;
                var served = Task.Run(() => bootLoader[0].Serve());
                var output = new StringWriter();
                new FlashTool.FlashTool(output).Run(new[] { "--port=" + tty.PortName, "--baud=115200", file });
                served.Wait(10000);
                return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static string TempFile(string name, byte[] content)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, name), content);
            return Path.Combine(folder, name);
        }

        [Fact]
        public void BinIsSentWholeBlockByBlock()
        {
            var data = new byte[2000];
            new Random(2).NextBytes(data);
            var bootLoader = new BootLoader[1];

            var lines = Flash(TempFile("module.bin", data), bootLoader);

            Assert.Equal("Successfully flashed device", lines.Last());
            Assert.Contains("2/2 KB", lines);
            Assert.Equal(new[] { "AT+UFWUPD=0,115200", "x 8010000", "q" }, bootLoader[0].Commands);
            Assert.Equal(16, bootLoader[0].Blocks.Count);
            Assert.Equal(data, bootLoader[0].Images["8010000"].Take(data.Length));
        }

        [Fact]
        public void CancelReportsFailure()
        {
            var bootLoader = new BootLoader[1];

            var lines = Flash(TempFile("module.bin", new byte[1000]), bootLoader, n => n == 2 ? (byte)Xmodem.CAN : (byte)Xmodem.ACK);

            Assert.StartsWith("Error when flashing device", lines.Last());
        }

        [Fact]
        public void JsonPackageFlashesEachImage()
        {
            var first = new byte[300];
            var second = new byte[500];
            new Random(3).NextBytes(first);
            new Random(4).NextBytes(second);
            string package = TempFile("NINA-W15.json", System.Text.Encoding.ASCII.GetBytes(
                "{\"Files\":[{\"Label\":\"app\",\"File\":\"app.bin\",\"Address\":\"10000\"},{\"Label\":\"fs\",\"File\":\"fs.bin\",\"Address\":\"200000\"}]}"));
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(package), "app.bin"), first);
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(package), "fs.bin"), second);
            var bootLoader = new BootLoader[1];

            var lines = Flash(package, bootLoader);

            Assert.Equal("Successfully flashed device", lines.Last());
            Assert.Equal(first, bootLoader[0].Images["10000"].Take(300));
            Assert.Equal(second, bootLoader[0].Images["200000"].Take(500));
        }
    }
}
