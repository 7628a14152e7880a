/*
 * Holds the tool's configuration as public string fields with built-in defaults and persists them
 * in an ini-style text file under the user's local application data folder. Read claims the first
 * numbered file, from 1 to 10, that it can open exclusively. It then copies each recognised "key =
 * value" line into its field and keeps the file locked. Write releases that lock and rewrites the
 * same file section by section, leaving out empty values. Typed properties turn the string fields
 * into numbers or flags, with fallbacks. Read must run before Write, because Write reuses the file
 * name Read chose.
 */
namespace welranix.s_center
{
    using System;
    using System.IO;

    public class ToolboxInitFile
    {
        /// <summary>
        /// This is the text form of the serial speed, and BaudRate parses it. Read replaces it only
        /// with text that parses as int, so a bad file entry keeps this default.
        /// </summary>
        public string baudRate = "115200";
        /// <summary>
        /// Saved and loaded verbatim under "Debug Baud Rate" with no numeric check, so this
        /// placeholder text round-trips unchanged.
        /// </summary>
        public string baudRateDebug = "Not in use";
        public string bondAddress;
        /// <summary>
        /// Saved under "Cmd Line Edit". Read keeps only integer text.
        /// </summary>
        public string bS = "8";
        public string BluetoothLEPeer;
        public string BluetoothPeer;
        /// <summary>
        /// Holds a leading backslash because LocalAppDataFolder returns no trailing separator. Read
        /// sets it to the numbered name it managed to open; for example, it becomes "\s-center
        /// configuration 2.ini" when number 1 is held by another instance. Write reuses it, so each
        /// instance writes back the file it held. It is null until Read runs.
        /// </summary>
        private string configFileName;
        public string comPort = "COM1";
        public string comPortDebug = "Not in use";
        /// <summary>
        /// Saved under "Line Termination", and lF under "Response Formatting". Read accepts only
        /// integer text for both.
        /// </summary>
        public string cR = "13";
        public string dataBits = "8";
        /// <summary>
        /// Kept as text such as "true", and nothing in this class parses it. It is saved under
        /// "Enter AT Mode", and DoEDM under "EDM".
        /// </summary>
        public string DoAtMode = "true";
        public string DoEDM = "false";
        /// <summary>
        /// Holds a decimal character code, not the character itself, and EscapeSequence converts
        /// it. Read only accepts integer text here. The pre and post times are stored the same way,
        /// and the typed properties parse them as milliseconds-style integers with fallbacks.
        /// </summary>
        public string escapeChar = "43";
        public string escapePostTime = "1100";
        public string escapePreTime = "1100";
        /// <summary>
        /// Saved and reloaded as free text, as is parity; Read performs no check on either.
        /// </summary>
        public string flowControl = "CTS/RTS";
        /// <summary>
        /// Each flash path field is saved and loaded under a key equal to its own field name. The
        /// history slots are independent fields, and nothing here shifts entries between them.
        /// </summary>
        public string FlashPath;
        public string FlashPathHistory0;
        public string FlashPathHistory1;
        public string FlashPathHistory2;
        public string FlashPathHistory3;
        public string FlashPathHistory4;
        /// <summary>
        /// Read leaves this open with FileShare.None, so no other process or instance can open the
        /// same file. It stays held until Write closes reader, which owns this stream.
        /// </summary>
        private System.IO.FileStream fs;
        /// <summary>
        /// Saved under "Address". ipPort, ipAddrServer and ipPortServer use "Port", "Server
        /// Address" and "Server Port". None of them is validated on load.
        /// </summary>
        public string ipAddr = "192.168.0.99";
        public string ipAddrServer = "192.168.0.1";
        public string ipPort = "8080";
        public string ipPortServer = "8080";
        public string lF = "10";
        public string parity = "None";
        public string product = "BT SPA";
        private System.IO.StreamReader reader;
        public string resultCode = "Enabled";
        public string serial = "COM";
        /// <summary>
        /// Text flags saved under "Show Comport" and "Show Product". They are written even when
        /// "false", because only null or empty values are skipped.
        /// </summary>
        public string showComport = "true";
        public string showProduct = "true";
        /// <summary>
        /// Read keeps only integer text for this field, and no typed property here parses it.
        /// </summary>
        public string stopBits = "1";
        public string unbondAddress;
        /// <summary>
        /// The sixteen user command slots start as null. Each is saved as "AT Cmd n" only when
        /// non-empty, so an empty slot simply disappears from the file.
        /// </summary>
        public string userDefinedAtCmd1;
        public string userDefinedAtCmd10;
        public string userDefinedAtCmd11;
        public string userDefinedAtCmd12;
        public string userDefinedAtCmd13;
        public string userDefinedAtCmd14;
        public string userDefinedAtCmd15;
        public string userDefinedAtCmd16;
        public string userDefinedAtCmd2;
        public string userDefinedAtCmd3;
        public string userDefinedAtCmd4;
        public string userDefinedAtCmd5;
        public string userDefinedAtCmd6;
        public string userDefinedAtCmd7;
        public string userDefinedAtCmd8;
        public string userDefinedAtCmd9;
        public string WiFiAuth = "Open"; // See enum WiFiAuthentication for valid options.
        public string WiFiPassword;
        public string WiFiPeer;
        public string WiFiSsid;
        /// <summary>
        /// Defaults to the user's Personal folder, resolved when the instance is created. A saved
        /// value replaces it on Read.
        /// </summary>
        public string LastUsedHttpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);




