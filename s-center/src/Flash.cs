/*
 * Shows a dialog that picks a firmware file, classifies it by extension and content, and flashes
 * it to a device over a serial port by one of several routes. LoadFileInfo sets the shared
 * fileType field and the byte count, and buttonUpdate_Click later dispatches on fileType. The
 * routes are an in-process FlashTool run on a background worker, an XModem transfer through
 * SmartSerialPort, or a bundled external executable, sometimes after a command puts the device
 * into its boot loader. Every route runs from the click handler on the UI thread, and the longer
 * waits call Application.DoEvents so status and progress still paint. File history and the last
 * path are read from the init file in LoadSettings and written back in SaveSettings on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using FlashTool;
using SerialLib;

namespace welranix.s_center
{
    public partial class Flash : Form
    {
        /// <summary>
        /// Settings store read by LoadSettings and written by SaveSettings; it holds the current
        /// path and five history slots.
        /// </summary>
        readonly ToolboxInitFile initFile;
        /// <summary>
        /// Supplies the port list for UpdateComPorts; its Changed event is subscribed in Flash_Load
        /// and removed in Flash_FormClosing.
        /// </summary>
        SerialPortDetector serialPortDetector;
        /// <summary>
        /// Running XModem byte count, reset to 0 before each transfer and summed in
        /// XModemDownloadHandler.
        /// </summary>
        long sentFlashBytes;
        /// <summary>
        /// On-disk length of the selected file, set by LoadFileInfo and used as the divisor for
        /// XModem progress.
        /// </summary>
        long totalFlashBytes;
        /// <summary>
        /// buttonUpdate_Click picks its flashing route from this value, so LoadFileInfo must have
        /// run on the current path first; it stays Unknown until an existing file is classified.
        /// </summary>
        private FileType fileType = FileType.Unknown;
        /// <summary>
        /// Unknown and BootLoaderBinary leave the Update button disabled; Archive is the only type
        /// that enables the Unzip button.
        /// </summary>
        private enum FileType
        {
            Unknown,
            Archive,            // Zip archive before adding DFU/JSON
            Binary,             // new style bin Only Json and bin supported
            Json,               // json (unsigned)
            SecureJson,         // json (signed)
            OldDfuArchive,      // old style dfu (including bin with dfu and a zip)
            NewDfuArchive,      // new style dfu (new NCS)
            BootLoaderBinary,   // old style bootloader bins (.elf and .bin), not possible to flash
            McuBinary           // mcuboot based bins (Nina B4)
        }

        /// <summary>
        /// Only stores the shared init file and port detector; nothing is read from them until the
        /// form's Load event.
        /// </summary>
        public Flash(ToolboxInitFile initFile, SerialPortDetector detector)
        {
            InitializeComponent();
            Application.EnableVisualStyles();
            this.initFile = initFile;
            this.serialPortDetector = detector;
        }

        /// <summary>
        /// Optional caller port: only its PortName, to preselect the combo entry, and its BaudRate,
        /// as the starting rate in GetSmartSerialPort, are read here, and it is never opened.
        /// </summary>
        public SerialPort SerialPort { get; set; }

        /// <summary>
        /// BeginInvoke queues the refresh on the UI thread and needs a window handle, so change
        /// events before the handle exists are dropped; Flash_Load fills the list directly anyway.
        /// </summary>
        void SerialPortsChanged(SerialPortDetector detector, IEnumerable<SerialPortDetector.Entry> entries)
        {
            if (!IsHandleCreated)
                return;

            BeginInvoke(new Action(UpdateComPorts));          
        }
        
        /// <summary>
        /// With an empty history the typed path becomes slot 0; otherwise the first five list items
        /// are stored, each read with an empty-string default.
        /// </summary>
        void SaveSettings()
        {
            initFile.FlashPath = comboBoxFlashFile.Text;
            if ( comboBoxFlashFile.Items.Count == 0)
                initFile.FlashPathHistory0 = comboBoxFlashFile.Text;
            else
            {
                initFile.FlashPathHistory0 = comboBoxFlashFile.Items.GetSafe(0, "");
                initFile.FlashPathHistory1 = comboBoxFlashFile.Items.GetSafe(1, "");
                initFile.FlashPathHistory2 = comboBoxFlashFile.Items.GetSafe(2, "");
                initFile.FlashPathHistory3 = comboBoxFlashFile.Items.GetSafe(3, "");
                initFile.FlashPathHistory4 = comboBoxFlashFile.Items.GetSafe(4, "");
            }
        }

        /// <summary>
        /// Items are cleared before the path is restored so history is not doubled; nonblank slots
        /// are re-added in order and the restored path is classified so labels and buttons match it
        /// at startup.
        /// </summary>
        void LoadSettings()
        {
            comboBoxFlashFile.Items.Clear();
            comboBoxFlashFile.Text = initFile.FlashPath;

            if (!String.IsNullOrWhiteSpace(initFile.FlashPathHistory0))
                comboBoxFlashFile.Items.Add(initFile.FlashPathHistory0);
            if (!String.IsNullOrWhiteSpace(initFile.FlashPathHistory1))
                comboBoxFlashFile.Items.Add(initFile.FlashPathHistory1);
            if (!String.IsNullOrWhiteSpace(initFile.FlashPathHistory2))
                comboBoxFlashFile.Items.Add(initFile.FlashPathHistory2);
            if (!String.IsNullOrWhiteSpace(initFile.FlashPathHistory3))
                comboBoxFlashFile.Items.Add(initFile.FlashPathHistory3);
            if (!String.IsNullOrWhiteSpace(initFile.FlashPathHistory4))
                comboBoxFlashFile.Items.Add(initFile.FlashPathHistory4);

            LoadFileInfo(comboBoxFlashFile.Text);
        }

        // Check file type to set behavior
        private FileType GetFileType(String file)
        {
            // EndsWith here is case-sensitive, so a name such as "FW.BIN" matches none of the
            // tests and yields Unknown.
            if (file.EndsWith(".bin"))
                return GetBinaryType(file);
            if (file.EndsWith(".json"))
                return GetJsonType(file);
            if (file.EndsWith(".zip"))
                return GetArchiveType(file);
            return FileType.Unknown;
        }

        // Nina and Odin bin file not json, 
        private FileType GetBinaryType(String file)
        {
            // The test runs on the whole lower-cased path, so "boot" in any folder or file name
            // marks the file as a boot loader, which disables Update.
            if ( file.ToLower().Contains("boot"))
                return FileType.BootLoaderBinary;

            // if nina-b4
            String s = FileContent(file);
            // The whole binary is read as text and searched for the model marker plus one of three
            // variant markers; an unreadable file gives "" from FileContent and falls through to
            // Binary.
            if (s.Contains("NINA-B4") && (s.Contains("-DF") || s.Contains("-40B") || s.Contains("-90B")))
                return FileType.McuBinary;

            return FileType.Binary;
        }

        private FileType GetJsonType(String file)
        {
            // There is no signature file - then it is not signed
            String s = FileContent(file);
            // Any occurrence of the marker text counts as signed; an unreadable file gives "" and
            // is treated as plain Json.
            return s.Contains("SignatureFile") ? FileType.SecureJson : FileType.Json;
        }

        // zip might be dfu, must peek in the file
        private FileType GetArchiveType(String file)
        {
            try
            {
                // Only a manifest.json entry at the archive root is checked; without it the zip is
                // a plain Archive, with it "dfu_version" in the text means the old package layout
                // and anything else the new one.
                using (var zip = ZipFile.OpenRead(file))
                {
                    var e = zip.GetEntry("manifest.json");
                    if (e == null)
                        return FileType.Archive;
                    using (var sr = new StreamReader(e.Open()))
                    {
                        var s = sr.ReadToEnd();
                        return s.Contains("dfu_version") ? FileType.OldDfuArchive : FileType.NewDfuArchive;
                    }
                }
            }
            catch {}
            // Also reached when opening or reading the zip throws, so a corrupt or locked zip is
            // treated as a plain archive and only Unzip is offered.
            return FileType.Archive;
        }

        private void LoadFileInfo(String filename)
        {
            // Both buttons are disabled before the existence check, so a missing path leaves
            // flashing and unzipping off while the labels keep the previous file's text.
            buttonUpdate.Enabled = false;
            buttonUnzip.Enabled = false;
            if (!File.Exists(filename))
                return;

            fileType = GetFileType(filename);
            // The model is looked up from the file name with its extension; its ModelName feeds
            // the label text and the baud-rate cap below.
            var model = DeviceFactory.GetDevice(Path.GetFileName(filename)).ModelName;
            switch (fileType)
            {
                case FileType.Archive:
                    labelFileType.Text = "File type: Zip Archive";
                    break;
                case FileType.Json:
                    labelFileType.Text = $"File type: {model} welranix Connectivity Software";
                    break;
                case FileType.SecureJson:
                    labelFileType.Text = $"File type: {model} welranix Connectivity Software";
                    break;
                case FileType.Binary:
                    labelFileType.Text = $"File type: {model} welranix Connectivity Software";
                    break;
                case FileType.BootLoaderBinary:
                    labelFileType.Text = $"File type: {model} Boot Loader (not possible to Flash with this tool)";
                    break;
                case FileType.OldDfuArchive:
                    labelFileType.Text = $"File type: {model} Boot Loader";
                    break;
                case FileType.NewDfuArchive:
                    labelFileType.Text = "File type: C209 Firmware";
                    break;
                case FileType.McuBinary:
                    labelFileType.Text = $"File type: u-connectLocate";
                    break;
                default:
                    labelFileType.Text = "Unknown File, Flashing is disabled.";
                    break;
            }
            // The boot-loader checkbox applies only to the two plain-binary types; unchecking it
            // when hidden keeps buttonUpdate_Click from taking the XModem branch for another type.
            checkBoxBoot.Visible = fileType == FileType.Binary || fileType == FileType.McuBinary;
            if ( !checkBoxBoot.Visible)
                checkBoxBoot.Checked = false;
            buttonUpdate.Enabled = fileType != FileType.Unknown && fileType != FileType.BootLoaderBinary;
            buttonUnzip.Enabled = fileType == FileType.Archive;

            // Example: for the first model literal the list becomes 115200, 230400, 460800 with
            // 460800 selected; for the second literal all four rates are listed but 115200 is
            // preselected; any other model gets 921600 preselected.
            var maxBaud = model.Equals("ODIN-W2") ? 460800 : 921600;
            SetMaxBaudRate(maxBaud, !model.Equals("NINA-B1"));

            var fileInfo = new FileInfo(filename);
            totalFlashBytes = fileInfo.Length;
            var date = fileInfo.CreationTime.ToLongDateString();
            var time = fileInfo.CreationTime.ToLongTimeString();
            labelFileInfo.Text = "File created: " + date + " " + time;
            labelFileSize.Text = "Size: " + Converter.FileSize(fileInfo.Length);
            toolTipFlash.SetToolTip(labelFileSize, string.Format("Size: {0} bytes", fileInfo.Length));
            Status = "Not Started";
        }

        /// <summary>
        /// Keeps the fixed rates that do not exceed maxBaud, replacing whatever the user typed,
        /// then selects the highest kept rate or the lowest; e.g. maxBaud 460800 with setMaxDefault
        /// true selects index 2.
        /// </summary>
        public void SetMaxBaudRate(int maxBaud, bool setMaxDefault)
        {
            var candidates = Array.FindAll(new[] {115200, 230400, 460800, 921600}, (value) => value <= maxBaud);
            var baudRates = Array.ConvertAll(candidates, (value) => (object)value.ToString());

            comboBoxBaudRate.Items.Clear();
            comboBoxBaudRate.Items.AddRange(baudRates);
            comboBoxBaudRate.SelectedIndex = setMaxDefault ? comboBoxBaudRate.Items.Count - 1 : 0;
        }

        /// <summary>
        /// Any exception while opening or reading yields "", which the classifiers treat as "no
        /// marker found".
        /// </summary>
        string FileContent(string file)
        {
            try
            {
                using (var sr = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read)))
                    return sr.ReadToEnd();
            }
            catch {}
            return "";
        }

        private void buttonSelectFlash_Click(object sender, EventArgs e)
        {
            // A local dialog shadows the designer's openFileDialog field; when a path is already
            // set it opens in that path's folder.
            var openFileDialog = new OpenFileDialog {Filter = "welranix Firmware files (*.json, *.bin, *.zip)|*.json;*.bin;*.zip", FileName = comboBoxFlashFile.Text};
            if (!String.IsNullOrEmpty(openFileDialog.FileName))
                openFileDialog.InitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // A newly picked path goes to the top of the history so SaveSettings stores it in slot
            // 0; an already listed path keeps its position.
            if (!comboBoxFlashFile.Items.Contains(openFileDialog.FileName))
                comboBoxFlashFile.Items.Insert(0, openFileDialog.FileName);
            comboBoxFlashFile.Text = openFileDialog.FileName;
            // Mono raises no SelectedIndexChanged when the pick lands at the selected index 0.
            LoadFileInfo(comboBoxFlashFile.Text);
        }

        /// <summary>
        /// Moving focus in and out clears the text highlight the combo box leaves after a pick;
        /// Flash_Load calls this with a null argument to apply the same state at startup.
        /// </summary>
        private void comboBoxComPort_DropDownClosed(object sender, EventArgs e)
        {
            comboBoxComPort.Focus();
            comboBoxComPort.SelectionStart = 0;
            comboBoxComPort.SelectionLength = 0;
            buttonUpdate.Focus();
        }

        /// <summary>
        /// Entry text is what ComPort later parses; when a caller port is set, the entry with the
        /// same PortName becomes the shown text.
        /// </summary>
        private void UpdateComPorts()
        {
            comboBoxComPort.ReplaceItems(serialPortDetector.Entries);

            foreach (var entry in serialPortDetector.Entries)
                if (SerialPort != null && SerialPort.PortName.Equals(entry.PortName))
                    comboBoxComPort.Text = entry.ToString();

            comboBoxComPort.AdjustDropDownWidth();
        }

        /// <summary>
        /// Close still goes through Flash_FormClosing, which cancels while buttonClose is disabled.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            textBoxOutput.Visible = false;
            Close();
        }

        /// <summary>
        /// Re-enables Update whatever the file type; buttonClose's enabled state doubles as the
        /// idle flag that Flash_FormClosing checks.
        /// </summary>
        private void EnableGui()
        {
            groupBoxFileSelect.Enabled = true;
            groupBoxSerialSettings.Enabled = true;
            buttonUpdate.Enabled = true;
            buttonClose.Enabled = true;
        }

        /// <summary>
        /// Disabling buttonClose makes Flash_FormClosing cancel any close attempt until EnableGui
        /// runs.
        /// </summary>
        private void DisableGui()
        {
            groupBoxFileSelect.Enabled = false;
            groupBoxSerialSettings.Enabled = false;
            buttonUpdate.Enabled = false;
            buttonClose.Enabled = false;
        }

        /// <summary>
        /// Routes: MCU binary sends the boot-loader command unless the checkbox says the device is
        /// already there, then uploads and resets; new DFU runs the tool directly; old DFU sends
        /// the boot-loader command first; plain binary with the checkbox uses XModem; json and
        /// plain binary without it use FlashTool.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (!File.Exists(comboBoxFlashFile.Text))
                return;

            DisableGui();
            try
            {
                if (fileType == FileType.McuBinary)
                {
                    if (!checkBoxBoot.Checked)
                    {
                        // The port is disposed before the external tool starts, so the COM port is
                        // free for it to open.
                        using (var ssp = GetSmartSerialPort())
                            EnterBootLoader(ssp);
                    }
                    StartNewtMgr();
                }
                else if (fileType == FileType.NewDfuArchive)
                {
                    StartNordic();
                }
                else if (fileType == FileType.OldDfuArchive)
                {
                    using (var ssp = GetSmartSerialPort())
                        EnterBootLoader(ssp);
                    StartNordic();
                }
                else if (fileType == FileType.Binary && checkBoxBoot.Checked)
                {
                    using (var ssp = GetSmartSerialPort())
                        StartXModem(ssp);
                }
                else
                {
                    // json or modern Nina or Odin bin -> Use local library (standard) ... except file in NINA-B4 Update
                    StartFlashTool();
                }
            }
            catch (Exception ex)
            {
                // Only exceptions that escape reach here; StartBundledExe catches its own and
                // reports through Status.
                Status = "An error occurred: " + ex.Message;
            }
            // The pause keeps the final status on screen with the form disabled; EnableGui must
            // come before Close because FormClosing cancels while buttonClose is disabled.
            Thread.Sleep(3000);
            EnableGui();
            if (checkBoxClose.Checked)
                Close();
        }

        /// <summary>
        /// FlashTool runs on a BackgroundWorker while this loop pumps messages every 100 ms,
        /// letting the BeginInvoke calls from FlashToolDataWritten update the form; a worker
        /// exception is kept by RunWorkerCompleted and rethrown here for buttonUpdate_Click to
        /// report.
        /// </summary>
        private void StartFlashTool()
        {
            var comport = ComPort;
            var args = GetFlashArguments(comport, comboBoxBaudRate.Text, comboBoxFlashFile.Text).ToArray();

            var e = new EventWriter();
            e.DataWritten += FlashToolDataWritten;
            // The full argument line is echoed into the hidden output box that clicking the status
            // strip reveals.
            textBoxOutput.AppendText(string.Join(" ", args) + "\r\n");
            Status = "Flash started at " + comboBoxBaudRate.Text;

            var flashtool = new FlashTool.FlashTool(e);
            var worker = new BackgroundWorker();
            Exception workerError = null;
            worker.DoWork += (s, a) => { flashtool.Run(args); };
            worker.RunWorkerCompleted += (s, a) => { workerError = a.Error; };
            worker.RunWorkerAsync();
            while (worker.IsBusy)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            if (workerError != null)
                throw workerError;
        }

        string ComPort
        {
            get
            {
                // Cuts the description after the first space, e.g. "COM3 (USB Serial Device)"
                // gives "COM3"; text without a space, including empty text, is returned unchanged.
                var comport = comboBoxComPort.Text;
                if (comport.Contains(" "))
                    comport = comport.Substring(0, comport.IndexOf(" ", StringComparison.Ordinal)).Trim();
                return comport;
            }
        }

        /// <summary>
        /// Example: ("COM3", "921600", "fw.bin") gives --port=COM3, --baud=921600, fw.bin; for a
        /// .json whose name maps to a known model, three device flags go between the baud and the
        /// file, which is always last.
        /// </summary>
        public List<string> GetFlashArguments(string comport, string baudRate, string fileName)
        {
            var list = new List<string>()
            {
                $"--port={comport}",
                $"--baud={baudRate}"
            };
            if (fileName.EndsWith(".json"))
            {
                // Unlike LoadFileInfo, the lookup here uses the name without its extension.
                var device = DeviceFactory.GetDevice(Path.GetFileNameWithoutExtension(fileName));
                if (!device.ModelName.Equals("UNKNOWN"))
                {
                    list.Add($"--deviceName={device.ModelName}");
                    list.Add($"--secureBootEnabled={(device.SupportsFeature(DeviceFeature.SecureBoot) ? "TRUE" : "FALSE")}");
                    list.Add("--updateAllImages=TRUE");
                }
            }

            list.Add(fileName);

            return list;
        }

        // Locate is using MCUBoot, NewtMgr "nmgr" must be used
        private void StartNewtMgr()
        {
            // Resolved by StartBundledExe against the executable folder, not the working
            // directory.
            var newtPath = Path.Combine("locate-flash", "newtmgr.exe");

            // Each call waits for its process, so reset starts only after upload ends; it also
            // runs when the upload failed or was not found, and its own result then overwrites the
            // status.
            StartBundledExe(newtPath, NewtMgrUploadArguments());
            StartBundledExe(newtPath, NewtMgrResetArguments());
        }

        private String NewtMgrUploadArguments()
        {
            // Example result: --conntype=serial --connstring="COM3,baud=921600,mtu=512" image
            // upload "C:\fw\app.bin"; the quotes keep a path with spaces as one argument.
            var sb = NewtMgrCommonArguments();
            sb.Append("image upload ");
            sb.Append("\"" + comboBoxFlashFile.Text + "\"");
            return sb.ToString();
        }

        private string NewtMgrResetArguments()
        {
            var sb = NewtMgrCommonArguments();
            sb.Append("reset");
            return sb.ToString();
        }

        // See: https://github.com/mcu-tools/mcuboot/blob/main/docs/readme-newtmgr.md
        private StringBuilder NewtMgrCommonArguments()
        {
            // SLIP limits the size of each packet to 128 bytes, a bit too small to fit in one wencode, using 512 as mtu
            var sb = new StringBuilder();
            // The connection string is quoted as one argument and ends with a space so callers can
            // append the command directly.
            sb.Append("--conntype=serial --connstring=\"");
            sb.Append(ComPort);
            sb.Append(",baud=");
            sb.Append(comboBoxBaudRate.Text);
            sb.Append(",mtu=");
            sb.Append("512");
            sb.Append("\" ");
            return sb;
        }

        // Used by OLD NCS NRF Util (1.0) and new C209 NCS 1.9.1 (2.9.npm?)
        private void StartNordic()
        {
            // The new package layout uses the executable in the subfolder; the old layout uses one
            // placed directly in the executable folder.
            var nrfPath = fileType == FileType.NewDfuArchive ? Path.Combine("locate-flash", "nrfutil.exe") : "nrfutil.exe";    
            var flashArguments = NrfArguments(fileType == FileType.NewDfuArchive);
            StartBundledExe(nrfPath, flashArguments);
        }

        /// <summary>
        /// Example for the old tool: dfu serial --package "fw.zip" --port COM3 --flowcontrol
        /// --baudrate 115200; the new tool gets the short forms -pkg, -p, -fc 1 and -b in the same
        /// order.
        /// </summary>
        private String NrfArguments(bool useNewNrf)
        {
            var sb = new StringBuilder("dfu serial");
            sb.Append(useNewNrf ? " -pkg " : " --package ");
            sb.Append("\"" + comboBoxFlashFile.Text + "\"");
            sb.Append(useNewNrf ? " -p " : " --port ");
            sb.Append(ComPort);
            sb.Append(useNewNrf ?    " -fc 1" : " --flowcontrol");
            sb.Append(useNewNrf ?    " -b " : " --baudrate ");
            sb.Append(comboBoxBaudRate.Text);
            return sb.ToString();
        }

        /// <summary>
        /// The path is resolved against Info.ExecutableFolder. Output is not redirected, so the tool
        /// writes to its own console window, which the status message refers to. Exit code 0 counts
        /// as success.
        /// </summary>
        private void StartBundledExe(string relativePath, string arguments)
        {
            try
            {
                var folder = Info.ExecutableFolder;
                var path = Path.Combine(folder, relativePath);
                // A missing tool only sets the status and returns, without throwing, so the caller
                // carries on.
                if (!File.Exists(path))
                {
                    Status = relativePath + " not found, must be in the same folder as s-center";
                    return;
                }

                var p = new Process();
                p.StartInfo.FileName = path;
                p.StartInfo.Arguments = arguments;
                p.StartInfo.UseShellExecute = false;
                p.OutputDataReceived += p_OutputDataReceived;
                if (!p.Start())
                {
                    Status = "Failed to start " + relativePath;
                    return;
                }

                Status = "Flash started at " + comboBoxBaudRate.Text + ", Wait for console window and " + relativePath +" to close down";
                // Polls every 10 ms with DoEvents so the form stays responsive while the external
                // tool runs in its own console.
                while (!p.HasExited)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Status = p.ExitCode == 0 ? "Successfully flashed device" : "Error when flashing device";
            }
            catch
            {
                // Any failure, including Start throwing, ends here, so errors from the external
                // tools never reach buttonUpdate_Click's catch.
                Status = "Not possible to start " + relativePath ;
            } 
        }

        /// <summary>
        /// Example: with totalFlashBytes 200000 and events summing to 50000, progress is
        /// 100*50000/200000 = 25; the product is computed in long, so large files do not overflow
        /// int.
        /// </summary>
        void XModemDownloadHandler(object sender, XModemSendEventArgs args) 
        {
            sentFlashBytes += args.sentBytes;
            var progress = (int)(100 * sentFlashBytes / totalFlashBytes);
            Status = $"Flash Progress: {progress}%";
            progressBarDownload.Value = progress;
            Application.DoEvents();
        }

        /// <summary>
        /// Blank lines are dropped; calls from a worker thread are queued with BeginInvoke, calls
        /// already on the UI thread run at once.
        /// </summary>
        void UpdateOnMainThread(Action<string> action, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return;

            if (InvokeRequired)
            {
                BeginInvoke(action, value);
                return;
            }

            action(value);
        }
        
        void FlashToolDataWritten(object sender, DataWrittenEventArgs e)
        {
            UpdateOnMainThread(UpdateProgress, e.Data);
        }

        void p_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            UpdateOnMainThread(UpdateStatus, e.Data);
        }

        /// <summary>
        /// Only lines with one of the two markers change the status; other output is ignored.
        /// </summary>
        void UpdateStatus(string data)
        {
            if(data.Contains("Device programmed."))
                Status = "Successfully flashed device";
            else if (data.Contains("Failed"))
                Status = "Flash failed, please check target";
        }

        /// <summary>
        /// Example: "Writing 12/345 KB" splits on non-digit runs into "", "12", "345", ""; dropping
        /// empties leaves 12 and 345, so progress is 1200/345 = 3 in integer division; the first
        /// two numbers are always taken as sent and total.
        /// </summary>
        public void UpdateProgress(string text)
        {
            // Regex splits into number and junk
            var values = Array.FindAll(Regex.Split(text, @"\D+"), e => !String.IsNullOrEmpty(e));
            if (text.Contains("/") && text.Contains("KB") && values.Length > 1) {
                int sent = int.Parse(values[0]);
                int total = int.Parse(values[1]);
                int progress = 100 * sent / total;
                Status = $"Flash Progress: {progress}% ({text})";
                progressBarDownload.Value = progress;
            }
            else {
                // Lines lacking "/", "KB" or two numbers become the status and are appended to the
                // output log instead.
                Status = text;         
                textBoxOutput.AppendText(text + "\r\n");
            }
        }

        // Must be unique for each instance
        private SmartSerialPort GetSmartSerialPort()
        {
            // Returns a new, unopened port; callers open it and dispose it through using.
            var ssp = new SmartSerialPort();
            ssp.PortName = ComPort;
            // Starts at the caller's rate, or 115200 without a caller port; the rate picked in the
            // combo is applied only inside StartXModem.
            ssp.BaudRate = SerialPort?.BaudRate ?? 115200;
            ssp.Handshake = Handshake.None;
            ssp.ReadTimeout = 5000;
            ssp.WriteTimeout = 5000;
            return ssp;
        }

        private void EnterBootLoader(SmartSerialPort port)
        {
            // Both buffers are discarded so stale data is not read or sent with the command.
            port.Open();
            port.TextMode(true);
            port.RtsEnable = true;
            port.DiscardInBuffer();
            port.DiscardOutBuffer();

            Status = "Entering boot loader...";
            // The command carries the selected rate; WriteToSsp already sleeps 1 s after writing.
            WriteToSsp(port, "AT+UFWUPD=0," + comboBoxBaudRate.Text + "\r");
            // Waits up to 1 s (10 x 100 ms) for the output buffer to drain, then 1 s more before
            // closing and 1 s after, before the next tool opens the port.
            for (var i = 0; i < 10; i++)
            {
                Thread.Sleep(100);
                if (port.BytesToWrite == 0)
                    break;
            }
            Thread.Sleep(1000);
            port.Close();
            Thread.Sleep(1000);
        }

        // Works for NINA-*, ODIN, Flash with Bin - no reconnect needed
        private void StartXModem(SmartSerialPort port)
        {
            // Opens at the starting rate, asks the device to change rate, reopens at the selected
            // rate, sends the start command, and transfers once the receiver is ready.
            port.Open();
            port.TextMode(true);
            port.RtsEnable = true;

            Status = "Preparing to Recover...";
            // Mono's ReadExisting waits for a byte and throws when none comes.
            if (port.BytesToRead > 0)
                port.ReadExisting();
            WriteToSsp(port, "\r");

            // This default covers 115200 and any text not listed in the switch.
            string rate = "1C200";
            switch (comboBoxBaudRate.Text)
            {
                case "230400":
                    rate = "38400";
                    break;
                case "460800":
                    rate = "70800";
                    break;
                case "921600":
                    rate = "E1000";
                    break;
            }
            WriteToSsp(port, "r " + rate + "\r");
            port.Close();

            // The rate is changed while the port is closed so it takes effect on reopen;
            // nonnumeric text makes Convert.ToInt32 throw, which buttonUpdate_Click's catch
            // reports.
            port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
            Thread.Sleep(500);
            port.Open();
            port.TextMode(true);
            port.RtsEnable = true;
           
            var start = "8010000";
            WriteToSsp(port, "x " + start + "\r");
            port.XModemSendEvent += XModemDownloadHandler;
            var b = new BufferedStream(File.OpenRead(comboBoxFlashFile.Text));
            b.Seek(0, SeekOrigin.Begin);
            sentFlashBytes = 0;
            
            Status = "Flash started at " + port.BaudRate;
            var message = "C";
            // The XModem receiver sends 'C' to ask for a CRC-mode transfer; no 'C' within 10 s
            // aborts before any data is sent.
            var received = port.WaitForString(message, new TimeSpan(0, 0, 10), false);
            if (received)
            {
                // Text mode is turned off so the file is sent as raw bytes.
                port.TextMode(false);
                if (port.XModemSend(b))
                {
                    WriteToSsp(port, "\r");
                    WriteToSsp(port, "q\r");
                    Status = "Successfully flashed device";
                }
                else
                    Status = "Error when flashing device";
            }
            else
                Status = "Error, no data was received. Please check the module!";
            port.Close();
        }

        private void Flash_Load(object sender, EventArgs e)
        {
            // The list is filled before the caller's port name overrides the text, and settings
            // load after that.
            UpdateComPorts();
            comboBoxComPort_DropDownClosed(this, null);
            if (SerialPort != null)
                comboBoxComPort.Text = SerialPort.PortName;
            LoadSettings();
            // Subscribed only after the list is filled; Flash_FormClosing removes the handler.
            serialPortDetector.Changed += SerialPortsChanged;
        }

        /// <summary>
        /// Write-only: every status message goes straight to the status-strip label.
        /// </summary>
        private string Status
        {
            set { toolStripStatusLabel.Text = value; }
        }

        private void Flash_FormClosing(object sender, FormClosingEventArgs e)
        {
            serialPortDetector.Changed -= SerialPortsChanged;
            textBoxOutput.Visible = false;
            // A disabled Close button means a flash is running, so closing is cancelled; settings
            // are saved and progress reset only when the form really closes.
            if (buttonClose.Enabled) {
                progressBarDownload.Value = 0;
                SaveSettings();
            }
            else
                e.Cancel = true;
        }

        private void comboBoxFlashFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text is skipped so clearing the box does not reclassify; LoadFileInfo still
            // checks that the file exists.
            if (!String.IsNullOrEmpty(comboBoxFlashFile.Text))
                LoadFileInfo(comboBoxFlashFile.Text);
        }

        public void Flash_DragEnter(object sender, DragEventArgs e)
        {
            // Copy is offered only when the drag carries at least one file path; anything else is
            // refused.
            e.Effect = String.IsNullOrEmpty(GetFilenameFromDragEvent(e)) ? DragDropEffects.None : DragDropEffects.Copy;
        }

        private void Flash_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped path is shown and classified but not added to the history items.
            comboBoxFlashFile.Text = GetFilenameFromDragEvent(e);
            LoadFileInfo(comboBoxFlashFile.Text);
        }

        public string GetFilenameFromDragEvent(DragEventArgs e)
        {
            var filenames = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first of several dropped files is used; null or empty data gives
            // String.Empty.
            return (filenames == null || filenames.Length == 0) ? String.Empty : filenames[0];
        }

        private void buttonUnzip_Click(object sender, EventArgs e)
        {
            try
            {
                var inputFile = comboBoxFlashFile.Text ?? "";
                var targetDirectory = Path.GetDirectoryName(inputFile) ?? "";
                // Example: "C:\fw\pkg.zip" extracts into "C:\fw\pkg".
                targetDirectory = Path.Combine(targetDirectory, Path.GetFileNameWithoutExtension(inputFile));
                if (Directory.Exists(targetDirectory))
                {
                    // On Cancel the directory is kept, and extracting into it can fail; that
                    // failure is shown by the catch below.
                    var answer = MessageBox.Show("Directory already exists, OK to overwrite?", "Warning", MessageBoxButtons.OKCancel);
                    if (answer == DialogResult.OK)
                        Directory.Delete(targetDirectory, true);
                }
                ZipFile.ExtractToDirectory(comboBoxFlashFile.Text, targetDirectory);
                // Points at a same-named file inside the new folder, so the file dialog opened
                // next starts in that folder; if the user cancels and no such file exists,
                // LoadFileInfo disables both buttons.
                comboBoxFlashFile.Text = Path.Combine(targetDirectory, Path.GetFileName(inputFile));
                buttonSelectFlash_Click(this, null);
                LoadFileInfo(comboBoxFlashFile.Text);
            }
            catch (Exception exception)
            {
                MessageBox.Show("A Failure occurred:\r\n" + exception.Message, "Error");
            }
        }

        private void statusStrip_Click(object sender, EventArgs e)
        {
            // The output box sits over the file-selection group, so it is brought to the front
            // when shown and sent back when hidden.
            if (!textBoxOutput.Visible)
            {
                textBoxOutput.BringToFront();
                textBoxOutput.Visible = true;
            }
            else
            {
                textBoxOutput.SendToBack();
                textBoxOutput.Visible = false;
            }
        }
     
        static readonly UTF8Encoding Utf8 = new UTF8Encoding();

        /// <summary>
        /// Sleeps 1 s after every write, so each command costs at least a second; StartXModem
        /// issues up to five of them.
        /// </summary>
        private static void WriteToSsp(SmartSerialPort ssp, string command)
        {
            byte[] msg = Utf8.GetBytes(command);
            ssp.Write(msg, 0, msg.Length);
            Thread.Sleep(1000);
        }
    }
}
