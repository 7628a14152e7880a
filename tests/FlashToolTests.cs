/*
 * Runs the flash tool end to end against a BootLoader on a PseudoTerminal, and checks both the
 * tool's printed lines and what the loader received. Flash serves the loader on a background task
 * while the tool runs on the test thread. The tests cover a raw .bin, a CAN in mid-transfer and a
 * JSON package that lists images with their addresses.
 */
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
        private static string[] Flash(string file, BootLoader bootLoader)
        {
            using (var tty = new PseudoTerminal())
            {
                // Serve has to run alongside the tool, which blocks waiting for the loader's
                // replies.
                var served = Task.Run(() => bootLoader.Serve(tty.Stream));
                var output = new StringWriter();
                new FlashTool.FlashTool(output).Run(new[] { "--port=" + tty.PortName, "--baud=115200", file });
                // The wait is bounded; if the tool never sends "q", the stream's read timeout ends
                // Serve.
                served.Wait(10000);
                return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        private static string TempFile(string name, byte[] content)
        {
            // Each file gets a fresh folder, so a package's sibling images sit beside it and names
            // never clash between tests.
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
            var bootLoader = new BootLoader();

            var lines = Flash(TempFile("module.bin", data), bootLoader);

            Assert.Equal("Successfully flashed device", lines.Last());
            Assert.Contains("2/2 KB", lines);
            Assert.Equal(new[] { "AT+UFWUPD=0,115200", "x 8010000", "q" }, bootLoader.Commands);
            // 2000 bytes fill a whole number of blocks only with padding, so the stored image is
            // longer than the data.
            Assert.Equal(16, bootLoader.Blocks.Count);
            // Take trims the padding of the last block.
            Assert.Equal(data, bootLoader.Images["8010000"].Take(data.Length));
        }

        [Fact]
        public void CancelReportsFailure()
        {
            // The second block gets CAN, so ReceiveImage returns null and the tool must report an
            // error.
            var bootLoader = new BootLoader { Reply = n => n == 2 ? (byte)Xmodem.CAN : (byte)Xmodem.ACK };

            var lines = Flash(TempFile("module.bin", new byte[1000]), bootLoader);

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
            // Written beside the package, where the JSON's "File" names point.
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(package), "app.bin"), first);
            File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(package), "fs.bin"), second);
            var bootLoader = new BootLoader();

            var lines = Flash(package, bootLoader);

            Assert.Equal("Successfully flashed device", lines.Last());
            Assert.Equal(first, bootLoader.Images["10000"].Take(300));
            Assert.Equal(second, bootLoader.Images["200000"].Take(500));
        }
    }
}
