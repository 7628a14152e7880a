/*
 * Drives a serial AT-command module from the main form. HTTP requests go out as AT+UDHTTP or
 * AT+UDHTTPE, and replies are parsed from the unsolicited data that follows. The rest reads and
 * writes GPIO pins, the secondary UART, radio signal routing, Bluetooth PAN, Ethernet and bridge
 * settings, mostly through CommandAndResponse inside Transaction blocks. The gpioPins list mirrors
 * the module's pin state by index and is pushed to gpioPinControl after each pass, so a configure
 * pass should follow a read that filled it. Bridge settings are kept in bridgeConfigurations, one
 * entry per bridge id; the tab shows the selected entry and writes to it only after a parameter is
 * accepted.
 */
using System;
using System.Windows.Forms;
using welranix.IO.Protocols;
using Microsoft.Win32;
using System.IO;
using System.IO.Ports;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FlashTool;
using System.Threading;
using System.Text;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Linq;
using RadioButton = System.Windows.Forms.RadioButton;
using System.Data;

namespace welranix.s_center
{
    public partial class FormMain : Form, ICommandable
    {
        /// <summary>
        /// Writes "+++" to the serial port to leave data mode once an HTTP exchange is done. The
        /// reply is ignored and any exception is swallowed, so a failed escape never reaches the
        /// caller.
        /// </summary>
        private void FinalizeHttpTransfer(bool overAt)
        {
            // No escape is sent in extended data mode or when overAt is set.
            if (Spa.ExtendedDataMode || overAt) { return; }
            try
            {
                // The one-second quiet period before and after "+++" is the guard time that a
                // Hayes-style escape needs to be seen as an escape and not as data.
                Thread.Sleep(1000);
                string response;
                Spa.Write(serial, "+++", out response);
                Thread.Sleep(1000);
            }
            catch { }
        }

        /// <summary>
        /// Sends one HTTP request through the module's AT interface and gathers the reply. Short
        /// requests embed everything in a single AT+UDHTTP line. Longer ones use AT+UDHTTPE and
        /// stream the body after a prompt. Failures at the command stage come back as an
        /// HttpResponse built from a "-1 ..." status line, without waiting for unsolicited data.
        /// </summary>
        private HttpResponse DoHttpOverAt(HttpRequest request, int peer)
        {
            // These limits pick the command form. For example, "/api/v1/items" plus
            // "?page=2&sort=asc" is 29 characters and fits inline, but a 31-character URI or a
            // 451-byte body switches to the extended form.
            const int MaxUriLength = 30;
            const int MaxContentLength = 450;

            string uri = string.Format("{0}{1}", request.Uri.Path, request.Uri.Queries);
            bool hasContent = request.Content != null && request.Content.Length > 0;
            // Options is sent as method code 9. Every other method is sent as the integer value of
            // its enum member.
            string method = request.Method == HttpRequest.Methods.Options
                ? "9" : ((int)request.Method).ToString();
            HttpResponse response;

            // Either limit alone is enough to choose the extended form. A body-less request takes
            // that branch only when its URI is too long.
            if (uri.Length > MaxUriLength || (hasContent && request.Content.Length > MaxContentLength))
            {
                // The extended command carries only the content length, not the body. The module
                // is expected to answer with a ">" prompt before the raw bytes are written.
                string command = hasContent
                    ? string.Format("AT+UDHTTPE={0},{1},{2},{3},{4}\r",
                        peer, method, uri, request["Content-Type"], request.Content.Length)
                    : string.Format("AT+UDHTTPE={0},{1},{2}\r", peer, method, uri);
                string extendedResponse = Command(AtCommand.Raw(command));
                if (!extendedResponse.Contains(">"))
                { return new HttpResponse("-1 UDHTTPE Error"); }

                bool success;
                string response1;
                // The body bytes are written only after the prompt. The step counts as successful
                // only if the write reports success and the module's reply contains OK.
                success = Spa.Write(serial, request.Content, out response1);
                if (!success || !response1.Contains("OK"))
                { return new HttpResponse("-1 UDHTTPE Error"); }
            }
            else
            {
                // In the inline form the body is decoded as UTF-8 and placed in the command line
                // itself, after the Content-Type header value.
                string command = hasContent
                    ? string.Format("AT+UDHTTP={0},{1},{2},{3},{4}\r",
                        peer, method, uri, request["Content-Type"], Encoding.UTF8.GetString(request.Content))
                    : string.Format("AT+UDHTTP={0},{1},{2}\r", peer, method, uri);
                string reply = Command(AtCommand.Raw(command));
                if (!reply.Contains("OK"))
                { return new HttpResponse("-1 UDHTTP Error"); }
            }

            // The HTTP result does not arrive as the command reply. It arrives later as
            // unsolicited data, which HttpUnsolicitedResponse reads from the port.
            response = HttpUnsolicitedResponse();
            
            // Loop until we have received all data.
            while (response.StatusCode == 206)
            {
                byte[] oldContent = response.Content;
                response = HttpUnsolicitedResponse();
                response.Content = oldContent.Add(response.Content);
            }

            return response;
        }