        /// <summary>
        /// Builds LocalApplicationData\company\product from Info and creates any missing
        /// directories on every access; CreateDirectory does nothing if they already exist. Any
        /// failure yields null. String concatenation then treats null as empty, so Read and Write
        /// fall back to the bare "\s-center configuration n.ini" path.
        /// </summary>
        static string LocalAppDataFolder
        {
            get
            {
                try
                {
                    string path = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), welranix.s_center.Info.Company, welranix.s_center.Info.Product);
                    System.IO.Directory.CreateDirectory(path);
                    return path;
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Only the exact, case-sensitive text "Disabled" returns false. Any other value, including
        /// null, "disabled" or the default "Enabled", counts as enabled.
        /// </summary>
        public bool ResultCodeEnabled
        {
            get
            {
                bool retVal = true;

                if (resultCode == "Disabled")
                {
                    retVal = false;
                }


                return retVal;
            }
        }

        /// <summary>
        /// Turns the decimal code in escapeChar into a character and repeats it three times; for
        /// example, "65" gives "AAA". There is no try/catch here, so null or non-numeric text
        /// throws to the caller. Codes above 65535 wrap in the default unchecked context, so 65601
        /// also gives 'A'.
        /// </summary>
        public string EscapeSequence
        {
            get
            {
                char escapeCharacter = (char)int.Parse(escapeChar);
                return escapeCharacter.ToString() + escapeCharacter.ToString() + escapeCharacter.ToString();
            }
        }

        /// <summary>
        /// Parses escapePreTime. Null, non-numeric or out-of-range text falls back to 1100; for
        /// example, "abc" yields 1100 and "900" yields 900.
        /// </summary>
        public int EscapePreTime
        {
            get
            {
                int retVal = 0;

                try
                {
                    retVal = int.Parse(escapePreTime);
                }
                catch
                {
                    retVal = 1100;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Same parse-with-fallback as EscapePreTime, applied to escapePostTime.
        /// </summary>
        public int EscapePostTime
        {
            get
            {
                int retVal = 0;

                try
                {
                    retVal = int.Parse(escapePostTime);
                }
                catch
                {
                    retVal = 1100;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Parses baudRate and falls back to 57600 on any parse failure. That fallback differs from
        /// the field's own default. An untouched field yields 115200, while text such as "fast"
        /// assigned directly by a caller yields 57600.
        /// </summary>
        public int BaudRate
        {
            get
            {
                int retVal = 0;

                try
                {
                    retVal = int.Parse(baudRate);
                }
                catch
                {
                    retVal = 57600;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Parses dataBits. Values stored by Read, and the default "8", always parse here, because
        /// Read only keeps integer text for this key.
        /// </summary>
        public int DataBits
        {
            get
            {
                int retVal = 0;

                try
                {
                    retVal = int.Parse(dataBits);
                }
                catch
                {
                    retVal = 1100;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Locks a configuration file and overwrites fields with the values it holds. Fields not
        /// mentioned in the file keep their current values. Every error is swallowed, so a missing
        /// or unreadable file just leaves the defaults in place.
        /// </summary>
        public void Read()
        {

            string filePath = LocalAppDataFolder;
            string s = null;
            string d = null;

            char[] delimiter = { '=' };
            string[] words = null;
            try
            {
                // Tries numbers 1 to 10 in turn. FileShare.None makes a second running instance
                // fail on a number the first already holds, so the first instance ends on file 1
                // and the second on file 2. Any open failure moves on to the next number. If all
                // ten fail on a first call, fs stays null and the StreamReader constructor throws.
                // The outer catch then keeps all defaults, with configFileName naming file 10.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        this.configFileName = @"\s-center configuration " + (i + 1).ToString() + ".ini";
                        // OpenOrCreate makes an empty file when none exists, so a first run
                        // succeeds and simply reads nothing.
                        this.fs = new System.IO.FileStream(filePath + this.configFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.None);
                        break;
                    }
                    catch (Exception)
                    {
                    }
                }

                this.reader = new System.IO.StreamReader(this.fs);
                // Reads to end of file one line at a time. A later line for the same key
                // overwrites an earlier one.
                while ((s = this.reader.ReadLine()) != null)
                {
                    words = null;
                    // Splits at the first '=' only, so values may contain '='. For example, "AT
                    // Cmd 1 = AT+X=1" yields key "AT Cmd 1 " and value " AT+X=1", which trims to
                    // "AT+X=1".
                    words = s.Split(delimiter, 2);
                    if (words != null)
                    {
                        // Lines without '=', such as "[COM]" section headers and blank lines, give
                        // a single element and are ignored. Lines whose key matches no case are
                        // ignored too.
                        if (words.Length == 2)
                        {
                            // Keys are compared exactly and case-sensitively after trimming, and
                            // they must match the text Write emits. Changing a key in one method
                            // without the other breaks the round trip.
                            switch (words[0].Trim())
                            {
                                case "Product":
                                    // Values are trimmed, so leading or trailing spaces in a saved
                                    // value are lost on reload. For example, an AT command "AT "
                                    // comes back as "AT".
                                    this.product = words[1].Trim();
                                    break;

                                case "Serial":
                                    this.serial = words[1].Trim();
                                    break;

                                case "Com Port":
                                    this.comPort = words[1].Trim();
                                    break;

                                // Numeric keys are checked with int.Parse but stored as the
                                // trimmed text. A value that fails, such as "fast", is ignored and
                                // the previous value stays. The same pattern applies to each key
                                // below that parses before assigning.
                                case "Baud Rate":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.baudRate = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Data Bits":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.dataBits = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Parity":
                                    this.parity = words[1].Trim();
                                    break;

                                case "Stop Bits":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.stopBits = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Flow Control":
                                    this.flowControl = words[1].Trim();
                                    break;

                                case "Address":
                                    this.ipAddr = words[1].Trim();
                                    break;

                                case "Port":
                                    this.ipPort = words[1].Trim();
                                    break;

                                case "Server Address":
                                    this.ipAddrServer = words[1].Trim();
                                    break;

                                case "Server Port":
                                    this.ipPortServer = words[1].Trim();
                                    break;

                                case "Escape Char":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.escapeChar = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Escape Pre Time":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.escapePreTime = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Escape Post Time":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.escapePostTime = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Line Termination":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.cR = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Response Formatting":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.lF = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Cmd Line Edit":
                                    d = words[1].Trim();
                                    try
                                    {
                                        int.Parse(d);
                                        this.bS = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Result Code":
                                    this.resultCode = words[1].Trim();
                                    break;

                                case "Bond Address":
                                    this.bondAddress = words[1].Trim();
                                    break;

                                case "Unbond Address":
                                    this.unbondAddress = words[1].Trim();
                                    break;

                                case "AT Cmd 1":
                                    this.userDefinedAtCmd1 = words[1].Trim();
                                    break;

                                case "AT Cmd 2":
                                    this.userDefinedAtCmd2 = words[1].Trim();
                                    break;
                                
                                case "AT Cmd 3":
                                    this.userDefinedAtCmd3 = words[1].Trim();
                                    break;
                                case "AT Cmd 4":
                                    this.userDefinedAtCmd4 = words[1].Trim();
                                    break;
                                case "AT Cmd 5":
                                    this.userDefinedAtCmd5 = words[1].Trim();
                                    break;
                                case "AT Cmd 6":
                                    this.userDefinedAtCmd6 = words[1].Trim();
                                    break;
                                case "AT Cmd 7":
                                    this.userDefinedAtCmd7 = words[1].Trim();
                                    break;
                                case "AT Cmd 8":
                                    this.userDefinedAtCmd8 = words[1].Trim();
                                    break;
                                case "AT Cmd 9":
                                    this.userDefinedAtCmd9 = words[1].Trim();
                                    break;
                                case "AT Cmd 10":
                                    this.userDefinedAtCmd10 = words[1].Trim();
                                    break;
                                case "AT Cmd 11":
                                    this.userDefinedAtCmd11 = words[1].Trim();
                                    break;
                                case "AT Cmd 12":
                                    this.userDefinedAtCmd12 = words[1].Trim();
                                    break;
                                case "AT Cmd 13":
                                    this.userDefinedAtCmd13 = words[1].Trim();
                                    break;
                                case "AT Cmd 14":
                                    this.userDefinedAtCmd14 = words[1].Trim();
                                    break;
                                case "AT Cmd 15":
                                    this.userDefinedAtCmd15 = words[1].Trim();
                                    break;
                                case "AT Cmd 16":
                                    this.userDefinedAtCmd16 = words[1].Trim();
                                    break;

                                case "Show Comport":
                                    this.showComport = words[1].Trim();
                                    break;

                                case "Show Product":
                                    this.showProduct = words[1].Trim();
                                    break;

                                case "Enter AT Mode":
                                    this.DoAtMode = words[1].Trim();
                                    break;

                                case "EDM":
                                    this.DoEDM = words[1].Trim();
                                    break;

                                case "Debug Com Port":
                                    this.comPortDebug = words[1].Trim();
                                    break;

                                // Unlike Baud Rate, this value is stored without an int.Parse
                                // check, so text like "Not in use" is accepted.
                                case "Debug Baud Rate":
                                    d = words[1].Trim();
                                    try
                                    {
                                        this.baudRateDebug = d;
                                    }
                                    catch
                                    {
                                    }
                                    break;

                                case "Bluetooth Peer":
                                    this.BluetoothPeer = words[1].Trim();
                                    break;

                                case "WiFi Peer":
                                    this.WiFiPeer = words[1].Trim();
                                    break;

                                case "WiFi SSID":
                                    this.WiFiSsid = words[1].Trim();
                                    break;

                                case "WiFi Auth":
                                    this.WiFiAuth = words[1].Trim();
                                    break;

                                case "WiFi Password":
                                    this.WiFiPassword = words[1].Trim();
                                    break;

                                case "Bluetooth LE Peer":
                                    this.BluetoothLEPeer = words[1].Trim();
                                    break;

                                case "FlashPath":
                                    this.FlashPath = words[1].Trim();
                                    break;

                                case "FlashPathHistory0":
                                    this.FlashPathHistory0 = words[1].Trim();
                                    break;

                                case "FlashPathHistory1":
                                    this.FlashPathHistory1 = words[1].Trim();
                                    break;

                                case "FlashPathHistory2":
                                    this.FlashPathHistory2 = words[1].Trim();
                                    break;

                                case "FlashPathHistory3":
                                    this.FlashPathHistory3 = words[1].Trim();
                                    break;

                                case "FlashPathHistory4":
                                    this.FlashPathHistory4 = words[1].Trim();
                                    break;
                                case "LastUsedHttpFolder":
                                    this.LastUsedHttpFolder = words[1].Trim();
                                    break;



                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rewrites the file Read chose with every non-empty field, grouped under bracketed section
        /// headers. All exceptions are swallowed, so the caller gets no sign that a save failed.
        /// </summary>
        public void Write()
        {
            FileStream fileStream = null;
            StreamWriter streamWriter = null;
            string filePath = LocalAppDataFolder;
            try
            {
                // Closing reader also closes fs and drops the exclusive hold taken in Read. Without
                // this, the open below would fail on the same file. Afterwards the file is no
                // longer held, so another running copy can claim this number.
                if (reader != null)
                {
                    reader.Close();
                }

                if ( fileStream != null)
                {
                    fileStream.Close();
                }

                // FileMode.Create truncates any existing file. A field that became null or empty
                // therefore disappears from disk and takes its default on the next Read; for
                // example, comPort set to "" reloads as "COM1".
                fileStream = new FileStream(filePath + this.configFileName, FileMode.Create);



                streamWriter = new StreamWriter(fileStream);

                // Headers contain no '=', so Read skips them. A key's section matters only to a
                // person reading the file.
                streamWriter.WriteLine("[PRODUCT]");
                if (product != null && product != "")
                {
                    // Each line is written as "Key = value", and Read trims the spaces around '='.
                    streamWriter.WriteLine("Product = " + product);
                }

                streamWriter.WriteLine("");
                streamWriter.WriteLine("[SERIAL]");
                if (serial != null && serial != "")
                {
                    streamWriter.WriteLine("Serial = " + serial);
                }

                streamWriter.WriteLine("");
                streamWriter.WriteLine("[COM]");
                if (comPort != null && comPort != "")
                {
                    streamWriter.WriteLine("Com Port = " + comPort);
                }

                if (baudRate != null && baudRate != "")
                {
                    streamWriter.WriteLine("Baud Rate = " + baudRate);
                }

                if (dataBits != null && dataBits != "")
                {
                    streamWriter.WriteLine("Data Bits = " + dataBits);
                }

                if (parity != null && parity != "")
                {
                    streamWriter.WriteLine("Parity = " + parity);
                }

                if (stopBits != null && stopBits != "")
                {
                    streamWriter.WriteLine("Stop Bits = " + stopBits);
                }

                if (flowControl != null && flowControl != "")
                {
                    streamWriter.WriteLine("Flow Control = " + flowControl);
                }


                streamWriter.WriteLine("");
                streamWriter.WriteLine("[IP]");
                if (ipAddr != null && ipAddr != "")
                {
                    streamWriter.WriteLine("Address = " + ipAddr);
                }

                if (ipPort != null && ipPort != "")
                {
                    streamWriter.WriteLine("Port = " + ipPort);
                }

                if (ipAddrServer != null && ipAddrServer != "")
                {
                    streamWriter.WriteLine("Server Address = " + ipAddrServer);
                }

                if (ipPortServer != null && ipPortServer != "")
                {
                    streamWriter.WriteLine("Server Port = " + ipPortServer);
                }

                streamWriter.WriteLine("");
                streamWriter.WriteLine("[ESCAPE]");
                if (escapeChar != null && escapeChar != "")
                {
                    streamWriter.WriteLine("Escape Char = " + escapeChar);
                }

                if (escapePreTime != null && escapePreTime != "")
                {
                    streamWriter.WriteLine("Escape Pre Time = " + escapePreTime);
                }

                if (escapePostTime != null && escapePostTime != "")
                {
                    streamWriter.WriteLine("Escape Post Time = " + escapePostTime);
                }

                streamWriter.WriteLine("");
                streamWriter.WriteLine("[CTRL CHARACTERS]");
                if (cR != null && cR != "")
                {
                    streamWriter.WriteLine("Line Termination = " + cR);
                }

                if (lF != null && lF != "")
                {
                    streamWriter.WriteLine("Response Formatting = " + lF);
                }

                if (bS != null && bS != "")
                {
                    streamWriter.WriteLine("Cmd Line Edit = " + bS);
                }


                streamWriter.WriteLine("");
                streamWriter.WriteLine("[USER DEFINED]");
                // Slots are written in order from 1 to 16. A missing slot leaves a gap rather than
                // renumbering the later ones.
                if (!string.IsNullOrEmpty(this.userDefinedAtCmd1))
                {
                    streamWriter.WriteLine("AT Cmd 1 = " + this.userDefinedAtCmd1);
                }

                if (!string.IsNullOrEmpty(userDefinedAtCmd2))
                {
                    streamWriter.WriteLine("AT Cmd 2 = " + this.userDefinedAtCmd2);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd3))
                {
                    streamWriter.WriteLine("AT Cmd 3 = " + this.userDefinedAtCmd3);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd4))
                {
                    streamWriter.WriteLine("AT Cmd 4 = " + this.userDefinedAtCmd4);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd5))
                {
                    streamWriter.WriteLine("AT Cmd 5 = " + this.userDefinedAtCmd5);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd6))
                {
                    streamWriter.WriteLine("AT Cmd 6 = " + this.userDefinedAtCmd6);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd7))
                {
                    streamWriter.WriteLine("AT Cmd 7 = " + this.userDefinedAtCmd7);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd8))
                {
                    streamWriter.WriteLine("AT Cmd 8 = " + this.userDefinedAtCmd8);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd9))
                {
                    streamWriter.WriteLine("AT Cmd 9 = " + this.userDefinedAtCmd9);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd10))
                {
                    streamWriter.WriteLine("AT Cmd 10 = " + this.userDefinedAtCmd10);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd11))
                {
                    streamWriter.WriteLine("AT Cmd 11 = " + this.userDefinedAtCmd11);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd12))
                {
                    streamWriter.WriteLine("AT Cmd 12 = " + this.userDefinedAtCmd12);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd13))
                {
                    streamWriter.WriteLine("AT Cmd 13 = " + this.userDefinedAtCmd13);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd14))
                {
                    streamWriter.WriteLine("AT Cmd 14 = " + this.userDefinedAtCmd14);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd15))
                {
                    streamWriter.WriteLine("AT Cmd 15 = " + this.userDefinedAtCmd15);
                }

                if (!string.IsNullOrEmpty(this.userDefinedAtCmd16))
                {
                    streamWriter.WriteLine("AT Cmd 16 = " + this.userDefinedAtCmd16);
                }

                streamWriter.WriteLine("");
                streamWriter.WriteLine("[OTHERS]");
                // resultCode defaults to "Enabled", so this line is normally present. Writing
                // "Disabled" is what makes ResultCodeEnabled false after reload.
                if (!string.IsNullOrEmpty(resultCode))
                {
                    streamWriter.WriteLine("Result Code = " + resultCode);
                }

                if (!string.IsNullOrEmpty(bondAddress))
                {
                    streamWriter.WriteLine("Bond Address = " + bondAddress);
                }

                if (!string.IsNullOrEmpty(unbondAddress))
                {
                    streamWriter.WriteLine("Unbond Address = " + unbondAddress);
                }

                if (!string.IsNullOrEmpty(showComport))
                {
                    streamWriter.WriteLine("Show Comport = " + showComport);
                }

                if (!string.IsNullOrEmpty(showProduct))
                {
                    streamWriter.WriteLine("Show Product = " + showProduct);
                }

                if (!string.IsNullOrEmpty(DoAtMode))
                {
                    streamWriter.WriteLine("Enter AT Mode = " + DoAtMode);
                }

                if (!string.IsNullOrEmpty(DoEDM))
                {
                    streamWriter.WriteLine("EDM = " + DoEDM);
                }


                if (comPortDebug != null && comPortDebug != "")
                {
                    streamWriter.WriteLine("Debug Com Port = " + comPortDebug);
                }

                if (baudRateDebug != null && baudRateDebug != "")
                {
                    streamWriter.WriteLine("Debug Baud Rate = " + baudRateDebug);
                }

                if (BluetoothPeer != null && BluetoothPeer != "")
                {
                    streamWriter.WriteLine("Bluetooth Peer = " + BluetoothPeer);
                }

                if (WiFiPeer != null && WiFiPeer != "")
                {
                    streamWriter.WriteLine("WiFi Peer = " + WiFiPeer);
                }

                if (WiFiSsid != null && WiFiSsid != "")
                {
                    streamWriter.WriteLine("WiFi SSID = " + WiFiSsid);
                }

                if (WiFiAuth != null && WiFiAuth != "")
                {
                    streamWriter.WriteLine("WiFi Auth = " + WiFiAuth);
                }
                if (WiFiPassword != null && WiFiPassword != "")
                {
                    streamWriter.WriteLine("WiFi Password = " + WiFiPassword);
                }

                if (BluetoothLEPeer != null && BluetoothLEPeer != "")
                {
                    streamWriter.WriteLine("Bluetooth LE Peer = " + BluetoothLEPeer);
                }

                if (FlashPath != null && FlashPath != "")
                {
                    streamWriter.WriteLine("FlashPath = " + FlashPath);
                }

                if (FlashPathHistory0 != null && FlashPathHistory0 != "")
                {
                    streamWriter.WriteLine("FlashPathHistory0 = " + FlashPathHistory0);
                }

                if (FlashPathHistory1 != null && FlashPathHistory1 != "")
                {
                    streamWriter.WriteLine("FlashPathHistory1 = " + FlashPathHistory1);
                }

                if (FlashPathHistory2 != null && FlashPathHistory2 != "")
                {
                    streamWriter.WriteLine("FlashPathHistory2 = " + FlashPathHistory2);
                }

                if (FlashPathHistory3 != null && FlashPathHistory3 != "")
                {
                    streamWriter.WriteLine("FlashPathHistory3 = " + FlashPathHistory3);
                }

                if (FlashPathHistory4 != null && FlashPathHistory4 != "")
                {
                    streamWriter.WriteLine("FlashPathHistory4 = " + FlashPathHistory4);
                }
                if (!string.IsNullOrEmpty(LastUsedHttpFolder))
                {
                    streamWriter.WriteLine("LastUsedHttpFolder = " + LastUsedHttpFolder);
                }

                // Close flushes the writer's buffered text into fileStream and closes that stream
                // as well, so the following fileStream.Close has nothing left to do.
                streamWriter.Close();
                fileStream.Close();

}
            catch (Exception)
            {
            }
        }

    }
}
