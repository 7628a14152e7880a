using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using welranix.s_center;
using Xunit;

namespace welranix.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// Where the stand-in's boot loader keeps the image that newtmgr or nrfutil sends it.
        /// </summary>
        private static readonly string Received = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received-0.bin");

        /// <summary>
        /// Software Update on the open COM link flashes a .bin into the stand-in's boot loader
        /// and opens the link again afterwards.
        /// </summary>
        [Fact]
        public void SoftwareUpdateFlashesBinOverComLink()
        {
            var data = new byte[3000];
            new Random(5).NextBytes(data);
            string file = NewFile("NINA-W15.bin", data);
            string received = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received-8010000.bin");
            File.Delete(received);

            using (var h = new ModuleHarness("NINA-W15", "COM"))
            {
                string port;
                string status = Update(h, file, false, out port);

                Assert.Equal(h.ComPort, port);
                Assert.Equal("Successfully flashed device", status);
                Assert.Equal(data, File.ReadAllBytes(received).Take(data.Length));
                Assert.Equal("Close Port", h.Control<Button>("buttonConnect").Text);
            }
        }

        /// <summary>
        /// The history's items fill the init file's slots in order; loading skips blank slots and
        /// restores the last path.
        /// </summary>
        [Fact]
        public void FileHistoryKeepsOrderAndSkipsBlankSlots()
        {
            var initFile = new ToolboxInitFile();
            var saving = new Flash(initFile, new SerialPortDetector());
            var history = ModuleHarness.Field<ComboBox>(saving, "comboBoxFlashFile");
            history.Items.AddRange(new object[] { "/fw/a.bin", "/fw/b.json" });
            history.Text = "/fw/b.json";
            Invoke(saving, "SaveSettings");
            Assert.Equal(new[] { "/fw/a.bin", "/fw/b.json", "" }, new[] { initFile.FlashPathHistory0, initFile.FlashPathHistory1, initFile.FlashPathHistory2 });

            initFile.FlashPathHistory0 = "";
            initFile.FlashPathHistory3 = "/fw/c.bin";
            var loading = new Flash(initFile, new SerialPortDetector());
            Invoke(loading, "LoadSettings");
            var loaded = ModuleHarness.Field<ComboBox>(loading, "comboBoxFlashFile");
            Assert.Equal(new object[] { "/fw/b.json", "/fw/c.bin" }, loaded.Items.Cast<object>());
            Assert.Equal("/fw/b.json", loaded.Text);
        }

        /// <summary>
        /// FlashTool's "sent/total KB" lines move the progress bar; its other lines are shown as
        /// they are.
        /// </summary>
        [Fact]
        public void FlashToolLinesGiveProgressOrStatus()
        {
            var flash = new Flash(new ToolboxInitFile(), new SerialPortDetector());
            var output = ModuleHarness.Field<TextBox>(flash, "textBoxOutput");

            flash.UpdateProgress("2/3 KB");
            Assert.Equal(66, ModuleHarness.Field<ProgressBar>(flash, "progressBarDownload").Value);
            Assert.Equal("", output.Text);

            flash.UpdateProgress("Sending NINA-W15.bin to 8010000");
            Assert.Equal("Sending NINA-W15.bin to 8010000\r\n", output.Text);
        }

        /// <summary>
        /// With "Device already in boot loader" ticked, Update sends the .bin by XMODEM through
        /// SmartSerialPort to the boot loader that AT+UFWUPD started from the console.
        /// </summary>
        [Fact]
        public void UpdateFlashesBinIntoStartedBootLoader()
        {
            var data = new byte[3000];
            new Random(7).NextBytes(data);
            string file = NewFile("NINA-W15.bin", data);
            string received = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "received-8010000.bin");
            File.Delete(received);

            using (var h = new ModuleHarness("NINA-W15", "COM"))
            {
                h.Form.Command(AtCommand.Raw("AT+UFWUPD=0,115200"));
                Assert.Equal("Successfully flashed device", Update(h, file, true, out _));
                Assert.Equal(data, File.ReadAllBytes(received).Take(data.Length));
            }
        }

        /// <summary>
        /// A NINA-B4 "-DF" .bin starts the boot loader through SmartSerialPort, then newtmgr
        /// uploads it and resets the module, which answers AT Mode again.
        /// </summary>
        [Fact]
        public void UpdateRunsNewtmgrForMcuBinary()
        {
            byte[] data = Encoding.ASCII.GetBytes("NINA-B416-DF image" + new string('x', 300));
            string file = NewFile("NINA-B4.bin", data);
            File.Delete(Received);
            using (var h = new ModuleHarness("NINA-B4", "COM"))
            {
                Assert.Equal("Successfully flashed device", Update(h, file, false, out _));
                AssertFlashedAndAnswering(h, data, "NINA-B4");
            }
        }

        /// <summary>
        /// An old-style .zip (dfu_version in its manifest) starts the boot loader through
        /// SmartSerialPort, then nrfutil sends the application .bin that the manifest names and
        /// restarts the module, which answers AT Mode again.
        /// </summary>
        [Fact]
        public void UpdateRunsNrfutilForOldDfuArchive()
        {
            var data = new byte[1000];
            new Random(9).NextBytes(data);
            string file = NewFile("NINA-B1.zip", new byte[0]);
            File.Delete(Received);
            using (var zip = new ZipArchive(File.Create(file), ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(zip.CreateEntry("manifest.json").Open()))
                {
                    writer.Write("{\"manifest\":{\"application\":{\"bin_file\":\"app.bin\"},\"dfu_version\":0.5}}");
                }
                using (var bin = zip.CreateEntry("app.bin").Open())
                {
                    bin.Write(data, 0, data.Length);
                }
            }
            using (var h = new ModuleHarness("NINA-B1", "COM"))
            {
                Assert.Equal("Successfully flashed device", Update(h, file, false, out _));
                AssertFlashedAndAnswering(h, data, "NINA-B1");
            }
        }

        /// <summary>
        /// Select File shows the chosen file's own type even where its history entry lands at the
        /// selected index 0: a boot-loader .bin after a .json cannot be flashed.
        /// </summary>
        [Fact]
        public void SelectFileShowsTheChosenFilesType()
        {
            string json = NewFile("NINA-W15.json", Encoding.ASCII.GetBytes("{}"));
            string boot = Path.Combine(Path.GetDirectoryName(json), "NINA-W15-boot.bin");
            File.WriteAllBytes(boot, new byte[128]);
            using (var flash = new Flash(new ToolboxInitFile(), new SerialPortDetector()))
            {
                flash.Show();
                SelectFile(flash, json);
                SelectFile(flash, boot);

                Assert.EndsWith("Boot Loader (not possible to Flash with this tool)", ModuleHarness.Field<Label>(flash, "labelFileType").Text);
                Assert.False(ModuleHarness.Field<Button>(flash, "buttonUpdate").Enabled);
            }
        }

        /// <summary>
        /// A file dropped on the form is loaded as Select File loads it: its type decides the route.
        /// </summary>
        [Fact]
        public void DroppedFileShowsItsType()
        {
            string boot = NewFile("NINA-W15-boot.bin", new byte[128]);
            using (var flash = new Flash(new ToolboxInitFile(), new SerialPortDetector()))
            {
                flash.Show();
                var data = new DataObject(DataFormats.FileDrop, new[] { boot });
                typeof(Flash).GetMethod("Flash_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(flash, new object[] { flash, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });

                Assert.EndsWith("Boot Loader (not possible to Flash with this tool)", ModuleHarness.Field<Label>(flash, "labelFileType").Text);
            }
        }

        private static string NewFile(string name, byte[] data)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllBytes(file, data);
            return file;
        }

        /// <summary>
        /// The stand-in's boot loader kept the image that a flashing program sent, and after the
        /// restart AT Mode reads the model again.
        /// </summary>
        private static void AssertFlashedAndAnswering(ModuleHarness h, byte[] data, string model)
        {
            Assert.Equal(data, File.ReadAllBytes(Received).Take(data.Length));
            var shown = h.Control<StatusBar>("statusBarMain").Panels[4];
            shown.Text = "";
            h.Click("buttonAtMode");
            Assert.Equal(model, shown.Text);
        }

        /// <summary>
        /// Opens Software Update on the harness's COM link, presses Update on the file and returns
        /// the status that the form shows then, and the port that it showed.
        /// </summary>
        private static string Update(ModuleHarness h, string file, bool inBootLoader, out string port)
        {
            h.InitFile.FlashPath = file;
            var flash = ModuleHarness.Field<Flash>(h.Form, "flash");
            string status = null;
            string shownPort = null;
            ModuleHarness.WhenShown(() => flash.Visible ? flash : null, shown =>
            {
                shownPort = ModuleHarness.Field<ComboBox>(shown, "comboBoxComPort").Text;
                ModuleHarness.Field<CheckBox>(shown, "checkBoxBoot").Checked = inBootLoader;
                Press(shown, "buttonUpdate");
                status = ModuleHarness.Field<ToolStripStatusLabel>(shown, "toolStripStatusLabel").Text;
                Press(shown, "buttonClose");
            }, () => h.Click("buttonFlashDevice"));
            port = shownPort;
            return status;
        }

        /// <summary>
        /// Presses Select File, types the file's path into the file dialog that it opens (Mono's)
        /// and presses Open.
        /// </summary>
        private static void SelectFile(Flash flash, string file)
        {
            ModuleHarness.WhenShown(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != flash), dialog =>
            {
                var owner = ModuleHarness.Field<FileDialog>(dialog, "owner");
                Func<string, object> part = name => typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                ((ComboBox)part("fileNameComboBox")).Text = file;
                ((Button)part("openSaveButton")).PerformClick();
            }, () => Press(flash, "buttonSelectFlash"));
        }

        private static void Invoke(Flash flash, string method)
        {
            typeof(Flash).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(flash, null);
        }

        private static void Press(Form form, string button)
        {
            ModuleHarness.Field<Button>(form, button).PerformClick();
        }
    }
}