        /// <summary>
        /// Reads one unsolicited HTTP result from the serial port field by field. First the line
        /// start, then the header up to ':', then one field, then the response code. Content
        /// length, file name and content follow only for a code other than -1. Every byte consumed
        /// is also kept in a list and echoed to the console. A timeout or any exception leaves the
        /// default "-1 No Response" result or the result built so far.
        /// </summary>
        private HttpResponse HttpUnsolicitedResponse()
        {
            byte terminator = (byte)Spa.CommandTerminator;
            byte formatter = (byte)Spa.ResponseFormatter;
            byte colon = (byte)':';
            byte comma = (byte)',';
            HttpResponse httpResponse = new HttpResponse("-1 No Response");

            List<byte> response = new List<byte>();
            try
            {
                // Polls for up to 60000 ms for the first bytes. Exceptions from ReadUntil are
                // ignored, so a read timeout just tries again until the deadline passes.
                DateTime start = DateTime.Now;
                int wait = 60000;
                while (response.Count == 0 && DateTime.Now.Subtract(start).TotalMilliseconds < wait)
                {
                    try
                    {
                        response.AddRange(Spa.ReadUntil(serial, new byte[] { terminator, formatter }));
                    }
                    catch (Exception) { }
                }

                if (response.Count == 0)
                { return httpResponse; }

                // The first read skips the header up to the colon, and the second skips the field
                // before the response code. ReadUntil keeps the delimiter, so each field ends with
                // its comma.
                response.AddRange(Spa.ReadUntil(serial, new byte[] { colon }));
                response.AddRange(Spa.ReadUntil(serial, new byte[] { comma }));
                byte[] rspCode = Spa.ReadUntil(serial, new byte[] { comma });
                response.AddRange(rspCode);

                // The trailing comma is stripped from the code field, so "200," becomes "200". A
                // code of exactly "-1" is reported as a UUDHTTP error.
                string responseCode = Encoding.UTF8.GetString(rspCode).Replace(",", "");
                if (!responseCode.Equals("-1"))
                {
                    string fileName = "";
                    byte[] fileContent = new byte[0];

                    byte[] contentLengthBytes = Spa.ReadUntil(serial, new byte[] { comma }); //Get content length
                    response.AddRange(contentLengthBytes);
                    // A field of one byte is just the comma, meaning an empty length, so it counts
                    // as 0. "512," parses to 512. A non-numeric field makes int.Parse throw; the
                    // outer catch absorbs it and the earlier default result is returned.
                    int contentLength = contentLengthBytes.Length > 1 ? int.Parse(Encoding.UTF8.GetString(contentLengthBytes).Replace(",", "")) : 0;
                    if (contentLength > 0)
                    {
                        byte[] fileNameBytes = Spa.ReadUntil(serial, new byte[] { comma }); //Get file name
                        fileName = Encoding.UTF8.GetString(fileNameBytes).Replace(",", "");
                        // Reads exactly contentLength raw bytes with a 5000 ms timeout, so body
                        // bytes that look like commas or terminators are not treated as
                        // delimiters.
                        fileContent = Spa.Read(serial, contentLength, 5000); //Get file content
                        response.AddRange(fileNameBytes);
                        response.AddRange(fileContent);
                    }

                    //Must handle locations specifically
                    if ("location".Equals(fileName.ToLower()))
                    {
                        // When the file name is "location" in any letter case, the content is
                        // stored as a header of that name and not as the response body.
                        httpResponse = new HttpResponse(responseCode);
                        httpResponse[fileName] = Encoding.UTF8.GetString(fileContent);
                    }
                    else
                    { httpResponse = new HttpResponse(responseCode, fileName, fileContent); }
                }
                else
                { httpResponse = new HttpResponse(responseCode + " UUDHTTP Error"); }

                // Consumes the rest of the line through the terminator, so the next read starts at
                // a fresh response.
                response.AddRange(Spa.ReadUntil(serial, new byte[] { terminator, formatter }));
            }
            catch (Exception) { }

            // The echo runs even after a timeout or exception, so the console shows whatever
            // partial bytes were consumed.
            textBoxConsole.AppendText(Encoding.UTF8.GetString(response.ToArray()));

            return httpResponse;
        }

