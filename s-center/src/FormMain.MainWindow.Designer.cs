using System.Drawing;
using System.Windows.Forms;

namespace welranix.s_center
{
    public partial class FormMain : ICommandable
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.tabPageLowEnergy = new System.Windows.Forms.TabPage();
            this.checkBoxProductionHardwareFlow = new System.Windows.Forms.CheckBox();
            this.buttonRestoreAll = new System.Windows.Forms.Button();
            this.buttonProductionExit = new System.Windows.Forms.Button();
            this.buttonProductionEnter = new System.Windows.Forms.Button();
            this.buttonProductionWrite = new System.Windows.Forms.Button();
            this.buttonProductionRead = new System.Windows.Forms.Button();
            this.buttonProductionClear = new System.Windows.Forms.Button();
            this.buttonStoreFactorySettings = new System.Windows.Forms.Button();
            this.imageListTypes = new System.Windows.Forms.ImageList(this.components);
            this.serialPortDebug = new System.IO.Ports.SerialPort(this.components);
            this.checkBoxDebugLineFeed = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugAutoScroll = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugTime = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugReceive = new System.Windows.Forms.CheckBox();
            this.checkBoxDebugDate = new System.Windows.Forms.CheckBox();
            this.buttonClearLog = new System.Windows.Forms.Button();
            this.timerRSSI = new System.Windows.Forms.Timer(this.components);
            this.timerUptime = new System.Windows.Forms.Timer(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.labelWiFiSSID = new System.Windows.Forms.Label();
            this.labelWiFiBSSID = new System.Windows.Forms.Label();
            this.labelSimpleBTAddress = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.labelSimpleBTState = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.labelSimpleChannel = new System.Windows.Forms.Label();
            this.labelSimpleWiFiState = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.buttonDataPump = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.timerProductionWiFiStats = new System.Windows.Forms.Timer(this.components);
            this.buttonChangeBaud = new System.Windows.Forms.Button();
            this.groupBoxNetworkStatus = new System.Windows.Forms.GroupBox();
            this.networkStatusControl = new NetworkStatusControl();
            this.aclConnectionControl = new AclConnectionControl();
            this.comboBoxNetworkStatus = new System.Windows.Forms.ComboBox();
            this.timerStatusbar = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxModuleFootprint = new System.Windows.Forms.PictureBox();
            this.linkLabel = new System.Windows.Forms.LinkLabel();
            this.timerGattServerTimer = new System.Windows.Forms.Timer(this.components);
            this.checkBoxDataOverAt = new System.Windows.Forms.CheckBox();
            this.contextMenuStripOpenPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelBdAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelUpTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanelFirmware)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.contextMenuAtMode.SuspendLayout();
            this.contextMenuStripNameRequest.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBoxWlanEap.SuspendLayout();
            this.groupBoxBasicServer.SuspendLayout();
            this.groupBoxAdvertiseData.SuspendLayout();
            this.tabPageBasicWEA.SuspendLayout();
            this.groupBoxBridgeNetwork.SuspendLayout();
            this.groupBoxBridgeLayer3.SuspendLayout();
            this.groupBoxBridgeLayer2.SuspendLayout();
            this.tabControlView.SuspendLayout();
            this.tabPageConsole.SuspendLayout();
            this.tabPageDebug.SuspendLayout();
            this.tabControlProduct.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tabControlBasicConnect.SuspendLayout();
            this.tabPageSimpleBluetooth.SuspendLayout();
            this.tabPageSimpleBluetoothLE.SuspendLayout();
            this.tabPageSimpleWiFiStation.SuspendLayout();
            this.tabPageBasicWiFiAccessPoint.SuspendLayout();
            this.tabPageBasicConnection.SuspendLayout();
            this.tabPageBasicPpp.SuspendLayout();
            this.tabPageBinds.SuspendLayout();
            this.groupBoxBasicFind.SuspendLayout();
            this.tabPageIoT.SuspendLayout();
            this.tabControlIoT.SuspendLayout();
            this.tabPageIoTMqtt.SuspendLayout();
            this.tabPageIoTHttp.SuspendLayout();
            this.tabPageAoA.SuspendLayout();
            this.groupBoxAoASettings.SuspendLayout();
            this.tabPageBluetooth.SuspendLayout();
            this.tabControlCmdBluetooth.SuspendLayout();
            this.tabPageBasicSettings.SuspendLayout();
            this.groupBoxBasicSettingsLe.SuspendLayout();
            this.groupBoxBasicSettingsCod.SuspendLayout();
            this.groupBoxBasicSettingsLocalName.SuspendLayout();
            this.groupBoxBasicSettingsConnectable.SuspendLayout();
            this.groupBoxBasicSettingsDiscoverable.SuspendLayout();
            this.groupBoxBasicSettingsPairable.SuspendLayout();
            this.groupBoxMSPolicy.SuspendLayout();
            this.tabPageSecurity.SuspendLayout();
            this.groupBoxSecurityType.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxBTLK.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBoxUnbond.SuspendLayout();
            this.groupBoxReadBondedDevices.SuspendLayout();
            this.groupBoxBond.SuspendLayout();
            this.groupBoxPin.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPageBluetoothClassicConfig.SuspendLayout();
            this.tabPageSreg.SuspendLayout();
            this.tabPageBLE.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPageLeDis.SuspendLayout();
            this.groupBoxDis.SuspendLayout();
            this.tabPageGATTClient.SuspendLayout();
            this.tabPageGATTServer.SuspendLayout();
            this.tabPageWLAN.SuspendLayout();
            this.tabControlCmdWLAN.SuspendLayout();
            this.tabPageWlanLink.SuspendLayout();
            this.groupBoxWlanEapTlsCertificate.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBoxWlanActiveKey.SuspendLayout();
            this.groupBoxWlanSSID.SuspendLayout();
            this.tabPageWlanAccessPoint.SuspendLayout();
            this.groupBoxApRates.SuspendLayout();
            this.groupBoxWiFiApList.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBoxWiFiAPAuthentication.SuspendLayout();
            this.groupBoxWiFiAPConnection.SuspendLayout();
            this.tabPageWlanSecurity.SuspendLayout();
            this.tabPageWlanNetwork.SuspendLayout();
            this.groupBoxWlanChannelList.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPageVsie.SuspendLayout();
            this.groupBoxVsieScan.SuspendLayout();
            this.groupBoxVsie.SuspendLayout();
            this.tabPageAdvancedConnections.SuspendLayout();
            this.tabControlAdvancedConnections.SuspendLayout();
            this.tabPageClient.SuspendLayout();
            this.groupBoxAddressConflictDetection.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPageBasicPan.SuspendLayout();
            this.groupBoxPanConnections.SuspendLayout();
            this.groupBoxPanNetwork.SuspendLayout();
            this.groupBoxPanConnection.SuspendLayout();
            this.groupBoxPanAction.SuspendLayout();
            this.tabPageEthernet.SuspendLayout();
            this.groupBoxEthernetSettings.SuspendLayout();
            this.groupBoxEthernetNetwork.SuspendLayout();
            this.tabPageNFC.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            this.tabControlCommon.SuspendLayout();
            this.tabPageMisc.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxDSR.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxWatchdog.SuspendLayout();
            this.tabPageSerial.SuspendLayout();
            this.groupBoxSerialDTR.SuspendLayout();
            this.groupBoxSerialDSR.SuspendLayout();
            this.groupBoxBS.SuspendLayout();
            this.groupBoxLF.SuspendLayout();
            this.groupBoxCR.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabPageConfiguration.SuspendLayout();
            this.tabPageGPIO.SuspendLayout();
            this.groupBoxSecondUart.SuspendLayout();
            this.groupBoxGpioPins.SuspendLayout();
            this.tabPageWlanFileStorage.SuspendLayout();
            this.groupBoxWlanFileSystemList.SuspendLayout();
            this.groupBoxFileStorageFileManipulation.SuspendLayout();
            this.tabPageTime.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.tabPageOptimization.SuspendLayout();
            this.groupBoxSleep.SuspendLayout();
            this.groupBoxPower.SuspendLayout();
            this.groupBoxUrlValues.SuspendLayout();
            this.groupBoxBluetoothMasterSlaveRole.SuspendLayout();
            this.groupBoxServerDeviceId.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.groupBoxUserDefined.SuspendLayout();
            this.tabPageProduction.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageProductionWiFi.SuspendLayout();
            this.groupBoxProductionWiFi.SuspendLayout();
            this.groupBoxProductionBluetooth.SuspendLayout();
            this.tabPageProductionBluetooth.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxNetworkStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxModuleFootprint)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuConsole
            // 
            this.contextMenuConsole.MenuItems.AddRange(new MenuItem[] {
            this.menuItemConsoleCopy,
            this.menuItemConsolePaste,
            this.menuItemConsoleClear,
            this.menuItem8});
            // 
            // menuItemConsoleCopy
            // 
            this.menuItemConsoleCopy.Index = 0;
            this.menuItemConsoleCopy.Text = "Copy";
            this.menuItemConsoleCopy.Click += new System.EventHandler(this.menuItemConsoleCopy_Click);
            // 
            // menuItemConsolePaste
            // 
            this.menuItemConsolePaste.Index = 1;
            this.menuItemConsolePaste.Text = "Paste";
            this.menuItemConsolePaste.Click += new System.EventHandler(this.menuItemConsolePaste_Click);
            // 
            // menuItemConsoleClear
            // 
            this.menuItemConsoleClear.Index = 2;
            this.menuItemConsoleClear.Text = "Clear";
            this.menuItemConsoleClear.Click += new System.EventHandler(this.menuItemConsoleClear_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 3;
            this.menuItem8.Text = "-";
            this.menuItem8.Visible = false;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonConnect.BackColor = System.Drawing.Color.Transparent;
            this.buttonConnect.ContextMenuStrip = this.contextMenuStripOpenPort;
            this.buttonConnect.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.buttonConnect.Location = new System.Drawing.Point(5, 587);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "Open Port";
            this.buttonConnect.UseVisualStyleBackColor = false;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // contextMenuStripOpenPort
            // 
            this.contextMenuStripOpenPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDialogToolStripMenuItem});
            this.contextMenuStripOpenPort.Name = "contextMenuStripOpenPort";
            this.contextMenuStripOpenPort.Size = new System.Drawing.Size(200, 26);
            // 
            // showDialogToolStripMenuItem
            // 
            this.showDialogToolStripMenuItem.Checked = true;
            this.showDialogToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDialogToolStripMenuItem.Name = "showDialogToolStripMenuItem";
            this.showDialogToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.showDialogToolStripMenuItem.Text = "Show Comport Settings";
            this.showDialogToolStripMenuItem.Click += new System.EventHandler(this.showDialogToolStripMenuItem_Click);
            // 
            // buttonWriteAll
            // 
            this.buttonWriteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWriteAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonWriteAll.Location = new System.Drawing.Point(852, 587);
            this.buttonWriteAll.Name = "buttonWriteAll";
            this.buttonWriteAll.Size = new System.Drawing.Size(81, 23);
            this.buttonWriteAll.TabIndex = 11;
            this.buttonWriteAll.Text = "Set All";
            this.buttonWriteAll.UseVisualStyleBackColor = false;
            this.buttonWriteAll.Click += new System.EventHandler(this.buttonWriteAll_Click);
            // 
            // buttonReadAll
            // 
            this.buttonReadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReadAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonReadAll.Location = new System.Drawing.Point(766, 587);
            this.buttonReadAll.Name = "buttonReadAll";
            this.buttonReadAll.Size = new System.Drawing.Size(80, 23);
            this.buttonReadAll.TabIndex = 10;
            this.buttonReadAll.Text = "Get All";
            this.buttonReadAll.UseVisualStyleBackColor = false;
            this.buttonReadAll.Click += new System.EventHandler(this.buttonReadAll_Click);
            // 
            // buttonClearAll
            // 
            this.buttonClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearAll.BackColor = System.Drawing.Color.Transparent;
            this.buttonClearAll.Location = new System.Drawing.Point(698, 587);
            this.buttonClearAll.Name = "buttonClearAll";
            this.buttonClearAll.Size = new System.Drawing.Size(61, 23);
            this.buttonClearAll.TabIndex = 9;
            this.buttonClearAll.Text = "Clear";
            this.buttonClearAll.UseVisualStyleBackColor = false;
            this.buttonClearAll.Click += new System.EventHandler(this.buttonClearAll_Click);
            // 
            // statusBarMain
            // 
            this.statusBarMain.Location = new System.Drawing.Point(0, 618);
            this.statusBarMain.Name = "statusBarMain";
            this.statusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanelStatus,
            this.statusBarPanelConnection,
            this.statusBarPanelBdAddr,
            this.statusBarPanelManufacturer,
            this.statusBarPanelModel,
            this.statusBarPanelUpTime,
            this.statusBarPanelFirmware});
            this.statusBarMain.ShowPanels = true;
            this.statusBarMain.Size = new System.Drawing.Size(944, 22);
            this.statusBarMain.SizingGrip = false;
            this.statusBarMain.TabIndex = 6;
            this.statusBarMain.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.statusBarMain_PanelClick);
            // 
            // statusBarPanelStatus
            // 
            this.statusBarPanelStatus.Name = "statusBarPanelStatus";
            this.statusBarPanelStatus.Text = "Not Connected";
            this.statusBarPanelStatus.ToolTipText = "Port used for the connection to the module";
            this.statusBarPanelStatus.Width = 166;
            // 
            // statusBarPanelConnection
            // 
            this.statusBarPanelConnection.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
            this.statusBarPanelConnection.Name = "statusBarPanelConnection";
            this.statusBarPanelConnection.ToolTipText = "Click to Toggle, DSR is input and DTR is output";
            this.statusBarPanelConnection.Width = 108;
            // 
            // statusBarPanelBdAddr
            // 
            this.statusBarPanelBdAddr.Name = "statusBarPanelBdAddr";
            this.statusBarPanelBdAddr.ToolTipText = "MAC Address, Click to change type, Right Click to copy address";
            this.statusBarPanelBdAddr.Width = 110;
            // 
            // statusBarPanelManufacturer
            // 
            this.statusBarPanelManufacturer.Name = "statusBarPanelManufacturer";
            this.statusBarPanelManufacturer.Width = 54;
            // 
            // statusBarPanelModel
            // 
            this.statusBarPanelModel.Name = "statusBarPanelModel";
            this.statusBarPanelModel.Width = 74;
            // 
            // statusBarPanelUpTime
            // 
            this.statusBarPanelUpTime.Name = "statusBarPanelUpTime";
            this.statusBarPanelUpTime.Width = 128;
            // 
            // statusBarPanelFirmware
            // 
            this.statusBarPanelFirmware.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanelFirmware.Name = "statusBarPanelFirmware";
            this.statusBarPanelFirmware.Width = 304;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // mainMenuFile
            // 
            this.mainMenuFile.MenuItems.AddRange(new MenuItem[] {
            this.menuItem1,
            this.menuItemSettings,
            this.menuItemTest,
            this.menuItemHelp});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new MenuItem[] {
            this.menuItemLoadCfg,
            this.menuItemSaveCfg,
            this.menuItemImportUser,
            this.menuItemExportUser,
            this.menuItemFileTransfer,
            this.menuItem6,
            this.menuItemStartApp,
            this.menuItem5,
            this.menuItemExit});
            this.menuItem1.Text = "File";
            // 
            // menuItemLoadCfg
            // 
            this.menuItemLoadCfg.Enabled = false;
            this.menuItemLoadCfg.Index = 0;
            this.menuItemLoadCfg.Text = "Download Configuration";
            this.menuItemLoadCfg.Click += new System.EventHandler(this.menuItemLoadCfg_Click);
            // 
            // menuItemSaveCfg
            // 
            this.menuItemSaveCfg.Enabled = false;
            this.menuItemSaveCfg.Index = 1;
            this.menuItemSaveCfg.Text = "Save Configuration";
            this.menuItemSaveCfg.Click += new System.EventHandler(this.menuItemSaveCfg_Click);
            // 
            // menuItemImportUser
            // 
            this.menuItemImportUser.Index = 2;
            this.menuItemImportUser.Text = "Load User Defined AT Command";
            this.menuItemImportUser.Click += new System.EventHandler(this.menuItemImportUser_Click);
            // 
            // menuItemExportUser
            // 
            this.menuItemExportUser.Index = 3;
            this.menuItemExportUser.Text = "Save User Defined AT Command";
            this.menuItemExportUser.Click += new System.EventHandler(this.menuItemExportUser_Click);
            // 
            // menuItemFileTransfer
            // 
            this.menuItemFileTransfer.Index = 4;
            this.menuItemFileTransfer.Text = "Send file as binary data";
            this.menuItemFileTransfer.Click += new System.EventHandler(this.menuItemFileTransfer_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 5;
            this.menuItem6.Text = "-";
            // 
            // menuItemStartApp
            // 
            this.menuItemStartApp.Index = 6;
            this.menuItemStartApp.Text = "Start a New s-center";
            this.menuItemStartApp.Click += new System.EventHandler(this.menuItemStartApp_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 7;
            this.menuItem5.Text = "-";
            // 
            // menuItemExit
            // 
            this.menuItemExit.Index = 8;
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemSettings
            // 
            this.menuItemSettings.Index = 1;
            this.menuItemSettings.MenuItems.AddRange(new MenuItem[] {
            this.menuItemSelectProduct,
            this.menuItemFileSettings,
            this.menuItem7,
            this.menuItemDataMode});
            this.menuItemSettings.Text = "Settings";
            // 
            // menuItemSelectProduct
            // 
            this.menuItemSelectProduct.Index = 0;
            this.menuItemSelectProduct.Text = "Select Product";
            this.menuItemSelectProduct.Visible = false;
            // 
            // menuItemFileSettings
            // 
            this.menuItemFileSettings.Index = 1;
            this.menuItemFileSettings.Text = "Control Characters Settings";
            this.menuItemFileSettings.Click += new System.EventHandler(this.menuItemFileSettings_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            this.menuItem7.Text = "-";
            // 
            // menuItemDataMode
            // 
            this.menuItemDataMode.Index = 3;
            this.menuItemDataMode.Text = "Stay in Data Mode after Data Pump";
            this.menuItemDataMode.Click += new System.EventHandler(this.menuItemDataMode_Click);
            // 
            // menuItemTest
            // 
            this.menuItemTest.Index = 2;
            this.menuItemTest.MenuItems.AddRange(new MenuItem[] {
            this.menuItemPerformance,
            this.menuItemPaintChat,
            this.menuItemReflector,
            this.menuItemAtManual,
            this.menuItem2,
            this.menuItemWlanFlashLoader});
            this.menuItemTest.Text = "Tools";
            // 
            // menuItemPerformance
            // 
            this.menuItemPerformance.Index = 0;
            this.menuItemPerformance.Text = "Data Pump...";
            this.menuItemPerformance.Click += new System.EventHandler(this.menuItemPerformance_Click);
            // 
            // menuItemPaintChat
            // 
            this.menuItemPaintChat.Index = 1;
            this.menuItemPaintChat.Text = "Chat Tool...";
            this.menuItemPaintChat.Click += new System.EventHandler(this.menuItemPaintChat_Click);
            // 
            // menuItemReflector
            // 
            this.menuItemReflector.Index = 2;
            this.menuItemReflector.Text = "TCP Reflector...";
            this.menuItemReflector.Visible = false;
            this.menuItemReflector.Click += new System.EventHandler(this.menuItemReflector_Click);
            // 
            // menuItemAtManual
            // 
            this.menuItemAtManual.Index = 3;
            this.menuItemAtManual.Text = "AT Manual...";
            this.menuItemAtManual.Click += new System.EventHandler(this.menuItemAtManual_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 4;
            this.menuItem2.Text = "-";
            // 
            // menuItemWlanFlashLoader
            // 
            this.menuItemWlanFlashLoader.Index = 5;
            this.menuItemWlanFlashLoader.Text = "Software Update...";
            this.menuItemWlanFlashLoader.Click += new System.EventHandler(this.menuItemWlanFlashLoader_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Index = 3;
            this.menuItemHelp.MenuItems.AddRange(new MenuItem[] {
            this.menuItem3});
            this.menuItemHelp.Text = "Help";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Text = "About";
            this.menuItem3.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // buttonAtMode
            // 
            this.buttonAtMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAtMode.BackColor = System.Drawing.Color.Transparent;
            this.buttonAtMode.ContextMenuStrip = this.contextMenuAtMode;
            this.buttonAtMode.Location = new System.Drawing.Point(86, 587);
            this.buttonAtMode.Name = "buttonAtMode";
            this.buttonAtMode.Size = new System.Drawing.Size(75, 23);
            this.buttonAtMode.TabIndex = 1;
            this.buttonAtMode.Text = "AT Mode";
            this.toolTipToolbox.SetToolTip(this.buttonAtMode, "Enter AT Command Mode, Right Click for options");
            this.buttonAtMode.UseVisualStyleBackColor = false;
            this.buttonAtMode.Click += new System.EventHandler(this.buttonAtMode_Click);
            // 
            // contextMenuAtMode
            // 
            this.contextMenuAtMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.escapeMenuItem,
            this.dtrMenuItem,
            this.toolStripMenuItem1,
            this.getBasicMenuItem});
            this.contextMenuAtMode.Name = "contextMenuAtMode";
            this.contextMenuAtMode.Size = new System.Drawing.Size(200, 76);
            // 
            // escapeMenuItem
            // 
            this.escapeMenuItem.Checked = true;
            this.escapeMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.escapeMenuItem.Name = "escapeMenuItem";
            this.escapeMenuItem.Size = new System.Drawing.Size(199, 22);
            this.escapeMenuItem.Text = "Escape Sequence (+++)";
            this.escapeMenuItem.Click += new System.EventHandler(this.escapeMenuItem_Click);
            // 
            // dtrMenuItem
            // 
            this.dtrMenuItem.Name = "dtrMenuItem";
            this.dtrMenuItem.Size = new System.Drawing.Size(199, 22);
            this.dtrMenuItem.Text = "Toggle DTR  (UART pin)";
            this.dtrMenuItem.Click += new System.EventHandler(this.dtrMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 6);
            // 
            // getBasicMenuItem
            // 
            this.getBasicMenuItem.Checked = true;
            this.getBasicMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.getBasicMenuItem.Name = "getBasicMenuItem";
            this.getBasicMenuItem.Size = new System.Drawing.Size(199, 22);
            this.getBasicMenuItem.Text = "Get Basic Settings";
            this.getBasicMenuItem.Click += new System.EventHandler(this.getBasicMenuItem_Click);
            // 
            // checkBoxDataModeReset
            // 
            this.checkBoxDataModeReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxDataModeReset.AutoSize = true;
            this.checkBoxDataModeReset.Enabled = false;
            this.checkBoxDataModeReset.Location = new System.Drawing.Point(430, 593);
            this.checkBoxDataModeReset.Name = "checkBoxDataModeReset";
            this.checkBoxDataModeReset.Size = new System.Drawing.Size(194, 17);
            this.checkBoxDataModeReset.TabIndex = 2;
            this.checkBoxDataModeReset.Text = "Reset Module before Data Mode";
            this.checkBoxDataModeReset.UseVisualStyleBackColor = true;
            this.checkBoxDataModeReset.Visible = false;
            // 
            // toolTipToolbox
            // 
            this.toolTipToolbox.AutoPopDelay = 10000;
            this.toolTipToolbox.InitialDelay = 500;
            this.toolTipToolbox.ReshowDelay = SerialReadTimeout;
            // 
            // textBoxAtCmd1
            // 
            this.textBoxAtCmd1.Location = new System.Drawing.Point(77, 30);
            this.textBoxAtCmd1.Name = "textBoxAtCmd1";
            this.textBoxAtCmd1.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd1.TabIndex = 0;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd1, "Use <LF> to separate AT commands.\r\nFor example: AT<LF>AT+UMLA=1");
            this.textBoxAtCmd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd2
            // 
            this.textBoxAtCmd2.Location = new System.Drawing.Point(77, 58);
            this.textBoxAtCmd2.Name = "textBoxAtCmd2";
            this.textBoxAtCmd2.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd2.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd2, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd3
            // 
            this.textBoxAtCmd3.Location = new System.Drawing.Point(77, 86);
            this.textBoxAtCmd3.Name = "textBoxAtCmd3";
            this.textBoxAtCmd3.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd3.TabIndex = 2;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd3, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd4
            // 
            this.textBoxAtCmd4.Location = new System.Drawing.Point(77, 114);
            this.textBoxAtCmd4.Name = "textBoxAtCmd4";
            this.textBoxAtCmd4.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd4.TabIndex = 3;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd4, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd5
            // 
            this.textBoxAtCmd5.Location = new System.Drawing.Point(77, 142);
            this.textBoxAtCmd5.Name = "textBoxAtCmd5";
            this.textBoxAtCmd5.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd5.TabIndex = 4;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd5, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd6
            // 
            this.textBoxAtCmd6.Location = new System.Drawing.Point(77, 170);
            this.textBoxAtCmd6.Name = "textBoxAtCmd6";
            this.textBoxAtCmd6.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd6.TabIndex = 5;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd6, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd7
            // 
            this.textBoxAtCmd7.Location = new System.Drawing.Point(77, 198);
            this.textBoxAtCmd7.Name = "textBoxAtCmd7";
            this.textBoxAtCmd7.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd7.TabIndex = 6;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd7, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd8
            // 
            this.textBoxAtCmd8.Location = new System.Drawing.Point(77, 226);
            this.textBoxAtCmd8.Name = "textBoxAtCmd8";
            this.textBoxAtCmd8.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd8.TabIndex = 7;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd8, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd9
            // 
            this.textBoxAtCmd9.Location = new System.Drawing.Point(457, 31);
            this.textBoxAtCmd9.Name = "textBoxAtCmd9";
            this.textBoxAtCmd9.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd9.TabIndex = 8;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd9, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd10
            // 
            this.textBoxAtCmd10.Location = new System.Drawing.Point(457, 59);
            this.textBoxAtCmd10.Name = "textBoxAtCmd10";
            this.textBoxAtCmd10.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd10.TabIndex = 9;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd10, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxClientBdAddr
            // 
            this.textBoxClientBdAddr.Location = new System.Drawing.Point(58, 55);
            this.textBoxClientBdAddr.Name = "textBoxClientBdAddr";
            this.textBoxClientBdAddr.Size = new System.Drawing.Size(237, 22);
            this.textBoxClientBdAddr.TabIndex = 1;
            this.textBoxClientBdAddr.Text = "spp://";
            this.toolTipToolbox.SetToolTip(this.textBoxClientBdAddr, "Bluetooth\r\ne.g. spp://0012F3112233" +
        "\r\n\r\nWiFi\r\ne.g. tcp://192.168.0.1:5130\r\n       udp://192.168.0.1:5130");
            this.textBoxClientBdAddr.TextChanged += new System.EventHandler(this.textBoxClientBdAddr_TextChanged);
            // 
            // radioButtonSecurityDisplayOnly
            // 
            this.radioButtonSecurityDisplayOnly.Location = new System.Drawing.Point(8, 56);
            this.radioButtonSecurityDisplayOnly.Name = "radioButtonSecurityDisplayOnly";
            this.radioButtonSecurityDisplayOnly.Size = new System.Drawing.Size(206, 24);
            this.radioButtonSecurityDisplayOnly.TabIndex = 1;
            this.radioButtonSecurityDisplayOnly.TabStop = true;
            this.radioButtonSecurityDisplayOnly.Text = "Security Mode 3: Display Only";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityDisplayOnly, "It is intended for devices with output capabilites only.\r\nThe host will receive t" +
        "he +UBTUPD event with a numeric value.\r\nThe numeric value should be displayed fo" +
        "r the remote side to enter.");
            // 
            // radioButtonSecurityJustWorks
            // 
            this.radioButtonSecurityJustWorks.Location = new System.Drawing.Point(8, 36);
            this.radioButtonSecurityJustWorks.Name = "radioButtonSecurityJustWorks";
            this.radioButtonSecurityJustWorks.Size = new System.Drawing.Size(301, 24);
            this.radioButtonSecurityJustWorks.TabIndex = 3;
            this.radioButtonSecurityJustWorks.TabStop = true;
            this.radioButtonSecurityJustWorks.Text = "Security Mode 2: Just Works - Auto Accept";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityJustWorks, resources.GetString("radioButtonSecurityJustWorks.ToolTip"));
            // 
            // radioButtonSecurityDisplayYesNo
            // 
            this.radioButtonSecurityDisplayYesNo.Location = new System.Drawing.Point(290, 17);
            this.radioButtonSecurityDisplayYesNo.Name = "radioButtonSecurityDisplayYesNo";
            this.radioButtonSecurityDisplayYesNo.Size = new System.Drawing.Size(206, 24);
            this.radioButtonSecurityDisplayYesNo.TabIndex = 2;
            this.radioButtonSecurityDisplayYesNo.TabStop = true;
            this.radioButtonSecurityDisplayYesNo.Text = "Security Mode 4: Display Yes/No";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityDisplayYesNo, resources.GetString("radioButtonSecurityDisplayYesNo.ToolTip"));
            // 
            // radioButtonSecurityKeyboardOnly
            // 
            this.radioButtonSecurityKeyboardOnly.Location = new System.Drawing.Point(290, 37);
            this.radioButtonSecurityKeyboardOnly.Name = "radioButtonSecurityKeyboardOnly";
            this.radioButtonSecurityKeyboardOnly.Size = new System.Drawing.Size(206, 24);
            this.radioButtonSecurityKeyboardOnly.TabIndex = 3;
            this.radioButtonSecurityKeyboardOnly.TabStop = true;
            this.radioButtonSecurityKeyboardOnly.Text = "Security Mode 5: Keyboard Only";
            this.toolTipToolbox.SetToolTip(this.radioButtonSecurityKeyboardOnly, resources.GetString("radioButtonSecurityKeyboardOnly.ToolTip"));
            // 
            // textBoxPinCode
            // 
            this.textBoxPinCode.Enabled = false;
            this.textBoxPinCode.Location = new System.Drawing.Point(27, 20);
            this.textBoxPinCode.Name = "textBoxPinCode";
            this.textBoxPinCode.Size = new System.Drawing.Size(165, 22);
            this.textBoxPinCode.TabIndex = 0;
            this.textBoxPinCode.Text = "0000";
            this.toolTipToolbox.SetToolTip(this.textBoxPinCode, "Fixed Pin 1\r\n1 to 16 alphanumerical characters.\r\nIt is recommended to use at leas" +
        "t 8 characters.");
            // 
            // textBoxClassOfDevice
            // 
            this.textBoxClassOfDevice.Location = new System.Drawing.Point(400, 64);
            this.textBoxClassOfDevice.Name = "textBoxClassOfDevice";
            this.textBoxClassOfDevice.Size = new System.Drawing.Size(73, 22);
            this.textBoxClassOfDevice.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxClassOfDevice, resources.GetString("textBoxClassOfDevice.ToolTip"));
            // 
            // textBoxAtCmd12
            // 
            this.textBoxAtCmd12.Location = new System.Drawing.Point(457, 114);
            this.textBoxAtCmd12.Name = "textBoxAtCmd12";
            this.textBoxAtCmd12.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd12.TabIndex = 11;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd12, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd16
            // 
            this.textBoxAtCmd16.Location = new System.Drawing.Point(457, 225);
            this.textBoxAtCmd16.Name = "textBoxAtCmd16";
            this.textBoxAtCmd16.Size = new System.Drawing.Size(134, 22);
            this.textBoxAtCmd16.TabIndex = 15;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd16, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd11
            // 
            this.textBoxAtCmd11.Location = new System.Drawing.Point(457, 87);
            this.textBoxAtCmd11.Name = "textBoxAtCmd11";
            this.textBoxAtCmd11.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd11.TabIndex = 10;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd11, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd13
            // 
            this.textBoxAtCmd13.Location = new System.Drawing.Point(457, 142);
            this.textBoxAtCmd13.Name = "textBoxAtCmd13";
            this.textBoxAtCmd13.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd13.TabIndex = 12;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd13, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd14
            // 
            this.textBoxAtCmd14.Location = new System.Drawing.Point(457, 169);
            this.textBoxAtCmd14.Name = "textBoxAtCmd14";
            this.textBoxAtCmd14.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd14.TabIndex = 13;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd14, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxAtCmd15
            // 
            this.textBoxAtCmd15.Location = new System.Drawing.Point(457, 197);
            this.textBoxAtCmd15.Name = "textBoxAtCmd15";
            this.textBoxAtCmd15.Size = new System.Drawing.Size(250, 22);
            this.textBoxAtCmd15.TabIndex = 14;
            this.toolTipToolbox.SetToolTip(this.textBoxAtCmd15, "Use <LF> to separate AT commands.\r\nFor example: AT+UMLA=1");
            this.textBoxAtCmd15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxAtCmd_KeyDown);
            // 
            // textBoxWlanPassphrase
            // 
            this.textBoxWlanPassphrase.Enabled = false;
            this.textBoxWlanPassphrase.Location = new System.Drawing.Point(11, 138);
            this.textBoxWlanPassphrase.Name = "textBoxWlanPassphrase";
            this.textBoxWlanPassphrase.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxWlanPassphrase.PlaceholderText = "WPA PSK/Passphrase";
            this.textBoxWlanPassphrase.Size = new System.Drawing.Size(192, 22);
            this.textBoxWlanPassphrase.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxWlanPassphrase, "This is the PSK (32 HEX values) or Passphrase (8-63 ascii characters) for WPA and" +
        " WPA2");
            // 
            // textBoxWlanKey4
            // 
            this.textBoxWlanKey4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWlanKey4.Location = new System.Drawing.Point(6, 131);
            this.textBoxWlanKey4.Name = "textBoxWlanKey4";
            this.textBoxWlanKey4.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxWlanKey4.PlaceholderText = "WEP Key 4";
            this.textBoxWlanKey4.Size = new System.Drawing.Size(153, 22);
            this.textBoxWlanKey4.TabIndex = 8;
            this.toolTipToolbox.SetToolTip(this.textBoxWlanKey4, "WEP encryption keys. A WEP key is either 5 or 13 bytes and if not used it can be " +
        "left empty.");
            // 
            // textBoxWlanKey3
            // 
            this.textBoxWlanKey3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWlanKey3.Location = new System.Drawing.Point(6, 103);
            this.textBoxWlanKey3.Name = "textBoxWlanKey3";
            this.textBoxWlanKey3.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxWlanKey3.PlaceholderText = "WEP Key 3";
            this.textBoxWlanKey3.Size = new System.Drawing.Size(153, 22);
            this.textBoxWlanKey3.TabIndex = 6;
            this.toolTipToolbox.SetToolTip(this.textBoxWlanKey3, "WEP encryption keys. A WEP key is either 5 or 13 bytes and if not used it can be " +
        "left empty.");
            // 
            // textBoxWlanKey2
            // 
            this.textBoxWlanKey2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWlanKey2.Location = new System.Drawing.Point(6, 75);
            this.textBoxWlanKey2.Name = "textBoxWlanKey2";
            this.textBoxWlanKey2.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxWlanKey2.PlaceholderText = "WEP Key 2";
            this.textBoxWlanKey2.Size = new System.Drawing.Size(153, 22);
            this.textBoxWlanKey2.TabIndex = 4;
            this.toolTipToolbox.SetToolTip(this.textBoxWlanKey2, "WEP encryption keys. A WEP key is either 5 or 13 bytes and if not used it can be " +
        "left empty.");
            // 
            // textBoxWlanKey1
            // 
            this.textBoxWlanKey1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWlanKey1.Location = new System.Drawing.Point(6, 47);
            this.textBoxWlanKey1.Name = "textBoxWlanKey1";
            this.textBoxWlanKey1.PlaceholderColor = System.Drawing.SystemColors.GrayText;
            this.textBoxWlanKey1.PlaceholderText = "WEP Key 1";
            this.textBoxWlanKey1.Size = new System.Drawing.Size(153, 22);
            this.textBoxWlanKey1.TabIndex = 1;
            this.toolTipToolbox.SetToolTip(this.textBoxWlanKey1, "WEP encryption keys. A WEP key is either 5 or 13 bytes and if not used it can be " +
        "left empty.");
            // 
            // textBoxSimpleWiFiPassword
            // 
            this.textBoxSimpleWiFiPassword.Enabled = false;
            this.textBoxSimpleWiFiPassword.Location = new System.Drawing.Point(213, 64);
            this.textBoxSimpleWiFiPassword.Name = "textBoxSimpleWiFiPassword";
            this.textBoxSimpleWiFiPassword.Size = new System.Drawing.Size(129, 22);
            this.textBoxSimpleWiFiPassword.TabIndex = 12;
            this.toolTipToolbox.SetToolTip(this.textBoxSimpleWiFiPassword, "PSK/Passphrase - The PSK (32 HEX values) or Passphrase (8-63 ascii characters) f" +
        "or WPA and WPA2");
            this.textBoxSimpleWiFiPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSimpleWiFiPassword_KeyDown);
            // 
            // textBoxSimpleWiFissid
            // 
            this.textBoxSimpleWiFissid.Location = new System.Drawing.Point(126, 36);
            this.textBoxSimpleWiFissid.Name = "textBoxSimpleWiFissid";
            this.textBoxSimpleWiFissid.Size = new System.Drawing.Size(216, 22);
            this.textBoxSimpleWiFissid.TabIndex = 9;
            this.textBoxSimpleWiFissid.Text = "LORRORAWifi";
            this.toolTipToolbox.SetToolTip(this.textBoxSimpleWiFissid, "The SSID name of network");
            // 
            // buttonSimpleDisconnectWiFi
            // 
            this.buttonSimpleDisconnectWiFi.Location = new System.Drawing.Point(453, 36);
            this.buttonSimpleDisconnectWiFi.Name = "buttonSimpleDisconnectWiFi";
            this.buttonSimpleDisconnectWiFi.Size = new System.Drawing.Size(75, 23);
            this.buttonSimpleDisconnectWiFi.TabIndex = 10;
            this.buttonSimpleDisconnectWiFi.Text = "Deactivate";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleDisconnectWiFi, "Deactivate Wi-Fi Station Interface");
            this.buttonSimpleDisconnectWiFi.UseVisualStyleBackColor = true;
            this.buttonSimpleDisconnectWiFi.Click += new System.EventHandler(this.buttonSimpleDisconnectWiFi_Click);
            // 
            // buttonSimpleFindBluetooth
            // 
            this.buttonSimpleFindBluetooth.ContextMenuStrip = this.contextMenuStripNameRequest;
            this.buttonSimpleFindBluetooth.Location = new System.Drawing.Point(6, 23);
            this.buttonSimpleFindBluetooth.Name = "buttonSimpleFindBluetooth";
            this.buttonSimpleFindBluetooth.Size = new System.Drawing.Size(131, 23);
            this.buttonSimpleFindBluetooth.TabIndex = 0;
            this.buttonSimpleFindBluetooth.Text = "Bluetooth Inquiry";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleFindBluetooth, "Make an Inquiry to find Bluetooth devices, Right Click to Name Discover");
            this.buttonSimpleFindBluetooth.UseVisualStyleBackColor = true;
            this.buttonSimpleFindBluetooth.Click += new System.EventHandler(this.buttonSimpleFindBluetooth_Click);
            this.buttonSimpleFindBluetooth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSimpleFindBluetooth_MouseUp);
            // 
            // contextMenuStripNameRequest
            // 
            this.contextMenuStripNameRequest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nameRequestToolStripMenuItem});
            this.contextMenuStripNameRequest.Name = "contextMenuStripNameRequest";
            this.contextMenuStripNameRequest.Size = new System.Drawing.Size(152, 26);
            // 
            // nameRequestToolStripMenuItem
            // 
            this.nameRequestToolStripMenuItem.Name = "nameRequestToolStripMenuItem";
            this.nameRequestToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.nameRequestToolStripMenuItem.Text = "Name Request";
            this.nameRequestToolStripMenuItem.Click += new System.EventHandler(this.nameRequestToolStripMenuItem_Click);
            // 
            // buttonSimpleFindWiFi
            // 
            this.buttonSimpleFindWiFi.Location = new System.Drawing.Point(6, 81);
            this.buttonSimpleFindWiFi.Name = "buttonSimpleFindWiFi";
            this.buttonSimpleFindWiFi.Size = new System.Drawing.Size(131, 23);
            this.buttonSimpleFindWiFi.TabIndex = 2;
            this.buttonSimpleFindWiFi.Text = "Wi-Fi Scan";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleFindWiFi, "Scan for Wi-Fi Networks, Right click to make an directed scan");
            this.buttonSimpleFindWiFi.UseVisualStyleBackColor = true;
            this.buttonSimpleFindWiFi.Click += new System.EventHandler(this.buttonSimpleFindWiFi_Click);
            this.buttonSimpleFindWiFi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSimpleFindWiFi_MouseUp);
            // 
            // buttonSimpleConnectWiFi
            // 
            this.buttonSimpleConnectWiFi.Location = new System.Drawing.Point(6, 35);
            this.buttonSimpleConnectWiFi.Name = "buttonSimpleConnectWiFi";
            this.buttonSimpleConnectWiFi.Size = new System.Drawing.Size(114, 23);
            this.buttonSimpleConnectWiFi.TabIndex = 8;
            this.buttonSimpleConnectWiFi.Text = "Activate Wi-Fi";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleConnectWiFi, "Activate Wi-Fi to be able to Connect Wi-Fi Peer");
            this.buttonSimpleConnectWiFi.UseVisualStyleBackColor = true;
            this.buttonSimpleConnectWiFi.Click += new System.EventHandler(this.buttonSimpleConnectWiFi_Click);
            // 
            // buttonFactoryConfiguration
            // 
            this.buttonFactoryConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFactoryConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.buttonFactoryConfiguration.Location = new System.Drawing.Point(853, 370);
            this.buttonFactoryConfiguration.Name = "buttonFactoryConfiguration";
            this.buttonFactoryConfiguration.Size = new System.Drawing.Size(81, 23);
            this.buttonFactoryConfiguration.TabIndex = 13;
            this.buttonFactoryConfiguration.Text = "Factory";
            this.toolTipToolbox.SetToolTip(this.buttonFactoryConfiguration, "Factory Configuration\r\nWarning! This will erase all settings!\r\n(AT+UFACTORY)\r\nRig" +
        "ht click for Factory Restore using DTR");
            this.buttonFactoryConfiguration.UseVisualStyleBackColor = false;
            this.buttonFactoryConfiguration.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonFactoryConfiguration_MouseUp);
            // 
            // buttonSimpleFindBluetoothLE
            // 
            this.buttonSimpleFindBluetoothLE.Location = new System.Drawing.Point(7, 52);
            this.buttonSimpleFindBluetoothLE.Name = "buttonSimpleFindBluetoothLE";
            this.buttonSimpleFindBluetoothLE.Size = new System.Drawing.Size(130, 23);
            this.buttonSimpleFindBluetoothLE.TabIndex = 1;
            this.buttonSimpleFindBluetoothLE.Text = "Low Energy Discovery";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleFindBluetoothLE, "Make a Discover to find  Low Energy devices (LE Central must be enabled), Right c" +
        "lick for Passive mode");
            this.buttonSimpleFindBluetoothLE.UseVisualStyleBackColor = true;
            this.buttonSimpleFindBluetoothLE.Click += new System.EventHandler(this.buttonSimpleFindBluetoothLE_Click);
            this.buttonSimpleFindBluetoothLE.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonSimpleFindBluetoothLE_MouseUp);
            // 
            // buttonSimpleEnableLE
            // 
            this.buttonSimpleEnableLE.Location = new System.Drawing.Point(6, 35);
            this.buttonSimpleEnableLE.Name = "buttonSimpleEnableLE";
            this.buttonSimpleEnableLE.Size = new System.Drawing.Size(114, 23);
            this.buttonSimpleEnableLE.TabIndex = 13;
            this.buttonSimpleEnableLE.Text = "Set Low Energy";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleEnableLE, "Activate LE Central to be able to connect peer");
            this.buttonSimpleEnableLE.UseVisualStyleBackColor = true;
            this.buttonSimpleEnableLE.Click += new System.EventHandler(this.buttonSimpleEnableLE_Click);
            // 
            // textBoxPppAddress
            // 
            this.textBoxPppAddress.Location = new System.Drawing.Point(86, 6);
            this.textBoxPppAddress.Name = "textBoxPppAddress";
            this.textBoxPppAddress.Size = new System.Drawing.Size(93, 22);
            this.textBoxPppAddress.TabIndex = 34;
            this.textBoxPppAddress.Text = "192.168.0.10";
            this.toolTipToolbox.SetToolTip(this.textBoxPppAddress, "IP Address");
            // 
            // textBoxPppSubNetMask
            // 
            this.textBoxPppSubNetMask.Location = new System.Drawing.Point(86, 34);
            this.textBoxPppSubNetMask.Name = "textBoxPppSubNetMask";
            this.textBoxPppSubNetMask.Size = new System.Drawing.Size(93, 22);
            this.textBoxPppSubNetMask.TabIndex = 36;
            this.textBoxPppSubNetMask.Text = "255.255.255.255";
            this.toolTipToolbox.SetToolTip(this.textBoxPppSubNetMask, "Subnet Mask");
            // 
            // comboBoxSimpleWiFiAuthentication
            // 
            this.comboBoxSimpleWiFiAuthentication.FormattingEnabled = true;
            this.comboBoxSimpleWiFiAuthentication.Items.AddRange(new object[] {
            "Open",
            "WPA/WPA2/WPA3",
            "LEAP",
            "PEAP",
            "EAP-TLS",
            "WPA2/WPA3",
            "WPA3",
            "Shared Secret"});
            this.comboBoxSimpleWiFiAuthentication.Location = new System.Drawing.Point(126, 64);
            this.comboBoxSimpleWiFiAuthentication.Name = "comboBoxSimpleWiFiAuthentication";
            this.comboBoxSimpleWiFiAuthentication.Size = new System.Drawing.Size(81, 21);
            this.comboBoxSimpleWiFiAuthentication.TabIndex = 11;
            this.comboBoxSimpleWiFiAuthentication.Text = "Open";
            this.toolTipToolbox.SetToolTip(this.comboBoxSimpleWiFiAuthentication, "Authentication Suites");
            this.comboBoxSimpleWiFiAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleWiFiAuthentication_SelectedIndexChanged);
            // 
            // checkBoxAlwaysConnectedBT
            // 
            this.checkBoxAlwaysConnectedBT.AutoSize = true;
            this.checkBoxAlwaysConnectedBT.Location = new System.Drawing.Point(348, 10);
            this.checkBoxAlwaysConnectedBT.Name = "checkBoxAlwaysConnectedBT";
            this.checkBoxAlwaysConnectedBT.Size = new System.Drawing.Size(89, 17);
            this.checkBoxAlwaysConnectedBT.TabIndex = 10;
            this.checkBoxAlwaysConnectedBT.Text = "Default Peer";
            this.toolTipToolbox.SetToolTip(this.checkBoxAlwaysConnectedBT, "Default Remote Peer (AT+UDDRP) with Always Connected will be used");
            this.checkBoxAlwaysConnectedBT.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlwaysConnectedBTLE
            // 
            this.checkBoxAlwaysConnectedBTLE.AutoSize = true;
            this.checkBoxAlwaysConnectedBTLE.Location = new System.Drawing.Point(348, 10);
            this.checkBoxAlwaysConnectedBTLE.Name = "checkBoxAlwaysConnectedBTLE";
            this.checkBoxAlwaysConnectedBTLE.Size = new System.Drawing.Size(89, 17);
            this.checkBoxAlwaysConnectedBTLE.TabIndex = 17;
            this.checkBoxAlwaysConnectedBTLE.Text = "Default Peer";
            this.toolTipToolbox.SetToolTip(this.checkBoxAlwaysConnectedBTLE, "Default Remote Peer (AT+UDDRP) with Always Connected will be used");
            this.checkBoxAlwaysConnectedBTLE.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlwaysConnectedWiFi
            // 
            this.checkBoxAlwaysConnectedWiFi.AutoSize = true;
            this.checkBoxAlwaysConnectedWiFi.Location = new System.Drawing.Point(348, 10);
            this.checkBoxAlwaysConnectedWiFi.Name = "checkBoxAlwaysConnectedWiFi";
            this.checkBoxAlwaysConnectedWiFi.Size = new System.Drawing.Size(89, 17);
            this.checkBoxAlwaysConnectedWiFi.TabIndex = 41;
            this.checkBoxAlwaysConnectedWiFi.Text = "Default Peer";
            this.toolTipToolbox.SetToolTip(this.checkBoxAlwaysConnectedWiFi, "Default Remote Peer (AT+UDDRP) with Always Connected will be used");
            this.checkBoxAlwaysConnectedWiFi.UseVisualStyleBackColor = true;
            // 
            // checkBoxEnterDataMode
            // 
            this.checkBoxEnterDataMode.AutoSize = true;
            this.checkBoxEnterDataMode.Location = new System.Drawing.Point(260, 257);
            this.checkBoxEnterDataMode.Name = "checkBoxEnterDataMode";
            this.checkBoxEnterDataMode.Size = new System.Drawing.Size(80, 17);
            this.checkBoxEnterDataMode.TabIndex = 38;
            this.checkBoxEnterDataMode.Text = "Enter Data";
            this.toolTipToolbox.SetToolTip(this.checkBoxEnterDataMode, "Enter Data Mode after Peer is Connected");
            this.checkBoxEnterDataMode.UseVisualStyleBackColor = true;
            // 
            // checkBoxBasicStoreWiFi
            // 
            this.checkBoxBasicStoreWiFi.AutoSize = true;
            this.checkBoxBasicStoreWiFi.Location = new System.Drawing.Point(348, 38);
            this.checkBoxBasicStoreWiFi.Name = "checkBoxBasicStoreWiFi";
            this.checkBoxBasicStoreWiFi.Size = new System.Drawing.Size(53, 17);
            this.checkBoxBasicStoreWiFi.TabIndex = 42;
            this.checkBoxBasicStoreWiFi.Text = "Store";
            this.toolTipToolbox.SetToolTip(this.checkBoxBasicStoreWiFi, "Store the Wi-Fi Station Configuration");
            this.checkBoxBasicStoreWiFi.UseVisualStyleBackColor = true;
            // 
            // buttonSimpleConnectPeerWiFi
            // 
            this.buttonSimpleConnectPeerWiFi.Location = new System.Drawing.Point(6, 6);
            this.buttonSimpleConnectPeerWiFi.Name = "buttonSimpleConnectPeerWiFi";
            this.buttonSimpleConnectPeerWiFi.Size = new System.Drawing.Size(114, 23);
            this.buttonSimpleConnectPeerWiFi.TabIndex = 4;
            this.buttonSimpleConnectPeerWiFi.Text = "Connect Peer";
            this.toolTipToolbox.SetToolTip(this.buttonSimpleConnectPeerWiFi, "Wi-Fi Network must be Activated before Connecting the Wi-Fi Peer");
            this.buttonSimpleConnectPeerWiFi.UseVisualStyleBackColor = true;
            this.buttonSimpleConnectPeerWiFi.Click += new System.EventHandler(this.buttonSimpleConnectPeerWiFi_Click);
            // 
            // checkBoxBasicWiFiActivateStartup
            // 
            this.checkBoxBasicWiFiActivateStartup.AutoSize = true;
            this.checkBoxBasicWiFiActivateStartup.Location = new System.Drawing.Point(348, 66);
            this.checkBoxBasicWiFiActivateStartup.Name = "checkBoxBasicWiFiActivateStartup";
            this.checkBoxBasicWiFiActivateStartup.Size = new System.Drawing.Size(64, 17);
            this.checkBoxBasicWiFiActivateStartup.TabIndex = 43;
            this.checkBoxBasicWiFiActivateStartup.Text = "Startup";
            this.toolTipToolbox.SetToolTip(this.checkBoxBasicWiFiActivateStartup, "Activate this Wi-Fi Configuration at Startup");
            this.checkBoxBasicWiFiActivateStartup.UseVisualStyleBackColor = true;
            // 
            // buttonPppSet
            // 
            this.buttonPppSet.Location = new System.Drawing.Point(446, 63);
            this.buttonPppSet.Name = "buttonPppSet";
            this.buttonPppSet.Size = new System.Drawing.Size(75, 23);
            this.buttonPppSet.TabIndex = 47;
            this.buttonPppSet.Text = "Set";
            this.toolTipToolbox.SetToolTip(this.buttonPppSet, "Activate this Network Configuration");
            this.buttonPppSet.UseVisualStyleBackColor = true;
            this.buttonPppSet.Click += new System.EventHandler(this.buttonPppSet_Click);
            // 
            // buttonTCPReflector
            // 
            this.buttonTCPReflector.Location = new System.Drawing.Point(6, 64);
            this.buttonTCPReflector.Name = "buttonTCPReflector";
            this.buttonTCPReflector.Size = new System.Drawing.Size(114, 23);
            this.buttonTCPReflector.TabIndex = 44;
            this.buttonTCPReflector.Text = "TCP/UDP Reflector";
            this.toolTipToolbox.SetToolTip(this.buttonTCPReflector, "Start TCP/UDP Data Reflector, Right click to start Ping (ping will only work if o" +
        "n same network)");
            this.buttonTCPReflector.UseVisualStyleBackColor = true;
            this.buttonTCPReflector.Visible = false;
            this.buttonTCPReflector.Click += new System.EventHandler(this.buttonTCPReflector_Click);
            this.buttonTCPReflector.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonTCPReflector_MouseUp);
            // 
            // comboBoxSimpleLE
            // 
            this.comboBoxSimpleLE.FormattingEnabled = true;
            this.comboBoxSimpleLE.Items.AddRange(new object[] {
            "Disabled",
            "Central",
            "Peripheral",
            "Central+Peripheral"});
            this.comboBoxSimpleLE.Location = new System.Drawing.Point(125, 36);
            this.comboBoxSimpleLE.Name = "comboBoxSimpleLE";
            this.comboBoxSimpleLE.Size = new System.Drawing.Size(82, 21);
            this.comboBoxSimpleLE.TabIndex = 14;
            this.comboBoxSimpleLE.Text = "Disabled";
            this.toolTipToolbox.SetToolTip(this.comboBoxSimpleLE, "Central Role is required before scaning for other Low Energy devices. Note that " +
        "the settings will be stored and a reset be performed");
            this.comboBoxSimpleLE.SelectedIndexChanged += new System.EventHandler(this.comboBoxSimpleLE_SelectedIndexChanged);
            // 
            // buttonFlashDevice
            // 
            this.buttonFlashDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFlashDevice.Location = new System.Drawing.Point(765, 454);
            this.buttonFlashDevice.Name = "buttonFlashDevice";
            this.buttonFlashDevice.Size = new System.Drawing.Size(168, 23);
            this.buttonFlashDevice.TabIndex = 14;
            this.buttonFlashDevice.Text = "Software Update ";
            this.toolTipToolbox.SetToolTip(this.buttonFlashDevice, "Open Software Update Dialog (AT+UFWUPD)");
            this.buttonFlashDevice.UseVisualStyleBackColor = true;
            this.buttonFlashDevice.Click += new System.EventHandler(this.buttonFlashDevice_Click);
            // 
            // buttonStoreConfiguration
            // 
            this.buttonStoreConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonStoreConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.buttonStoreConfiguration.Location = new System.Drawing.Point(766, 370);
            this.buttonStoreConfiguration.Name = "buttonStoreConfiguration";
            this.buttonStoreConfiguration.Size = new System.Drawing.Size(81, 23);
            this.buttonStoreConfiguration.TabIndex = 12;
            this.buttonStoreConfiguration.Text = "Store";
            this.toolTipToolbox.SetToolTip(this.buttonStoreConfiguration, "Store Config and Reset (AT&W and AT+CPWOFF)\r\n");
            this.buttonStoreConfiguration.UseVisualStyleBackColor = false;
            this.buttonStoreConfiguration.Click += new System.EventHandler(this.buttonConfiguration_Click);
            // 
            // buttonEnableGUI
            // 
            this.buttonEnableGUI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEnableGUI.Location = new System.Drawing.Point(853, 397);
            this.buttonEnableGUI.Name = "buttonEnableGUI";
            this.buttonEnableGUI.Size = new System.Drawing.Size(81, 23);
            this.buttonEnableGUI.TabIndex = 15;
            this.buttonEnableGUI.Text = "Enable GUI";
            this.toolTipToolbox.SetToolTip(this.buttonEnableGUI, "Enable GUI if disabled like in Data Mode");
            this.buttonEnableGUI.UseVisualStyleBackColor = true;
            this.buttonEnableGUI.Click += new System.EventHandler(this.buttonEnableGUI_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.textBoxProductionEthernetAddress);
            this.groupBox26.Location = new System.Drawing.Point(10, 129);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(129, 53);
            this.groupBox26.TabIndex = 13;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Ethernet Address";
            this.toolTipToolbox.SetToolTip(this.groupBox26, "AT+UPRODPW=3");
            // 
            // textBoxProductionEthernetAddress
            // 
            this.textBoxProductionEthernetAddress.Location = new System.Drawing.Point(11, 21);
            this.textBoxProductionEthernetAddress.Name = "textBoxProductionEthernetAddress";
            this.textBoxProductionEthernetAddress.Size = new System.Drawing.Size(106, 22);
            this.textBoxProductionEthernetAddress.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBoxProductionWiFiAddress);
            this.groupBox6.Location = new System.Drawing.Point(10, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(129, 53);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "WiFi Address";
            this.toolTipToolbox.SetToolTip(this.groupBox6, "AT+UPRODPW=2");
            // 
            // textBoxProductionWiFiAddress
            // 
            this.textBoxProductionWiFiAddress.Location = new System.Drawing.Point(11, 21);
            this.textBoxProductionWiFiAddress.Name = "textBoxProductionWiFiAddress";
            this.textBoxProductionWiFiAddress.Size = new System.Drawing.Size(106, 22);
            this.textBoxProductionWiFiAddress.TabIndex = 0;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.textBoxProductionBdAddress);
            this.groupBox21.Location = new System.Drawing.Point(10, 11);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(129, 53);
            this.groupBox21.TabIndex = 5;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Bluetooth Address";
            this.toolTipToolbox.SetToolTip(this.groupBox21, "AT+UPRODPW=1");
            // 
            // textBoxProductionBdAddress
            // 
            this.textBoxProductionBdAddress.Location = new System.Drawing.Point(11, 21);
            this.textBoxProductionBdAddress.Name = "textBoxProductionBdAddress";
            this.textBoxProductionBdAddress.Size = new System.Drawing.Size(106, 22);
            this.textBoxProductionBdAddress.TabIndex = 0;
            // 
            // comboBoxProductionGuardInterval
            // 
            this.comboBoxProductionGuardInterval.FormattingEnabled = true;
            this.comboBoxProductionGuardInterval.Items.AddRange(new object[] {
            "Long",
            "Short"});
            this.comboBoxProductionGuardInterval.Location = new System.Drawing.Point(130, 126);
            this.comboBoxProductionGuardInterval.Name = "comboBoxProductionGuardInterval";
            this.comboBoxProductionGuardInterval.Size = new System.Drawing.Size(64, 21);
            this.comboBoxProductionGuardInterval.TabIndex = 8;
            this.comboBoxProductionGuardInterval.Text = "Long";
            this.toolTipToolbox.SetToolTip(this.comboBoxProductionGuardInterval, "Guard interval");
            this.comboBoxProductionGuardInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            // 
            // comboBoxProductionChannelWidth
            // 
            this.comboBoxProductionChannelWidth.FormattingEnabled = true;
            this.comboBoxProductionChannelWidth.Items.AddRange(new object[] {
            "20 MHz",
            "40 MHz"});
            this.comboBoxProductionChannelWidth.Location = new System.Drawing.Point(130, 153);
            this.comboBoxProductionChannelWidth.Name = "comboBoxProductionChannelWidth";
            this.comboBoxProductionChannelWidth.Size = new System.Drawing.Size(64, 21);
            this.comboBoxProductionChannelWidth.TabIndex = 9;
            this.comboBoxProductionChannelWidth.Text = "20 MHz";
            this.toolTipToolbox.SetToolTip(this.comboBoxProductionChannelWidth, "Channel width");
            this.comboBoxProductionChannelWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductionWiFiChannel_SelectedIndexChanged);
            // 
            // comboBoxProductionChannelAllocation
            // 
            this.comboBoxProductionChannelAllocation.FormattingEnabled = true;
            this.comboBoxProductionChannelAllocation.Items.AddRange(new object[] {
            "Static",
            "Dynamic"});
            this.comboBoxProductionChannelAllocation.Location = new System.Drawing.Point(200, 180);
            this.comboBoxProductionChannelAllocation.Name = "comboBoxProductionChannelAllocation";
            this.comboBoxProductionChannelAllocation.Size = new System.Drawing.Size(64, 21);
        }

        #endregion
    }
}