        /// <summary>
        /// Applies the GPIO tab to the module inside one Transaction. Pin configuration runs first,
        /// then the secondary UART pins, then radio signal routing.
        /// </summary>
        private void buttonGpioSet_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                ConfigureAllGpioPins();
                SetSecondaryUart();
                SetRouteRadioGpio();
            });
        }

        /// <summary>
        /// Reads the same three groups back in the same order. ReadAllGpioPins also refreshes the
        /// pin list the secondary UART control offers.
        /// </summary>
        private void buttonGpioGet_Click(object sender, EventArgs e)
        {
            Transaction(() =>
            {
                ReadAllGpioPins();
                GetSecondaryUart();
                GetRouteRadioGpio();
            });
        }

        private void buttonGpioReset_Click(object sender, EventArgs e)
        {
            Transaction(ResetAllGpioPins);
        }

        /// <summary>
        /// Compares each desired pin from gpioPinControl with the entry at the same index in
        /// gpioPins and sends only what differs. The two lists are matched by position, not by Id,
        /// so gpioPins must hold at least as many entries in the same order; ReadAllGpioPins fills
        /// it that way. The finished list is pushed back to the control, so the UI shows what the
        /// module accepted.
        /// </summary>
        private void ConfigureAllGpioPins()
        {
            List<GpioPin> configurationPins = gpioPinControl.GpioPins;
            for (int i = 0; i < configurationPins.Count; i++)
            {
                GpioPin configurationPin = configurationPins[i];
                GpioPin pin = gpioPins[i];
                if (pin.Configuration == configurationPin.Configuration)
                {
                    // With an unchanged configuration, only an output whose level differs is
                    // written. The cached entry becomes the desired pin only when the write
                    // returns OK; otherwise it keeps the old state.
                    if (configurationPin.Configuration == GpioPin.PinConfiguration.Output
                        && configurationPin.Value != pin.Value)
                        { gpioPins[i] = WriteGpioPin(configurationPin.Id, configurationPin.Value) ? configurationPin : pin; }
                    continue;
                }
                else
                {
                    if (pin.Configuration != GpioPin.PinConfiguration.Off) //In order to change this pin, it needs to be switched off.
                    { pin = ConfigureGpioPin(pin, new GpioPin(configurationPin.Id)); }

                    // ConfigureGpioPin returns the pin it was given when the module rejects the
                    // command. For example, moving pin 3 from Output to InputPullUpResistor first
                    // sends the off command and then "AT+UGPIOC=3,1,1".
                    gpioPins[i] = ConfigureGpioPin(pin, configurationPin);
                    // Every configuration at or above InputNoResistor in the PinConfiguration
                    // declaration order is treated as an input, so the level shown comes from the
                    // module. Reordering that enum changes which pins get read back.
                    if (configurationPin.Configuration >= GpioPin.PinConfiguration.InputNoResistor)
                    { gpioPins[i] = new GpioPin(configurationPin.Id, configurationPin.Configuration, ReadGpioPinValue(configurationPin.Id)); }
                }
            }
            gpioPinControl.GpioPins = gpioPins;
        }

        /// <summary>
        /// Builds an AT+UGPIOC command for newPin and returns newPin if the module answers OK, or
        /// oldPin if not. Callers can therefore store the result straight into their pin cache.
        /// Example: pin 5 as Output High gives "AT+UGPIOC=5,0,1\r".
        /// </summary>
        private GpioPin ConfigureGpioPin(GpioPin oldPin, GpioPin newPin)
        {
            string atCommand = string.Format("AT+UGPIOC={0},", newPin.Id);

            switch (newPin.Configuration)
            {
                case GpioPin.PinConfiguration.InputNoResistor:
                    atCommand += "1,0";
                    break;
                case GpioPin.PinConfiguration.InputPullUpResistor:
                    atCommand += "1,1";
                    break;
                case GpioPin.PinConfiguration.InputPullDownResistor:
                    atCommand += "1,2";
                    break;
                case GpioPin.PinConfiguration.InputUnknownResistor:
                    // This case sends only the input mode and leaves out the pull setting.
                    atCommand += "1";
                    break;
                case GpioPin.PinConfiguration.Output:
                    atCommand += "0," + (newPin.Value == GpioPin.PinValue.Low ? "0" : "1");
                    break;
                default:
                    // Off and any configuration not listed above all send mode 255.
                    atCommand += "255";
                    break;
            }
            atCommand += "\r";
            AtResponse atResponse = CommandAndResponse(AtCommand.Raw(atCommand));
            return atResponse.Type == AtResponse.ResponseType.Ok ? newPin : oldPin;
        }

        /// <summary>
        /// Queries the configuration of every pin and rebuilds gpioPins from the reply. The list is
        /// cleared only after an OK, so a failed query keeps the previous state. Mode "0" maps to
        /// Output, "1" to an input with an unknown resistor, and anything else to Off. Each active
        /// pin costs one extra AT+UGPIOR query for its level.
        /// </summary>
        private void ReadAllGpioPins()
        {
            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UGPIOC?\r"));
            if (response.Type != AtResponse.ResponseType.Ok) return;

            gpioPins.Clear();
            List<object> pins = new List<object>();
            foreach (string[] values in response.Values)
            {
                int id = int.Parse(values[0]);
                GpioPin.PinConfiguration configuration = GpioPin.PinConfiguration.Off;
                if ("0".Equals(values[1])) { configuration = GpioPin.PinConfiguration.Output; }
                if ("1".Equals(values[1])) { configuration = GpioPin.PinConfiguration.InputUnknownResistor; }
                GpioPin pin = new GpioPin(id);
                if (configuration != GpioPin.PinConfiguration.Off)
                { pin = new GpioPin(id, configuration, ReadGpioPinValue(id)); }
                gpioPins.Add(pin);
                // The pin ids are collected as objects because they become the selectable entries
                // of the secondary UART control.
                pins.Add(pin.Id);
            }
            gpioPinControl.GpioPins = gpioPins;
            secondaryUartControl.SetPinList(pins);
        }

        /// <summary>
        /// Reads the level of one pin. It returns High only when the module answers OK and the
        /// second field of the first reply row is "1". Every other outcome counts as Low.
        /// </summary>
        private GpioPin.PinValue ReadGpioPinValue(int id)
        {
            AtResponse atResponse = CommandAndResponse(AtCommand.Raw(string.Format("AT+UGPIOR={0}\r", id)));
            return atResponse.Type == AtResponse.ResponseType.Ok
                && "1".Equals(atResponse.Values[0][1])
                ? GpioPin.PinValue.High
                : GpioPin.PinValue.Low;
        }

        /// <summary>
        /// Returns true only when the module answers OK to the AT+UGPIOW write.
        /// </summary>
        private bool WriteGpioPin(int id, GpioPin.PinValue value)
        {
            string pinValue = value == GpioPin.PinValue.High ? "1" : "0";
            AtResponse atResponse = CommandAndResponse(AtCommand.Raw(string.Format("AT+UGPIOW={0},{1}\r", id, pinValue)));
            return atResponse.Type == AtResponse.ResponseType.Ok;
        }

        /// <summary>
        /// Sends every pin that is not Off a GpioPin built from its id alone, the same value
        /// ConfigureAllGpioPins uses to switch a pin off. Pins the module refuses keep their old
        /// cached state.
        /// </summary>
        private void ResetAllGpioPins()
        {
            for (int i = 0; i < gpioPins.Count; i++)
            {
                GpioPin pin = gpioPins[i];
                if (pin.Configuration == GpioPin.PinConfiguration.Off) { continue; }
                gpioPins[i] = ConfigureGpioPin(pin, new GpioPin(pin.Id));
            }
            gpioPinControl.GpioPins = gpioPins;
        }

        /// <summary>
        /// Does nothing while the secondary UART group is disabled. Otherwise it reads fields 1 to
        /// 5 of the first reply row as enable flag, TXD, RXD, RTS and CTS. A field that does not
        /// parse becomes 0.
        /// </summary>
        private void GetSecondaryUart()
        {
            if (!groupBoxSecondUart.Enabled) { return; }

            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UMRSCFG=1\r"));
            if (response.Type != AtResponse.ResponseType.Ok) { return; }

            secondaryUartControl.UartEnabled = "1".Equals(response.Values[0][1]);
            secondaryUartControl.Txd = ParseIntOr(response.Values[0][2], 0);
            secondaryUartControl.Rxd = ParseIntOr(response.Values[0][3], 0);
            secondaryUartControl.Rts = ParseIntOr(response.Values[0][4], 0);
            secondaryUartControl.Cts = ParseIntOr(response.Values[0][5], 0);
        }

        /// <summary>
        /// Sends the enable flag and the four pin numbers in the same field order GetSecondaryUart
        /// reads them. The reply is not checked.
        /// </summary>
        private void SetSecondaryUart()
        {
            if (!groupBoxSecondUart.Enabled) { return; }

            string status = secondaryUartControl.UartEnabled ? "1" : "0";
            string atCommand = string.Format("AT+UMRSCFG=1,{0},{1},{2},{3},{4}\r",
                status,
                secondaryUartControl.Txd,
                secondaryUartControl.Rxd,
                secondaryUartControl.Rts,
                secondaryUartControl.Cts);
            CommandAndResponse(AtCommand.Raw(atCommand));
        }

        /// <summary>
        /// Reads the first field of the first reply row; "1" checks the box. No OK check is made
        /// before indexing the reply.
        /// </summary>
        private void GetRouteRadioGpio()
        {
            if (!checkBoxRouteRadioGpio.Enabled) { return; }

            checkBoxRouteRadioGpio.Checked = "1".Equals(CommandAndResponse(AtCommand.Raw("AT+UMRSIG?\r")).Values[0][0]);
        }

        /// <summary>
        /// Writes 1 or 0 from the check box. Like the getter, it is skipped while the check box is
        /// disabled.
        /// </summary>
        private void SetRouteRadioGpio()
        {
            if (!checkBoxRouteRadioGpio.Enabled) { return; }

            CommandAndResponse(AtCommand.Raw("AT+UMRSIG=" + (checkBoxRouteRadioGpio.Checked ? "1" : "0") + "\r"));
        }

        /// <summary>
        /// Copies the cached station configuration for the chosen id into the Wi-Fi controls. The
        /// authentication value is used directly as a combo index, so the combo items must follow
        /// the enum order.
        /// </summary>
        private void comboBoxWifiConfigurationId_SelectedIndexChanged(object sender, EventArgs e)
        {
            WiFiStationConfiguration configuration =
                GetStationConfiguration(comboBoxWifiConfigurationId.SelectedIndex);
            checkBoxWiFiActiveStartup.Checked = configuration.ActiveOnStartUp;
            textBoxWlanSsid.Text = configuration.Ssid;
            textBoxWlanBssid.Text = configuration.Bssid;
            comboBoxWlanAuthentication.SelectedIndex = (int)configuration.Authentication;
            comboBoxWlanCaCertificate.Text = configuration.CaCertificateName;
            comboBoxWlanEapTlsClientCertificate.Text = configuration.ClientCertificateName;
            comboBoxWlanEapTlsClientPrivateKey.Text = configuration.ClientPrivateKeyName;
            checkBoxWlanServerValidation.Checked = configuration.ValidateCa;
            textBoxWiFiUserName.Text = configuration.UserName;
            textBoxWiFiDomain.Text = configuration.DomainName;
            comboBoxWlanActiveKey.SelectedIndex = configuration.ActiveWepKey;
            checkBoxDtim.Checked = configuration.EnableDtim;
            textBoxListenInterval.Text = configuration.BeaconListenInterval.ToString();
        }

        /// <summary>
        /// Opens the PHY request dialog modally and sends AT+UBTLEPHYR with the link, transmit PHY
        /// and receive PHY only if the dialog confirms the request.
        /// </summary>
        private void buttonPhyRequest_Click(object sender, EventArgs e)
        {
            FormPhyRequest form = new FormPhyRequest();
            form.ShowDialog();
            if (!form.DoRequest) { return; }

            string atCommand = string.Format("AT+UBTLEPHYR={0},{1},{2}\r",
                form.AclLink,
                form.TransmitterPhy,
                form.ReceiverPhy);
            Command(AtCommand.Raw(atCommand));
        }

        /// <summary>
        /// Forwards the chosen configuration action to the module as the argument of AT+UBTPANCA.
        /// </summary>
        private void configurationActionControlPan_ConfigurationAction(object sender, ConfigurationActionEventArgs e)
        {
            Command(AtCommand.Raw(string.Format("AT+UBTPANCA={0}\r", e.Action)));
        }

        private void buttonPanGet_Click(object sender, EventArgs e)
        {
            Transaction(ReadBluetoothPan);
        }

        /// <summary>
        /// Reads the PAN settings as rows of tag and value. Tags 0 to 4 set the basic PAN controls,
        /// and tags 100 to 107 set addressing, DHCP server and conflict detection. Unknown tags are
        /// ignored. Tags 1 and 2 are used as combo indexes through int.Parse, so a non-numeric
        /// value throws.
        /// </summary>
        private void ReadBluetoothPan()
        {
            if (!tabPageBasicPan.Enabled) { return; }

            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UBTPANC\r"));
            if (response.Type != AtResponse.ResponseType.Ok) { return; }

            foreach (string[] values in response.Values)
            {
                switch (values[0])
                {
                    case "0":
                        checkBoxBasicPanStartup.Checked = "1".Equals(values[1]);
                        break;
                    case "1":
                        comboBoxBluetoothPanLocal.SelectedIndex = int.Parse(values[1]);
                        break;
                    case "2":
                        comboBoxBluetoothPanRemote.SelectedIndex = int.Parse(values[1]);
                        break;
                    case "3":
                        textBoxPanName.Text = values[1];
                        break;
                    case "4":
                        textBoxBasicPanAddress.Text = values[1];
                        break;
                    case "100":
                        // Value "2" selects DHCP. Any other value selects static IP.
                        if ("2".Equals(values[1])) { radioButtonPanDhcp.Checked = true; }
                        else { radioButtonPanStaticIp.Checked = true; }
                        break;
                    case "101":
                        networkPan.Address = values[1];
                        break;
                    case "102":
                        networkPan.SubNetMask = values[1];
                        break;
                    case "103":
                        networkPan.DefaultGateway = values[1];
                        break;
                    case "104":
                        networkPan.PrimaryDns = values[1];
                        break;
                    case "105":
                        networkPan.SecondaryDns = values[1];
                        break;
                    case "106":
                        checkBoxBasicPanDhcpServer.Checked = "1".Equals(values[1]);
                        break;
                    case "107":
                        checkBoxBasicPanAddressConflict.Checked = "1".Equals(values[1]);
                        break;
                }
            }
        }

        private void configurationActionControlEth_ConfigurationAction(object sender, ConfigurationActionEventArgs e)
        {
            Command(AtCommand.Raw(string.Format("AT+UETHCA={0}\r", e.Action)));
        }

        /// <summary>
        /// Restores defaults: local role index 0, remote role index 1. The PAN name, address and
        /// DHCP server check box are left as they are.
        /// </summary>
        private void buttonPanClear_Click(object sender, EventArgs e)
        {
            comboBoxBluetoothPanLocal.SelectedIndex = 0;
            comboBoxBluetoothPanRemote.SelectedIndex = 1;
            ClearMultilineTextBox(textBoxPanList);
            networkPan.Clear();
            checkBoxBasicPanStartup.Checked = false;
            checkBoxBasicPanAddressConflict.Checked = false;
        }

        private void buttonEthernetGet_Click(object sender, EventArgs e)
        {
            Transaction(ReadEthernet);
        }

        /// <summary>
        /// Mirrors ReadBluetoothPan for Ethernet. Tags 0 to 5 are the link settings, tags 100 to
        /// 105 and 107 the addressing. Tag 106 is not handled here, so it is ignored.
        /// </summary>
        private void ReadEthernet()
        {
            if (!tabPageEthernet.Enabled) { return; }

            AtResponse response = CommandAndResponse(AtCommand.Raw("AT+UETHC\r"));
            if (response.Type != AtResponse.ResponseType.Ok) { return; }

            foreach (string[] values in response.Values)
            {
                switch (values[0])
                {
                    case "0":
                        checkBoxBasicEthernetActiveStartup.Checked = "1".Equals(values[1]);
                        break;
                    case "1":
                        comboBoxBasicEthernetRMII.SelectedIndex = int.Parse(values[1]);
                        break;
                    case "2":
                        comboBoxBasicEthernetSpeed.SelectedIndex = int.Parse(values[1]);
                        break;
                    case "3":
                        comboBoxBasicEthernetDuplexMode.SelectedIndex = int.Parse(values[1]);
                        break;
                    case "4":
                        checkBoxEthernetAutoNegotiate.Checked = "1".Equals(values[1]);
                        break;
                    case "5":
                        textBoxEthernetPhyAddress.Text = values[1];
                        break;
                    case "100":
                        // As with PAN, "2" means DHCP and any other value means static addressing.
                        if ("2".Equals(values[1])) { radioButtonEthernetDhcp.Checked = true; }
                        else { radioButtonEthernetStatic.Checked = true; }
                        break;
                    case "101":
                        networkEthernet.Address = values[1];
                        break;
                    case "102":
                        networkEthernet.SubNetMask = values[1];
                        break;
                    case "103":
                        networkEthernet.DefaultGateway = values[1];
                        break;
                    case "104":
                        networkEthernet.PrimaryDns = values[1];
                        break;
                    case "105":
                        networkEthernet.SecondaryDns = values[1];
                        break;
                    case "107":
                        checkBoxEthernetConflict.Checked = "1".Equals(values[1]);
                        break;
                }
            }
        }

        /// <summary>
        /// Resets the Ethernet tab to the first entry of each combo, static addressing and empty
        /// network fields.
        /// </summary>
        private void buttonEthernetClear_Click(object sender, EventArgs e)
        {
            comboBoxBasicEthernetRMII.SelectedIndex = 0;
            comboBoxBasicEthernetSpeed.SelectedIndex = 0;
            comboBoxBasicEthernetDuplexMode.SelectedIndex = 0;
            checkBoxEthernetAutoNegotiate.Checked = false;
            textBoxEthernetPhyAddress.Text = "";
            checkBoxBasicEthernetActiveStartup.Checked = false;
            radioButtonEthernetStatic.Checked = true;
            networkEthernet.Clear();
            checkBoxEthernetConflict.Checked = false;
        }

        /// <summary>
        /// With no bridge selected, the index is -1, so bridge 0 is used; the bridge handlers below
        /// use the same fallback.
        /// </summary>
        private void configurationActionBridge_ConfigurationAction(object sender, ConfigurationActionEventArgs e)
        {
            int index = comboBoxBridgeId.SelectedIndex;
            if (index < 0) { index = 0; }
            Command(AtCommand.Raw(string.Format("AT+UBRGCA={0},{1}\r", index, e.Action)));
        }

        /// <summary>
        /// Replaces the cached entry for the selected bridge with a fresh BridgeConfiguration and
        /// redraws the tab from it. Nothing is sent to the module.
        /// </summary>
        private void buttonBridgeClear_Click(object sender, EventArgs e)
        {
            int index = comboBoxBridgeId.SelectedIndex;
            if (index < 0) { index = 0; }
            bridgeConfigurations[index] = new BridgeConfiguration(index);
            UpdateBridgeTab(bridgeConfigurations[index]);
        }

        private void buttonBridgeSet_Click(object sender, EventArgs e)
        {
            Transaction(WriteBridge);
        }

        /// <summary>
        /// Writes each bridge parameter with its own AT+UBRGC command, in the order startup, layer
        /// 2 list, layer 3 list, network attach, five addresses, DHCP server, conflict detection.
        /// The cached configuration takes a value only when that command returns OK. The final
        /// UpdateBridgeTab then shows the cache, so any rejected setting snaps back to its last
        /// accepted value.
        /// </summary>
        private void WriteBridge()
        {
            if (!tabPageBasicWEA.Enabled) { return; }

            int index = comboBoxBridgeId.SelectedIndex;
            if (index < 0) { index = 0; }
            BridgeConfiguration configuration = bridgeConfigurations[index];

            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},0,{1}\r", index, checkBoxBasicBridgeStartup.Checked ? "1" : "0")));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.ActiveOnStartup = checkBoxBasicBridgeStartup.Checked; }

            string layer2List = GetBridgeListAsString(checkBoxBridgeLayer2WiFiS.Checked, checkBoxBridgeLayer2WiFiAp.Checked, checkBoxBridgeLayer2Eth.Checked, checkBoxBridgeLayer2Pan.Checked);
            // For bridge 0 with the Wi-Fi station and Ethernet boxes checked, this sends
            // "AT+UBRGC=0,1,1,3\r".
            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},1,{1}\r", index, layer2List)));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                configuration.Layer2List[0] = checkBoxBridgeLayer2WiFiS.Checked;
                configuration.Layer2List[1] = checkBoxBridgeLayer2WiFiAp.Checked;
                configuration.Layer2List[2] = checkBoxBridgeLayer2Eth.Checked;
                configuration.Layer2List[3] = checkBoxBridgeLayer2Pan.Checked;
            }

            string layer3List = GetBridgeListAsString(checkBoxBridgeLayer3WiFiS.Checked, checkBoxBridgeLayer3WiFiAp.Checked, checkBoxBridgeLayer3Eth.Checked, checkBoxBridgeLayer3Pan.Checked);
            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},2,{1}\r", index, layer3List)));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                configuration.Layer3List[0] = checkBoxBridgeLayer3WiFiS.Checked;
                configuration.Layer3List[1] = checkBoxBridgeLayer3WiFiAp.Checked;
                configuration.Layer3List[2] = checkBoxBridgeLayer3Eth.Checked;
                configuration.Layer3List[3] = checkBoxBridgeLayer3Pan.Checked;
            }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},100,{1}\r", index, checkBoxBridgeNetwork.Checked ? "1" : "0")));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.AttachNetwork = checkBoxBridgeNetwork.Checked; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},101,{1}\r", index, networkBridge.Address)));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.Addresses[0] = networkBridge.Address; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},102,{1}\r", index, networkBridge.SubNetMask)));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.Addresses[1] = networkBridge.SubNetMask; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},103,{1}\r", index, networkBridge.DefaultGateway)));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.Addresses[2] = networkBridge.DefaultGateway; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},104,{1}\r", index, networkBridge.PrimaryDns)));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.Addresses[3] = networkBridge.PrimaryDns; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},105,{1}\r", index, networkBridge.SecondaryDns)));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.Addresses[4] = networkBridge.SecondaryDns; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},106,{1}\r", index, checkBoxBasicBridgeDhcpServer.Checked ? "1" : "0")));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.EnableDhcpServer = checkBoxBasicBridgeDhcpServer.Checked; }

            response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0},107,{1}\r", index, checkBoxBridgeConflict.Checked ? "1" : "0")));
            if (response.Type == AtResponse.ResponseType.Ok)
            { configuration.DetectAddressConflicts = checkBoxBridgeConflict.Checked; }

            UpdateBridgeTab(configuration);
        }

        /// <summary>
        /// Turns four check-box states into the module's interface id list. Positions 0 to 3 map to
        /// ids 1, 2, 3 and 6. An empty selection is sent as "0". For example, (true, false, true,
        /// false) gives "1,3". At least four states must be passed, or the indexing throws.
        /// </summary>
        private string GetBridgeListAsString(params bool[] states)
        {
            List<int> ifIndexList = new List<int>();
            if (states[0]) { ifIndexList.Add(1); }
            if (states[1]) { ifIndexList.Add(2); }
            if (states[2]) { ifIndexList.Add(3); }
            if (states[3]) { ifIndexList.Add(6); }
            return ifIndexList.Count <= 0 ? "0" : string.Join(",", ifIndexList);
        }

        private void buttonBridgeGet_Click(object sender, EventArgs e)
        {
            Transaction(ReadBridge);
        }

        /// <summary>
        /// Reads every bridge parameter in one AT+UBRGC query. In each row, field 1 is the
        /// parameter tag and field 2 its value. The tab is redrawn only after an OK reply, and
        /// unknown tags are ignored.
        /// </summary>
        private void ReadBridge()
        {
            if (!tabPageBasicWEA.Enabled) { return; }

            int index = comboBoxBridgeId.SelectedIndex;
            if (index < 0) { index = 0; }
            BridgeConfiguration configuration = bridgeConfigurations[index];

            AtResponse response = CommandAndResponse(AtCommand.Raw(string.Format("AT+UBRGC={0}\r", index)));
            if (response.Type == AtResponse.ResponseType.Ok)
            {
                foreach (string[] values in response.Values)
                {
                    switch (values[1])
                    {
                        case "0":
                            configuration.ActiveOnStartup = "1".Equals(values[2]);
                            break;
                        case "1":
                        case "2":
                            // Both interface lists are passed to SetList as the whole row, so the
                            // tag in field 1 tells it which list to fill.
                            configuration.SetList(values);
                            break;
                        case "100":
                            configuration.AttachNetwork = "1".Equals(values[2]);
                            break;
                        case "101":
                            configuration.Addresses[0] = values[2];
                            break;
                        case "102":
                            configuration.Addresses[1] = values[2];
                            break;
                        case "103":
                            configuration.Addresses[2] = values[2];
                            break;
                        case "104":
                            configuration.Addresses[3] = values[2];
                            break;
                        case "105":
                            configuration.Addresses[4] = values[2];
                            break;
                        case "106":
                            configuration.EnableDhcpServer = "1".Equals(values[2]);
                            break;
                        case "107":
                            configuration.DetectAddressConflicts = "1".Equals(values[2]);
                            break;
                    }
                }
                UpdateBridgeTab(configuration);
            }
        }

        /// <summary>
        /// Switching bridge ids only shows the cached entry for that id. The module is not queried
        /// until Get is pressed.
        /// </summary>
        private void comboBoxBridgeId_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxBridgeId.SelectedIndex;
            if (index < 0) { index = 0; }

            UpdateBridgeTab(bridgeConfigurations[index]);
        }

        /// <summary>
        /// Copies a cached bridge configuration into the tab. Address slots 0 to 4 are address,
        /// subnet mask, gateway, primary DNS and secondary DNS, the same slots WriteBridge fills.
        /// </summary>
        private void UpdateBridgeTab(BridgeConfiguration configuration)
        {
            checkBoxBasicBridgeStartup.Checked = configuration.ActiveOnStartup;
            checkBoxBridgeLayer2WiFiS.Checked = configuration.Layer2List[0];
            checkBoxBridgeLayer2WiFiAp.Checked = configuration.Layer2List[1];
            checkBoxBridgeLayer2Eth.Checked = configuration.Layer2List[2];
            checkBoxBridgeLayer2Pan.Checked = configuration.Layer2List[3];
            checkBoxBridgeLayer3WiFiS.Checked = configuration.Layer3List[0];
            checkBoxBridgeLayer3WiFiAp.Checked = configuration.Layer3List[1];
            checkBoxBridgeLayer3Eth.Checked = configuration.Layer3List[2];
            checkBoxBridgeLayer3Pan.Checked = configuration.Layer3List[3];
            checkBoxBridgeNetwork.Checked = configuration.AttachNetwork;
            networkBridge.Address = configuration.Addresses[0];
            networkBridge.SubNetMask = configuration.Addresses[1];
            networkBridge.DefaultGateway = configuration.Addresses[2];
            networkBridge.PrimaryDns = configuration.Addresses[3];
            networkBridge.SecondaryDns = configuration.Addresses[4];
            checkBoxBasicBridgeDhcpServer.Checked = configuration.EnableDhcpServer;
            checkBoxBridgeConflict.Checked = configuration.DetectAddressConflicts;
        }

        /// <summary>
        /// Id 10, or no selection at all, shows the access point network settings. Every other id
        /// shows the cached station configuration with the same index.
        /// </summary>
        private void comboBoxNetworkConfigurationId_SelectedIndexChanged(object sender, EventArgs e)
        {
            int id = comboBoxNetworkConfigurationId.SelectedIndex;
            if (id == -1) { id = 10; }
            if (id == 10)
            {
                if (accessPoint.UseStaticIp) { radioButtonWiFiStatic.Checked = true; }
                else { radioButtonWiFiDhcp.Checked = true; }
                networkWiFi.Address = accessPoint.Address;
                networkWiFi.SubNetMask = accessPoint.SubNetMask;
                networkWiFi.DefaultGateway = accessPoint.DefaultGateway;
                networkWiFi.PrimaryDns = accessPoint.PrimaryDns;
                networkWiFi.SecondaryDns = accessPoint.SecondaryDns;
                textBoxIpv6.Text = accessPoint.LinkLocalIpv6;
                checkBoxWiFiConflicts.Checked = accessPoint.DetectAddressConflicts;
            }
            else
            {
                WiFiStationConfiguration configuration = GetStationConfiguration(id);
                if (configuration.UseStaticIp) { radioButtonWiFiStatic.Checked = true; }
                else { radioButtonWiFiDhcp.Checked = true; }
                networkWiFi.Address = configuration.NetConfiguration.Address;
                networkWiFi.SubNetMask = configuration.NetConfiguration.SubnetMask;
                networkWiFi.DefaultGateway = configuration.NetConfiguration.DefaultGateway;
                networkWiFi.PrimaryDns = configuration.NetConfiguration.PrimaryDns;
                networkWiFi.SecondaryDns = configuration.NetConfiguration.SecondaryDns;
                textBoxIpv6.Text = configuration.LinkLocalIpv6;
                checkBoxWiFiConflicts.Checked = configuration.DetectIpConflict;
            }
        }

        /// <summary>
        /// Forwards the chosen configuration action to the module as the argument of AT+UPPPCA.
        /// </summary>
        private void configurationActionPpp_ConfigurationAction(object sender, ConfigurationActionEventArgs e)
        {
            Command(AtCommand.Raw(string.Format("AT+UPPPCA={0}\r", e.Action)));
        }

        /// <summary>
        /// Edits the 802.11b mandatory rate mask as a decimal number through BitMaskDialog. A
        /// result of -1 leaves the text box unchanged.
        /// </summary>
        private void button80211bRates_Click(object sender, EventArgs e)
        {
            int value = ParseIntOr(textBoxAp11bMask.Text);
            int result = BitMaskDialog.Show("Mandatory 802.11b Rates", value, "1 Mbps", "2 Mbps", "5.5 Mbps", "11 Mbps");
            if (result == -1) { return; }
            textBoxAp11bMask.Text = result.ToString();
        }

        /// <summary>
        /// Edits the 802.11a/g mandatory rate mask the same way, with eight labelled rates.
        /// </summary>
        private void button80211agRates_Click(object sender, EventArgs e)
        {
            int value = ParseIntOr(textBoxAp11agMask.Text);
            int result = BitMaskDialog.Show("Mandatory 802.11ag Rates", value,
                                            "6 Mbps", "9 Mbps", "12 Mbps", "18 Mbps",
                                            "24 Mbps", "36 Mbps", "48 Mbps", "54 Mbps");
            if (result == -1) { return; }
            textBoxAp11agMask.Text = result.ToString();
        }

        /// <summary>
        /// The supported rate mask uses twenty-eight labels: the four 802.11b rates, the eight
        /// 802.11a/g rates and MCS 0 to 15. The text box stores the result as a decimal number.
        /// </summary>
        private void buttonApSupportedRates_Click(object sender, EventArgs e)
        {
            int value = ParseIntOr(textBoxApRatesMask.Text);
            int result = BitMaskDialog.Show("Supported AP Rates", value,
                                            "1 Mbps", "2 Mbps", "5.5 Mbps", "11 Mbps",
                                            "6 Mbps", "9 Mbps", "12 Mbps", "18 Mbps",
                                            "24 Mbps", "36 Mbps", "48 Mbps", "54 Mbps",
                                            "MCS 0", "MCS 1", "MCS 2", "MCS 3", "MCS 4",
                                            "MCS 5", "MCS 6", "MCS 7", "MCS 8", "MCS 9",
                                            "MCS 10", "MCS 11", "MCS 12", "MCS 13",
                                            "MCS 14", "MCS 15");
            if (result == -1) { return; }
            textBoxApRatesMask.Text = result.ToString();
        }

		/// <summary>
		/// Setting Text to null on a TextBox clears it, so all eight fields of the device
		/// information tab end up empty.
		/// </summary>
		private void buttonDisClear_Click(object sender, EventArgs e)
        {
            textBoxDisManufacturer.Text = null;
            textBoxDisModelNumber.Text = null;
            textBoxDisFwRevision.Text = null;
            textBoxDisSwRevision.Text = null;
            textBoxDisSerialNumber.Text = null;
            textBoxDisSystemId.Text = null;
            textBoxDisHwRevision.Text = null;
            textBoxDisPnPId.Text = null;
        }

        /// <summary>
        /// Reads the device information fields through ReadBluetoothDis inside a Transaction.
        /// </summary>
        private void buttonDisGet_Click(object sender, EventArgs e)
        {
            Transaction(ReadBluetoothDis);
        }

    }
}
