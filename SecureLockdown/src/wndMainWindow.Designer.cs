namespace SecureLockdown
{
    partial class wndMainWindow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wndMainWindow));
            this.chkSecureLockdown = new System.Windows.Forms.CheckBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTry = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tabPassword = new System.Windows.Forms.TabPage();
            this.grpTests = new System.Windows.Forms.GroupBox();
            this.lblTopWndHandle = new System.Windows.Forms.Label();
            this.lblTopWinHandle = new System.Windows.Forms.Label();
            this.lblTopWinTitle = new System.Windows.Forms.Label();
            this.lblClassUnderCursor = new System.Windows.Forms.Label();
            this.lblPrntClsNm = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.lblTopWndTitle = new System.Windows.Forms.Label();
            this.lblParentClassName = new System.Windows.Forms.Label();
            this.lblParentClassNameUnderCursor = new System.Windows.Forms.Label();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.tabMasterApp = new System.Windows.Forms.TabPage();
            this.btnClearProcName = new System.Windows.Forms.Button();
            this.btnFindProcName = new System.Windows.Forms.Button();
            this.lblProcessName = new System.Windows.Forms.Label();
            this.txtProcessName = new System.Windows.Forms.TextBox();
            this.lblDelaySec = new System.Windows.Forms.Label();
            this.lblDelay = new System.Windows.Forms.Label();
            this.noUpDwnDelay = new System.Windows.Forms.NumericUpDown();
            this.lblWorkingDir = new System.Windows.Forms.Label();
            this.txtWorkingDir = new System.Windows.Forms.TextBox();
            this.chkKeepMaximized = new System.Windows.Forms.CheckBox();
            this.btnTestMasterApp = new System.Windows.Forms.Button();
            this.txtArguments = new System.Windows.Forms.TextBox();
            this.lblArguments = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnFindPath = new System.Windows.Forms.Button();
            this.chkKeepRunning = new System.Windows.Forms.CheckBox();
            this.chkRunOnStartup = new System.Windows.Forms.CheckBox();
            this.tabSysLockdown = new System.Windows.Forms.TabPage();
            this.grpDefaultBrowser = new System.Windows.Forms.GroupBox();
            this.chkEdge = new System.Windows.Forms.CheckBox();
            this.chkChrome = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLocalLevel = new System.Windows.Forms.TabPage();
            this.chkNoWin10Shell = new System.Windows.Forms.CheckBox();
            this.chkNoNetworkShares = new System.Windows.Forms.CheckBox();
            this.chkNoActionCenter = new System.Windows.Forms.CheckBox();
            this.btnSpecialKeys = new System.Windows.Forms.Button();
            this.chkNoLogoff = new System.Windows.Forms.CheckBox();
            this.chkNoTaskbar = new System.Windows.Forms.CheckBox();
            this.chkNoAutoPlay = new System.Windows.Forms.CheckBox();
            this.chkNoDesktopIcons = new System.Windows.Forms.CheckBox();
            this.chkNoDesktop = new System.Windows.Forms.CheckBox();
            this.chkNoLocalFileAccess = new System.Windows.Forms.CheckBox();
            this.chkNoFuncKeys = new System.Windows.Forms.CheckBox();
            this.tabMachineLevel = new System.Windows.Forms.TabPage();
            this.chkNoWinUpdates = new System.Windows.Forms.CheckBox();
            this.chkNoNetworkUI = new System.Windows.Forms.CheckBox();
            this.chkNoLibraries = new System.Windows.Forms.CheckBox();
            this.chkNoCtrlAltDel = new System.Windows.Forms.CheckBox();
            this.chkNoNewUSB = new System.Windows.Forms.CheckBox();
            this.chkNoUSBDrives = new System.Windows.Forms.CheckBox();
            this.chkNoFastUserSwitching = new System.Windows.Forms.CheckBox();
            this.chkNoAppInstall = new System.Windows.Forms.CheckBox();
            this.chkNoSafeMode = new System.Windows.Forms.CheckBox();
            this.chkLogoffShutdown = new System.Windows.Forms.CheckBox();
            this.chkNoEaseOfAccess = new System.Windows.Forms.CheckBox();
            this.chkNoHelpAndSupport = new System.Windows.Forms.CheckBox();
            this.tabLogoffRestart = new System.Windows.Forms.TabPage();
            this.grpRestart = new System.Windows.Forms.GroupBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.dtRestartSystemTime = new System.Windows.Forms.DateTimePicker();
            this.chkRestartTime = new System.Windows.Forms.CheckBox();
            this.chkRestartInterval = new System.Windows.Forms.CheckBox();
            this.numInactiveInterval = new System.Windows.Forms.NumericUpDown();
            this.grpLogOff = new System.Windows.Forms.GroupBox();
            this.lblMinLogOff = new System.Windows.Forms.Label();
            this.numInactiveIntLogOff = new System.Windows.Forms.NumericUpDown();
            this.chkLogOff = new System.Windows.Forms.CheckBox();
            this.grpAppConfig = new System.Windows.Forms.GroupBox();
            this.rbtnWinStart = new System.Windows.Forms.RadioButton();
            this.rbtnCircleDock = new System.Windows.Forms.RadioButton();
            this.rbtnModernUI = new System.Windows.Forms.RadioButton();
            this.btnConfigCircleDock = new System.Windows.Forms.Button();
            this.tabCrmLockdown = new System.Windows.Forms.TabPage();
            this.tabCtrlCrmOptions = new System.Windows.Forms.TabControl();
            this.tabCrmBrowse = new System.Windows.Forms.TabPage();
            this.btnCrmStartupPages = new System.Windows.Forms.Button();
            this.chkResetChrome = new System.Windows.Forms.CheckBox();
            this.chkNoChromeUpdates = new System.Windows.Forms.CheckBox();
            this.chkCrmIncognitoMode = new System.Windows.Forms.CheckBox();
            this.chkCrmNoHistory = new System.Windows.Forms.CheckBox();
            this.chkCrmNoAddressBarSearch = new System.Windows.Forms.CheckBox();
            this.chkCrmNoExtensions = new System.Windows.Forms.CheckBox();
            this.chkCrmDeleteCache = new System.Windows.Forms.CheckBox();
            this.chkCrmNoWebStore = new System.Windows.Forms.CheckBox();
            this.chkCrmNoChromeLogin = new System.Windows.Forms.CheckBox();
            this.chkCrmSafeBrowsing = new System.Windows.Forms.CheckBox();
            this.chkCrmIncognito = new System.Windows.Forms.CheckBox();
            this.chkCrmNoRightClick = new System.Windows.Forms.CheckBox();
            this.chkCrmNoAutoFill = new System.Windows.Forms.CheckBox();
            this.chkCrmNoDownloads = new System.Windows.Forms.CheckBox();
            this.chkCrmNoPrinting = new System.Windows.Forms.CheckBox();
            this.chkCrmNoOpenDialog = new System.Windows.Forms.CheckBox();
            this.tabCrmLayout = new System.Windows.Forms.TabPage();
            this.chkNoCrmZoom = new System.Windows.Forms.CheckBox();
            this.chkCrmNoEditBookmark = new System.Windows.Forms.CheckBox();
            this.chkCrmNoCustomize = new System.Windows.Forms.CheckBox();
            this.chkCrmNoHomeButton = new System.Windows.Forms.CheckBox();
            this.chkCrmNoBookmarkBar = new System.Windows.Forms.CheckBox();
            this.chkCrmNoFullscreen = new System.Windows.Forms.CheckBox();
            this.chkCrmKeepMaximized = new System.Windows.Forms.CheckBox();
            this.chkCrmKioskMode = new System.Windows.Forms.CheckBox();
            this.tabCrmReset = new System.Windows.Forms.TabPage();
            this.chkCrmAlwaysRestart = new System.Windows.Forms.CheckBox();
            this.chkCrmReturnHome = new System.Windows.Forms.CheckBox();
            this.chkCrmRestartChrome = new System.Windows.Forms.CheckBox();
            this.numCrmResetDelay = new System.Windows.Forms.NumericUpDown();
            this.lblCrmMin = new System.Windows.Forms.Label();
            this.lblCrmInactive = new System.Windows.Forms.Label();
            this.tabCrmAllowedSites = new System.Windows.Forms.TabPage();
            this.chkCrmEnableAllowedSites = new System.Windows.Forms.CheckBox();
            this.btnCrmEditSite = new System.Windows.Forms.Button();
            this.btnCrmRemoveSite = new System.Windows.Forms.Button();
            this.btnCrmAddSite = new System.Windows.Forms.Button();
            this.lstCrmAllowedSites = new System.Windows.Forms.ListBox();
            this.txtCrmSiteURL = new System.Windows.Forms.TextBox();
            this.lblCrmAllowedSites = new System.Windows.Forms.Label();
            this.lblCrmSite = new System.Windows.Forms.Label();
            this.tabChromeSwitches = new System.Windows.Forms.TabPage();
            this.txtChromeSwitches = new System.Windows.Forms.TextBox();
            this.lnkChrSwitchesPage = new System.Windows.Forms.LinkLabel();
            this.lblCrmSwitchesHelp = new System.Windows.Forms.Label();
            this.tabEdgeLockdown = new System.Windows.Forms.TabPage();
            this.tabEdgeLockdownTabs = new System.Windows.Forms.TabControl();
            this.tabEdgeGeneral = new System.Windows.Forms.TabPage();
            this.btnStartPages = new System.Windows.Forms.Button();
            this.chkEdgeReset = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoHistory = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoInPrivate = new System.Windows.Forms.CheckBox();
            this.chkEdgeInPrivateMode = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoSearch = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoExtensions = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoEdgeLogin = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoAutoFill = new System.Windows.Forms.CheckBox();
            this.chkEdgeSafeBrowsing = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoDownloads = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoPrinting = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoOpenDialog = new System.Windows.Forms.CheckBox();
            this.tabEdgeLayout = new System.Windows.Forms.TabPage();
            this.chkKioskPublicMode = new System.Windows.Forms.CheckBox();
            this.chkKioskInteractiveMode = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoRightClick = new System.Windows.Forms.CheckBox();
            this.chkNoEditAddressBar = new System.Windows.Forms.CheckBox();
            this.chkEdgeKeepMaximized = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoFullscreen = new System.Windows.Forms.CheckBox();
            this.chkEdgeKioskMode = new System.Windows.Forms.CheckBox();
            this.chkNoEdgeZoom = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoHomeButton = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoEditBookmark = new System.Windows.Forms.CheckBox();
            this.chkEdgeNoBookmarkBar = new System.Windows.Forms.CheckBox();
            this.tabEdgeReset = new System.Windows.Forms.TabPage();
            this.chkEdgeAlwaysRestart = new System.Windows.Forms.CheckBox();
            this.chkEdgeReturnHome = new System.Windows.Forms.CheckBox();
            this.chkEdgeRestartEdge = new System.Windows.Forms.CheckBox();
            this.numEdgeResetDelay = new System.Windows.Forms.NumericUpDown();
            this.lblEdgeMin = new System.Windows.Forms.Label();
            this.lblEdgeInactive = new System.Windows.Forms.Label();
            this.tabEdgeAllowedSites = new System.Windows.Forms.TabPage();
            this.chkEdgeEnableAllowedSites = new System.Windows.Forms.CheckBox();
            this.btnEdgeEditSite = new System.Windows.Forms.Button();
            this.btnEdgeRemoveSite = new System.Windows.Forms.Button();
            this.btnEdgeAddSite = new System.Windows.Forms.Button();
            this.lstEdgeAllowedSites = new System.Windows.Forms.ListBox();
            this.lblEdgeAllowedSites = new System.Windows.Forms.Label();
            this.txtEdgeSiteURL = new System.Windows.Forms.TextBox();
            this.lblEdgeSite = new System.Windows.Forms.Label();
            this.tabEdgeSwitches = new System.Windows.Forms.TabPage();
            this.txtEdgeSwitches = new System.Windows.Forms.TextBox();
            this.lnkSwitchesPage = new System.Windows.Forms.LinkLabel();
            this.lblSwitchesHelp = new System.Windows.Forms.Label();
            this.tabBackgroundApps = new System.Windows.Forms.TabPage();
            this.pnlBATest = new System.Windows.Forms.Panel();
            this.chkBAEnable = new System.Windows.Forms.CheckBox();
            this.btnBAEdit = new System.Windows.Forms.Button();
            this.btnBARemove = new System.Windows.Forms.Button();
            this.btnBAAdd = new System.Windows.Forms.Button();
            this.btnBAFindPath = new System.Windows.Forms.Button();
            this.txtBAStartIn = new System.Windows.Forms.TextBox();
            this.txtBAArguments = new System.Windows.Forms.TextBox();
            this.txtBAPath = new System.Windows.Forms.TextBox();
            this.lblBAStartInPath = new System.Windows.Forms.Label();
            this.lblBAArguments = new System.Windows.Forms.Label();
            this.lblBAPath = new System.Windows.Forms.Label();
            this.lstBckgrndApps = new System.Windows.Forms.ListView();
            this.hdrBAPath = new System.Windows.Forms.ColumnHeader();
            this.hdrBAArguments = new System.Windows.Forms.ColumnHeader();
            this.hdrBAStartIn = new System.Windows.Forms.ColumnHeader();
            this.tabMainAbout = new System.Windows.Forms.TabPage();
            this.tabHelp = new System.Windows.Forms.TabControl();
            this.tabAbout = new System.Windows.Forms.TabPage();
            this.lblBrowserVer = new System.Windows.Forms.Label();
            this.lnkSupportForum = new System.Windows.Forms.LinkLabel();
            this.picAlnenixLogo = new System.Windows.Forms.PictureBox();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.lblLicensedToInfo = new System.Windows.Forms.Label();
            this.btnLogoff = new System.Windows.Forms.Button();
            this.lblLicensedTo = new System.Windows.Forms.Label();
            this.lblAbout = new System.Windows.Forms.Label();
            this.lblBuildLabel = new System.Windows.Forms.Label();
            this.lblTradeMark = new System.Windows.Forms.Label();
            this.txtMachineID = new System.Windows.Forms.TextBox();
            this.txtAboutCopy2 = new System.Windows.Forms.Label();
            this.lblMachineID = new System.Windows.Forms.Label();
            this.lblSerialNolbl = new System.Windows.Forms.Label();
            this.txtSupportMode = new System.Windows.Forms.Label();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.lblAboutVer = new System.Windows.Forms.Label();
            this.lblBuild = new System.Windows.Forms.Label();
            this.tabExpImp = new System.Windows.Forms.TabPage();
            this.btnImpSettings = new System.Windows.Forms.Button();
            this.btnExpSettings = new System.Windows.Forms.Button();
            this.txtExpImp = new System.Windows.Forms.TextBox();
            this.tabDeactivate = new System.Windows.Forms.TabPage();
            this.txtDeactivateLabel = new System.Windows.Forms.TextBox();
            this.btnDeactivate = new System.Windows.Forms.Button();
            this.tabRemoteManage = new System.Windows.Forms.TabPage();
            this.txtRmtMngStatus = new System.Windows.Forms.TextBox();
            this.lblRmtMng = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnRegisterSvc = new System.Windows.Forms.Button();
            this.saveDialogExportSettings = new System.Windows.Forms.SaveFileDialog();
            this.openDialogImportSettings = new System.Windows.Forms.OpenFileDialog();
            this.tmrCommandFetcher = new System.Windows.Forms.Timer(this.components);
            this.tmrWindowClassFetcher = new System.Windows.Forms.Timer(this.components);
            this.tmrDisablePassword = new System.Windows.Forms.Timer(this.components);
            this.tabCtrlMain.SuspendLayout();
            this.tabPassword.SuspendLayout();
            this.grpTests.SuspendLayout();
            this.tabMasterApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noUpDwnDelay)).BeginInit();
            this.tabSysLockdown.SuspendLayout();
            this.grpDefaultBrowser.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabLocalLevel.SuspendLayout();
            this.tabMachineLevel.SuspendLayout();
            this.tabLogoffRestart.SuspendLayout();
            this.grpRestart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInactiveInterval)).BeginInit();
            this.grpLogOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInactiveIntLogOff)).BeginInit();
            this.grpAppConfig.SuspendLayout();
            this.tabCrmLockdown.SuspendLayout();
            this.tabCtrlCrmOptions.SuspendLayout();
            this.tabCrmBrowse.SuspendLayout();
            this.tabCrmLayout.SuspendLayout();
            this.tabCrmReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCrmResetDelay)).BeginInit();
            this.tabCrmAllowedSites.SuspendLayout();
            this.tabChromeSwitches.SuspendLayout();
            this.tabEdgeLockdown.SuspendLayout();
            this.tabEdgeLockdownTabs.SuspendLayout();
            this.tabEdgeGeneral.SuspendLayout();
            this.tabEdgeLayout.SuspendLayout();
            this.tabEdgeReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEdgeResetDelay)).BeginInit();
            this.tabEdgeAllowedSites.SuspendLayout();
            this.tabEdgeSwitches.SuspendLayout();
            this.tabBackgroundApps.SuspendLayout();
            this.tabMainAbout.SuspendLayout();
            this.tabHelp.SuspendLayout();
            this.tabAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlnenixLogo)).BeginInit();
            this.tabExpImp.SuspendLayout();
            this.tabDeactivate.SuspendLayout();
            this.tabRemoteManage.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSecureLockdown
            // 
            this.chkSecureLockdown.AutoSize = true;
            this.chkSecureLockdown.Enabled = false;
            this.chkSecureLockdown.Location = new System.Drawing.Point(92, 206);
            this.chkSecureLockdown.Name = "chkSecureLockdown";
            this.chkSecureLockdown.Size = new System.Drawing.Size(149, 17);
            this.chkSecureLockdown.TabIndex = 2;
            this.chkSecureLockdown.Text = "Enable Secure Lockdown";
            this.chkSecureLockdown.UseVisualStyleBackColor = true;
            this.chkSecureLockdown.CheckStateChanged += new System.EventHandler(this.chkSecureLockdown_CheckStateChanged);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(69, 17);
            this.txtPassword.MaxLength = 40;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(247, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyUp);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(10, 20);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "Password";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnTry
            // 
            this.btnTry.Location = new System.Drawing.Point(322, 15);
            this.btnTry.Name = "btnTry";
            this.btnTry.Size = new System.Drawing.Size(75, 23);
            this.btnTry.TabIndex = 1;
            this.btnTry.Text = "Unlock";
            this.btnTry.UseVisualStyleBackColor = true;
            this.btnTry.Click += new System.EventHandler(this.btnTry_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(247, 202);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Controls.Add(this.tabPassword);
            this.tabCtrlMain.Controls.Add(this.tabMasterApp);
            this.tabCtrlMain.Controls.Add(this.tabSysLockdown);
            this.tabCtrlMain.Controls.Add(this.tabCrmLockdown);
            this.tabCtrlMain.Controls.Add(this.tabEdgeLockdown);
            this.tabCtrlMain.Controls.Add(this.tabBackgroundApps);
            this.tabCtrlMain.Controls.Add(this.tabMainAbout);
            this.tabCtrlMain.Location = new System.Drawing.Point(2, 2);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            this.tabCtrlMain.Size = new System.Drawing.Size(417, 194);
            this.tabCtrlMain.TabIndex = 5;
            // 
            // tabPassword
            // 
            this.tabPassword.Controls.Add(this.grpTests);
            this.tabPassword.Controls.Add(this.btnSetPassword);
            this.tabPassword.Controls.Add(this.lblPassword);
            this.tabPassword.Controls.Add(this.btnTry);
            this.tabPassword.Controls.Add(this.txtPassword);
            this.tabPassword.Location = new System.Drawing.Point(4, 22);
            this.tabPassword.Name = "tabPassword";
            this.tabPassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPassword.Size = new System.Drawing.Size(409, 168);
            this.tabPassword.TabIndex = 0;
            this.tabPassword.Text = "Password";
            this.tabPassword.UseVisualStyleBackColor = true;
            // 
            // grpTests
            // 
            this.grpTests.Controls.Add(this.lblTopWndHandle);
            this.grpTests.Controls.Add(this.lblTopWinHandle);
            this.grpTests.Controls.Add(this.lblTopWinTitle);
            this.grpTests.Controls.Add(this.lblClassUnderCursor);
            this.grpTests.Controls.Add(this.lblPrntClsNm);
            this.grpTests.Controls.Add(this.btnTest);
            this.grpTests.Controls.Add(this.lblTopWndTitle);
            this.grpTests.Controls.Add(this.lblParentClassName);
            this.grpTests.Controls.Add(this.lblParentClassNameUnderCursor);
            this.grpTests.Location = new System.Drawing.Point(3, 73);
            this.grpTests.Name = "grpTests";
            this.grpTests.Size = new System.Drawing.Size(394, 89);
            this.grpTests.TabIndex = 15;
            this.grpTests.TabStop = false;
            this.grpTests.Text = "Debug Tests";
            this.grpTests.Visible = false;
            // 
            // lblTopWndHandle
            // 
            this.lblTopWndHandle.AutoSize = true;
            this.lblTopWndHandle.Location = new System.Drawing.Point(104, 70);
            this.lblTopWndHandle.Name = "lblTopWndHandle";
            this.lblTopWndHandle.Size = new System.Drawing.Size(83, 13);
            this.lblTopWndHandle.TabIndex = 29;
            this.lblTopWndHandle.Text = "TopWndHandle";
            // 
            // lblTopWinHandle
            // 
            this.lblTopWinHandle.AutoSize = true;
            this.lblTopWinHandle.Location = new System.Drawing.Point(2, 70);
            this.lblTopWinHandle.Name = "lblTopWinHandle";
            this.lblTopWinHandle.Size = new System.Drawing.Size(88, 13);
            this.lblTopWinHandle.TabIndex = 28;
            this.lblTopWinHandle.Text = "Top Win Handle:";
            // 
            // lblTopWinTitle
            // 
            this.lblTopWinTitle.AutoSize = true;
            this.lblTopWinTitle.Location = new System.Drawing.Point(2, 55);
            this.lblTopWinTitle.Name = "lblTopWinTitle";
            this.lblTopWinTitle.Size = new System.Drawing.Size(105, 13);
            this.lblTopWinTitle.TabIndex = 27;
            this.lblTopWinTitle.Text = "Top Win Title Name:";
            // 
            // lblClassUnderCursor
            // 
            this.lblClassUnderCursor.AutoSize = true;
            this.lblClassUnderCursor.Location = new System.Drawing.Point(3, 32);
            this.lblClassUnderCursor.Name = "lblClassUnderCursor";
            this.lblClassUnderCursor.Size = new System.Drawing.Size(100, 13);
            this.lblClassUnderCursor.TabIndex = 26;
            this.lblClassUnderCursor.Text = "Class Under Cursor:";
            // 
            // lblPrntClsNm
            // 
            this.lblPrntClsNm.AutoSize = true;
            this.lblPrntClsNm.Location = new System.Drawing.Point(2, 15);
            this.lblPrntClsNm.Name = "lblPrntClsNm";
            this.lblPrntClsNm.Size = new System.Drawing.Size(105, 13);
            this.lblPrntClsNm.TabIndex = 25;
            this.lblPrntClsNm.Text = "Parent Classs Name:";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(313, 15);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.TabIndex = 24;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = false;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // lblTopWndTitle
            // 
            this.lblTopWndTitle.AutoSize = true;
            this.lblTopWndTitle.Location = new System.Drawing.Point(104, 55);
            this.lblTopWndTitle.Name = "lblTopWndTitle";
            this.lblTopWndTitle.Size = new System.Drawing.Size(69, 13);
            this.lblTopWndTitle.TabIndex = 19;
            this.lblTopWndTitle.Text = "TopWndTitle";
            // 
            // lblParentClassName
            // 
            this.lblParentClassName.AutoSize = true;
            this.lblParentClassName.Location = new System.Drawing.Point(104, 15);
            this.lblParentClassName.Name = "lblParentClassName";
            this.lblParentClassName.Size = new System.Drawing.Size(91, 13);
            this.lblParentClassName.TabIndex = 18;
            this.lblParentClassName.Text = "ParentClassName";
            // 
            // lblParentClassNameUnderCursor
            // 
            this.lblParentClassNameUnderCursor.AutoSize = true;
            this.lblParentClassNameUnderCursor.Location = new System.Drawing.Point(104, 32);
            this.lblParentClassNameUnderCursor.Name = "lblParentClassNameUnderCursor";
            this.lblParentClassNameUnderCursor.Size = new System.Drawing.Size(150, 13);
            this.lblParentClassNameUnderCursor.TabIndex = 17;
            this.lblParentClassNameUnderCursor.Text = "ParentClassNameUnderCursor";
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new System.Drawing.Point(322, 44);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new System.Drawing.Size(75, 23);
            this.btnSetPassword.TabIndex = 12;
            this.btnSetPassword.Text = "Set";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Visible = false;
            this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
            // 
            // tabMasterApp
            // 
            this.tabMasterApp.Controls.Add(this.btnClearProcName);
            this.tabMasterApp.Controls.Add(this.btnFindProcName);
            this.tabMasterApp.Controls.Add(this.lblProcessName);
            this.tabMasterApp.Controls.Add(this.txtProcessName);
            this.tabMasterApp.Controls.Add(this.lblDelaySec);
            this.tabMasterApp.Controls.Add(this.lblDelay);
            this.tabMasterApp.Controls.Add(this.noUpDwnDelay);
            this.tabMasterApp.Controls.Add(this.lblWorkingDir);
            this.tabMasterApp.Controls.Add(this.txtWorkingDir);
            this.tabMasterApp.Controls.Add(this.chkKeepMaximized);
            this.tabMasterApp.Controls.Add(this.btnTestMasterApp);
            this.tabMasterApp.Controls.Add(this.txtArguments);
            this.tabMasterApp.Controls.Add(this.lblArguments);
            this.tabMasterApp.Controls.Add(this.lblPath);
            this.tabMasterApp.Controls.Add(this.txtPath);
            this.tabMasterApp.Controls.Add(this.btnFindPath);
            this.tabMasterApp.Controls.Add(this.chkKeepRunning);
            this.tabMasterApp.Controls.Add(this.chkRunOnStartup);
            this.tabMasterApp.Location = new System.Drawing.Point(4, 22);
            this.tabMasterApp.Name = "tabMasterApp";
            this.tabMasterApp.Padding = new System.Windows.Forms.Padding(3);
            this.tabMasterApp.Size = new System.Drawing.Size(409, 168);
            this.tabMasterApp.TabIndex = 1;
            this.tabMasterApp.Text = "Master Application";
            this.tabMasterApp.UseVisualStyleBackColor = true;
            // 
            // btnClearProcName
            // 
            this.btnClearProcName.Enabled = false;
            this.btnClearProcName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearProcName.ForeColor = System.Drawing.Color.DarkRed;
            this.btnClearProcName.Location = new System.Drawing.Point(358, 37);
            this.btnClearProcName.Name = "btnClearProcName";
            this.btnClearProcName.Size = new System.Drawing.Size(20, 23);
            this.btnClearProcName.TabIndex = 18;
            this.btnClearProcName.Text = "X";
            this.btnClearProcName.UseVisualStyleBackColor = true;
            this.btnClearProcName.Click += new System.EventHandler(this.btnClearProcName_Click);
            // 
            // btnFindProcName
            // 
            this.btnFindProcName.Location = new System.Drawing.Point(322, 37);
            this.btnFindProcName.Name = "btnFindProcName";
            this.btnFindProcName.Size = new System.Drawing.Size(30, 23);
            this.btnFindProcName.TabIndex = 17;
            this.btnFindProcName.Text = "...";
            this.btnFindProcName.UseVisualStyleBackColor = true;
            this.btnFindProcName.Click += new System.EventHandler(this.btnFindProcName_Click);
            // 
            // lblProcessName
            // 
            this.lblProcessName.AutoSize = true;
            this.lblProcessName.Location = new System.Drawing.Point(11, 42);
            this.lblProcessName.Name = "lblProcessName";
            this.lblProcessName.Size = new System.Drawing.Size(76, 13);
            this.lblProcessName.TabIndex = 15;
            this.lblProcessName.Text = "Process Name";
            // 
            // txtProcessName
            // 
            this.txtProcessName.Location = new System.Drawing.Point(93, 39);
            this.txtProcessName.Name = "txtProcessName";
            this.txtProcessName.ReadOnly = true;
            this.txtProcessName.Size = new System.Drawing.Size(223, 20);
            this.txtProcessName.TabIndex = 15;
            this.txtProcessName.TextChanged += new System.EventHandler(this.txtProcessName_TextChanged);
            this.txtProcessName.Leave += new System.EventHandler(this.txtProcessName_Leave);
            // 
            // lblDelaySec
            // 
            this.lblDelaySec.AutoSize = true;
            this.lblDelaySec.Location = new System.Drawing.Point(136, 119);
            this.lblDelaySec.Name = "lblDelaySec";
            this.lblDelaySec.Size = new System.Drawing.Size(24, 13);
            this.lblDelaySec.TabIndex = 13;
            this.lblDelaySec.Text = "sec";
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(11, 119);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(59, 13);
            this.lblDelay.TabIndex = 12;
            this.lblDelay.Text = "Start Delay";
            // 
            // noUpDwnDelay
            // 
            this.noUpDwnDelay.Location = new System.Drawing.Point(93, 117);
            this.noUpDwnDelay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.noUpDwnDelay.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.noUpDwnDelay.Name = "noUpDwnDelay";
            this.noUpDwnDelay.Size = new System.Drawing.Size(40, 20);
            this.noUpDwnDelay.TabIndex = 30;
            this.noUpDwnDelay.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.noUpDwnDelay.ValueChanged += new System.EventHandler(this.noUpDwnDelay_ValueChanged);
            // 
            // lblWorkingDir
            // 
            this.lblWorkingDir.AutoSize = true;
            this.lblWorkingDir.Location = new System.Drawing.Point(11, 94);
            this.lblWorkingDir.Name = "lblWorkingDir";
            this.lblWorkingDir.Size = new System.Drawing.Size(40, 13);
            this.lblWorkingDir.TabIndex = 10;
            this.lblWorkingDir.Text = "Start in";
            // 
            // txtWorkingDir
            // 
            this.txtWorkingDir.Location = new System.Drawing.Point(93, 91);
            this.txtWorkingDir.Name = "txtWorkingDir";
            this.txtWorkingDir.Size = new System.Drawing.Size(223, 20);
            this.txtWorkingDir.TabIndex = 25;
            this.txtWorkingDir.TextChanged += new System.EventHandler(this.txtWorkingDir_TextChanged);
            // 
            // chkKeepMaximized
            // 
            this.chkKeepMaximized.AutoSize = true;
            this.chkKeepMaximized.Location = new System.Drawing.Point(203, 142);
            this.chkKeepMaximized.Name = "chkKeepMaximized";
            this.chkKeepMaximized.Size = new System.Drawing.Size(103, 17);
            this.chkKeepMaximized.TabIndex = 40;
            this.chkKeepMaximized.Text = "Keep Maximized";
            this.chkKeepMaximized.UseVisualStyleBackColor = true;
            this.chkKeepMaximized.CheckStateChanged += new System.EventHandler(this.chkKeepMaximized_CheckStateChanged);
            // 
            // btnTestMasterApp
            // 
            this.btnTestMasterApp.Location = new System.Drawing.Point(322, 138);
            this.btnTestMasterApp.Name = "btnTestMasterApp";
            this.btnTestMasterApp.Size = new System.Drawing.Size(75, 23);
            this.btnTestMasterApp.TabIndex = 45;
            this.btnTestMasterApp.Text = "Test";
            this.btnTestMasterApp.UseVisualStyleBackColor = true;
            this.btnTestMasterApp.Click += new System.EventHandler(this.btnTestMasterApp_Click);
            // 
            // txtArguments
            // 
            this.txtArguments.Location = new System.Drawing.Point(93, 65);
            this.txtArguments.Name = "txtArguments";
            this.txtArguments.Size = new System.Drawing.Size(223, 20);
            this.txtArguments.TabIndex = 20;
            this.txtArguments.TextChanged += new System.EventHandler(this.txtArguments_TextChanged);
            // 
            // lblArguments
            // 
            this.lblArguments.AutoSize = true;
            this.lblArguments.Location = new System.Drawing.Point(11, 68);
            this.lblArguments.Name = "lblArguments";
            this.lblArguments.Size = new System.Drawing.Size(57, 13);
            this.lblArguments.TabIndex = 5;
            this.lblArguments.Text = "Arguments";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(11, 16);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(59, 13);
            this.lblPath.TabIndex = 4;
            this.lblPath.Text = "Application";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(93, 13);
            this.txtPath.Name = "txtPath";
            this.txtPath.ReadOnly = true;
            this.txtPath.Size = new System.Drawing.Size(223, 20);
            this.txtPath.TabIndex = 5;
            this.txtPath.TextChanged += new System.EventHandler(this.txtPath_TextChanged);
            // 
            // btnFindPath
            // 
            this.btnFindPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnFindPath.Location = new System.Drawing.Point(322, 11);
            this.btnFindPath.Name = "btnFindPath";
            this.btnFindPath.Size = new System.Drawing.Size(30, 23);
            this.btnFindPath.TabIndex = 10;
            this.btnFindPath.Text = "...";
            this.btnFindPath.UseVisualStyleBackColor = true;
            this.btnFindPath.Click += new System.EventHandler(this.btnFindPath_Click);
            // 
            // chkKeepRunning
            // 
            this.chkKeepRunning.AutoSize = true;
            this.chkKeepRunning.Checked = true;
            this.chkKeepRunning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKeepRunning.Location = new System.Drawing.Point(93, 142);
            this.chkKeepRunning.Name = "chkKeepRunning";
            this.chkKeepRunning.Size = new System.Drawing.Size(94, 17);
            this.chkKeepRunning.TabIndex = 35;
            this.chkKeepRunning.Text = "Keep Running";
            this.chkKeepRunning.UseVisualStyleBackColor = true;
            this.chkKeepRunning.CheckStateChanged += new System.EventHandler(this.chkKeepRunning_CheckStateChanged);
            // 
            // chkRunOnStartup
            // 
            this.chkRunOnStartup.AutoSize = true;
            this.chkRunOnStartup.Checked = true;
            this.chkRunOnStartup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRunOnStartup.Location = new System.Drawing.Point(203, 118);
            this.chkRunOnStartup.Name = "chkRunOnStartup";
            this.chkRunOnStartup.Size = new System.Drawing.Size(98, 17);
            this.chkRunOnStartup.TabIndex = 5;
            this.chkRunOnStartup.Text = "Run on Startup";
            this.chkRunOnStartup.UseVisualStyleBackColor = true;
            this.chkRunOnStartup.Visible = false;
            this.chkRunOnStartup.CheckStateChanged += new System.EventHandler(this.chkRunOnStartup_CheckStateChanged);
            // 
            // tabSysLockdown
            // 
            this.tabSysLockdown.Controls.Add(this.grpDefaultBrowser);
            this.tabSysLockdown.Controls.Add(this.tabControl1);
            this.tabSysLockdown.Controls.Add(this.grpAppConfig);
            this.tabSysLockdown.Location = new System.Drawing.Point(4, 22);
            this.tabSysLockdown.Name = "tabSysLockdown";
            this.tabSysLockdown.Padding = new System.Windows.Forms.Padding(3);
            this.tabSysLockdown.Size = new System.Drawing.Size(409, 168);
            this.tabSysLockdown.TabIndex = 4;
            this.tabSysLockdown.Text = "System Lockdown";
            this.tabSysLockdown.UseVisualStyleBackColor = true;
            // 
            // grpDefaultBrowser
            // 
            this.grpDefaultBrowser.Controls.Add(this.chkEdge);
            this.grpDefaultBrowser.Controls.Add(this.chkChrome);
            this.grpDefaultBrowser.Location = new System.Drawing.Point(268, 11);
            this.grpDefaultBrowser.Name = "grpDefaultBrowser";
            this.grpDefaultBrowser.Size = new System.Drawing.Size(133, 60);
            this.grpDefaultBrowser.TabIndex = 30;
            this.grpDefaultBrowser.TabStop = false;
            this.grpDefaultBrowser.Text = "Browser";
            this.grpDefaultBrowser.Visible = false;
            // 
            // chkEdge
            // 
            this.chkEdge.AutoSize = true;
            this.chkEdge.Location = new System.Drawing.Point(6, 38);
            this.chkEdge.Margin = new System.Windows.Forms.Padding(2);
            this.chkEdge.Name = "chkEdge";
            this.chkEdge.Size = new System.Drawing.Size(97, 17);
            this.chkEdge.TabIndex = 3;
            this.chkEdge.Text = "Microsoft Edge";
            this.chkEdge.UseVisualStyleBackColor = true;
            this.chkEdge.CheckStateChanged += new System.EventHandler(this.chkEdge_CheckStateChanged);
            // 
            // chkChrome
            // 
            this.chkChrome.AutoSize = true;
            this.chkChrome.Location = new System.Drawing.Point(6, 16);
            this.chkChrome.Margin = new System.Windows.Forms.Padding(2);
            this.chkChrome.Name = "chkChrome";
            this.chkChrome.Size = new System.Drawing.Size(99, 17);
            this.chkChrome.TabIndex = 2;
            this.chkChrome.Text = "Google Chrome";
            this.chkChrome.UseVisualStyleBackColor = true;
            this.chkChrome.CheckStateChanged += new System.EventHandler(this.chkChrome_CheckStateChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLocalLevel);
            this.tabControl1.Controls.Add(this.tabMachineLevel);
            this.tabControl1.Controls.Add(this.tabLogoffRestart);
            this.tabControl1.Location = new System.Drawing.Point(3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(259, 159);
            this.tabControl1.TabIndex = 15;
            // 
            // tabLocalLevel
            // 
            this.tabLocalLevel.Controls.Add(this.chkNoWin10Shell);
            this.tabLocalLevel.Controls.Add(this.chkNoNetworkShares);
            this.tabLocalLevel.Controls.Add(this.chkNoActionCenter);
            this.tabLocalLevel.Controls.Add(this.btnSpecialKeys);
            this.tabLocalLevel.Controls.Add(this.chkNoLogoff);
            this.tabLocalLevel.Controls.Add(this.chkNoTaskbar);
            this.tabLocalLevel.Controls.Add(this.chkNoAutoPlay);
            this.tabLocalLevel.Controls.Add(this.chkNoDesktopIcons);
            this.tabLocalLevel.Controls.Add(this.chkNoDesktop);
            this.tabLocalLevel.Controls.Add(this.chkNoLocalFileAccess);
            this.tabLocalLevel.Controls.Add(this.chkNoFuncKeys);
            this.tabLocalLevel.Location = new System.Drawing.Point(4, 22);
            this.tabLocalLevel.Name = "tabLocalLevel";
            this.tabLocalLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabLocalLevel.Size = new System.Drawing.Size(251, 133);
            this.tabLocalLevel.TabIndex = 0;
            this.tabLocalLevel.Text = "Local Level";
            this.tabLocalLevel.UseVisualStyleBackColor = true;
            // 
            // chkNoWin10Shell
            // 
            this.chkNoWin10Shell.AutoSize = true;
            this.chkNoWin10Shell.Location = new System.Drawing.Point(133, 82);
            this.chkNoWin10Shell.Name = "chkNoWin10Shell";
            this.chkNoWin10Shell.Size = new System.Drawing.Size(103, 17);
            this.chkNoWin10Shell.TabIndex = 42;
            this.chkNoWin10Shell.Text = "No Win 10 Shell";
            this.chkNoWin10Shell.UseVisualStyleBackColor = true;
            this.chkNoWin10Shell.Visible = false;
            this.chkNoWin10Shell.CheckedChanged += new System.EventHandler(this.chkNoWin10Shell_CheckedChanged);
            // 
            // chkNoNetworkShares
            // 
            this.chkNoNetworkShares.AutoSize = true;
            this.chkNoNetworkShares.Checked = true;
            this.chkNoNetworkShares.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoNetworkShares.Location = new System.Drawing.Point(133, 105);
            this.chkNoNetworkShares.Name = "chkNoNetworkShares";
            this.chkNoNetworkShares.Size = new System.Drawing.Size(119, 17);
            this.chkNoNetworkShares.TabIndex = 41;
            this.chkNoNetworkShares.Text = "No Network Shares";
            this.chkNoNetworkShares.UseVisualStyleBackColor = true;
            this.chkNoNetworkShares.CheckedChanged += new System.EventHandler(this.chkNoNetworkShares_CheckedChanged);
            // 
            // chkNoActionCenter
            // 
            this.chkNoActionCenter.AutoSize = true;
            this.chkNoActionCenter.Checked = true;
            this.chkNoActionCenter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoActionCenter.Location = new System.Drawing.Point(133, 14);
            this.chkNoActionCenter.Name = "chkNoActionCenter";
            this.chkNoActionCenter.Size = new System.Drawing.Size(107, 17);
            this.chkNoActionCenter.TabIndex = 33;
            this.chkNoActionCenter.Text = "No Action Center";
            this.chkNoActionCenter.UseVisualStyleBackColor = true;
            this.chkNoActionCenter.CheckStateChanged += new System.EventHandler(this.chkNoActionCenter_CheckStateChanged);
            // 
            // btnSpecialKeys
            // 
            this.btnSpecialKeys.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSpecialKeys.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)), true);
            this.btnSpecialKeys.Location = new System.Drawing.Point(106, 79);
            this.btnSpecialKeys.Name = "btnSpecialKeys";
            this.btnSpecialKeys.Size = new System.Drawing.Size(20, 20);
            this.btnSpecialKeys.TabIndex = 25;
            this.btnSpecialKeys.Text = "...";
            this.btnSpecialKeys.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSpecialKeys.UseVisualStyleBackColor = true;
            this.btnSpecialKeys.Click += new System.EventHandler(this.btnSpecialKeys_Click);
            // 
            // chkNoLogoff
            // 
            this.chkNoLogoff.AutoSize = true;
            this.chkNoLogoff.Checked = true;
            this.chkNoLogoff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoLogoff.Location = new System.Drawing.Point(6, 14);
            this.chkNoLogoff.Name = "chkNoLogoff";
            this.chkNoLogoff.Size = new System.Drawing.Size(73, 17);
            this.chkNoLogoff.TabIndex = 5;
            this.chkNoLogoff.Text = "No Logoff";
            this.chkNoLogoff.UseVisualStyleBackColor = true;
            this.chkNoLogoff.CheckStateChanged += new System.EventHandler(this.chkNoLogoff_CheckStateChanged);
            // 
            // chkNoTaskbar
            // 
            this.chkNoTaskbar.AutoSize = true;
            this.chkNoTaskbar.Checked = true;
            this.chkNoTaskbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoTaskbar.Location = new System.Drawing.Point(133, 59);
            this.chkNoTaskbar.Name = "chkNoTaskbar";
            this.chkNoTaskbar.Size = new System.Drawing.Size(85, 17);
            this.chkNoTaskbar.TabIndex = 40;
            this.chkNoTaskbar.Text = "No Taskbar ";
            this.chkNoTaskbar.UseVisualStyleBackColor = true;
            this.chkNoTaskbar.Visible = false;
            this.chkNoTaskbar.CheckStateChanged += new System.EventHandler(this.chkNoTaskbar_CheckStateChanged);
            // 
            // chkNoAutoPlay
            // 
            this.chkNoAutoPlay.AutoSize = true;
            this.chkNoAutoPlay.Checked = true;
            this.chkNoAutoPlay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoAutoPlay.Location = new System.Drawing.Point(6, 59);
            this.chkNoAutoPlay.Name = "chkNoAutoPlay";
            this.chkNoAutoPlay.Size = new System.Drawing.Size(88, 17);
            this.chkNoAutoPlay.TabIndex = 15;
            this.chkNoAutoPlay.Text = "No Auto Play";
            this.chkNoAutoPlay.UseVisualStyleBackColor = true;
            this.chkNoAutoPlay.CheckedChanged += new System.EventHandler(this.chkNoAutoPlay_CheckedChanged);
            // 
            // chkNoDesktopIcons
            // 
            this.chkNoDesktopIcons.AutoSize = true;
            this.chkNoDesktopIcons.Checked = true;
            this.chkNoDesktopIcons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoDesktopIcons.Location = new System.Drawing.Point(133, 36);
            this.chkNoDesktopIcons.Name = "chkNoDesktopIcons";
            this.chkNoDesktopIcons.Size = new System.Drawing.Size(112, 17);
            this.chkNoDesktopIcons.TabIndex = 35;
            this.chkNoDesktopIcons.Text = "No Desktop Icons";
            this.chkNoDesktopIcons.UseVisualStyleBackColor = true;
            this.chkNoDesktopIcons.Visible = false;
            this.chkNoDesktopIcons.CheckStateChanged += new System.EventHandler(this.chkNoDesktopIcons_CheckStateChanged);
            // 
            // chkNoDesktop
            // 
            this.chkNoDesktop.AutoSize = true;
            this.chkNoDesktop.Location = new System.Drawing.Point(6, 105);
            this.chkNoDesktop.Name = "chkNoDesktop";
            this.chkNoDesktop.Size = new System.Drawing.Size(83, 17);
            this.chkNoDesktop.TabIndex = 30;
            this.chkNoDesktop.Text = "No Desktop";
            this.chkNoDesktop.UseVisualStyleBackColor = true;
            this.chkNoDesktop.CheckStateChanged += new System.EventHandler(this.chkNoDesktop_CheckStateChanged);
            // 
            // chkNoLocalFileAccess
            // 
            this.chkNoLocalFileAccess.AutoSize = true;
            this.chkNoLocalFileAccess.Checked = true;
            this.chkNoLocalFileAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoLocalFileAccess.Location = new System.Drawing.Point(6, 36);
            this.chkNoLocalFileAccess.Name = "chkNoLocalFileAccess";
            this.chkNoLocalFileAccess.Size = new System.Drawing.Size(102, 17);
            this.chkNoLocalFileAccess.TabIndex = 10;
            this.chkNoLocalFileAccess.Text = "No Local Drives";
            this.chkNoLocalFileAccess.UseVisualStyleBackColor = true;
            this.chkNoLocalFileAccess.CheckedChanged += new System.EventHandler(this.chkNoLocalFileAccess_CheckedChanged);
            // 
            // chkNoFuncKeys
            // 
            this.chkNoFuncKeys.AutoSize = true;
            this.chkNoFuncKeys.Checked = true;
            this.chkNoFuncKeys.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoFuncKeys.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoFuncKeys.Location = new System.Drawing.Point(6, 82);
            this.chkNoFuncKeys.Name = "chkNoFuncKeys";
            this.chkNoFuncKeys.Size = new System.Drawing.Size(103, 17);
            this.chkNoFuncKeys.TabIndex = 20;
            this.chkNoFuncKeys.Text = "No System Keys";
            this.chkNoFuncKeys.UseVisualStyleBackColor = true;
            this.chkNoFuncKeys.CheckStateChanged += new System.EventHandler(this.chkNoFuncKeys_CheckStateChanged);
            // 
            // tabMachineLevel
            // 
            this.tabMachineLevel.Controls.Add(this.chkNoWinUpdates);
            this.tabMachineLevel.Controls.Add(this.chkNoNetworkUI);
            this.tabMachineLevel.Controls.Add(this.chkNoLibraries);
            this.tabMachineLevel.Controls.Add(this.chkNoCtrlAltDel);
            this.tabMachineLevel.Controls.Add(this.chkNoNewUSB);
            this.tabMachineLevel.Controls.Add(this.chkNoUSBDrives);
            this.tabMachineLevel.Controls.Add(this.chkNoFastUserSwitching);
            this.tabMachineLevel.Controls.Add(this.chkNoAppInstall);
            this.tabMachineLevel.Controls.Add(this.chkNoSafeMode);
            this.tabMachineLevel.Controls.Add(this.chkLogoffShutdown);
            this.tabMachineLevel.Controls.Add(this.chkNoEaseOfAccess);
            this.tabMachineLevel.Controls.Add(this.chkNoHelpAndSupport);
            this.tabMachineLevel.Location = new System.Drawing.Point(4, 22);
            this.tabMachineLevel.Name = "tabMachineLevel";
            this.tabMachineLevel.Padding = new System.Windows.Forms.Padding(3);
            this.tabMachineLevel.Size = new System.Drawing.Size(251, 133);
            this.tabMachineLevel.TabIndex = 1;
            this.tabMachineLevel.Text = "Machine Level";
            this.tabMachineLevel.UseVisualStyleBackColor = true;
            // 
            // chkNoWinUpdates
            // 
            this.chkNoWinUpdates.AutoSize = true;
            this.chkNoWinUpdates.Location = new System.Drawing.Point(123, 113);
            this.chkNoWinUpdates.Name = "chkNoWinUpdates";
            this.chkNoWinUpdates.Size = new System.Drawing.Size(130, 17);
            this.chkNoWinUpdates.TabIndex = 24;
            this.chkNoWinUpdates.Text = "No Windows Updates";
            this.chkNoWinUpdates.UseVisualStyleBackColor = true;
            this.chkNoWinUpdates.CheckedChanged += new System.EventHandler(this.chkNoWinUpdates_CheckedChanged);
            // 
            // chkNoNetworkUI
            // 
            this.chkNoNetworkUI.AutoSize = true;
            this.chkNoNetworkUI.Location = new System.Drawing.Point(123, 70);
            this.chkNoNetworkUI.Name = "chkNoNetworkUI";
            this.chkNoNetworkUI.Size = new System.Drawing.Size(97, 17);
            this.chkNoNetworkUI.TabIndex = 22;
            this.chkNoNetworkUI.Text = "No Network UI";
            this.chkNoNetworkUI.UseVisualStyleBackColor = true;
            this.chkNoNetworkUI.Visible = false;
            this.chkNoNetworkUI.CheckedChanged += new System.EventHandler(this.chkNoNetworkUI_CheckedChanged);
            // 
            // chkNoLibraries
            // 
            this.chkNoLibraries.AutoSize = true;
            this.chkNoLibraries.Location = new System.Drawing.Point(123, 47);
            this.chkNoLibraries.Name = "chkNoLibraries";
            this.chkNoLibraries.Size = new System.Drawing.Size(112, 17);
            this.chkNoLibraries.TabIndex = 21;
            this.chkNoLibraries.Text = "No Library Access";
            this.chkNoLibraries.UseVisualStyleBackColor = true;
            this.chkNoLibraries.CheckedChanged += new System.EventHandler(this.chkNoLibraries_CheckedChanged);
            // 
            // chkNoCtrlAltDel
            // 
            this.chkNoCtrlAltDel.AutoSize = true;
            this.chkNoCtrlAltDel.Location = new System.Drawing.Point(6, 113);
            this.chkNoCtrlAltDel.Name = "chkNoCtrlAltDel";
            this.chkNoCtrlAltDel.Size = new System.Drawing.Size(98, 17);
            this.chkNoCtrlAltDel.TabIndex = 18;
            this.chkNoCtrlAltDel.Text = "No Ctrl+Alt+Del";
            this.chkNoCtrlAltDel.UseVisualStyleBackColor = true;
            this.chkNoCtrlAltDel.CheckStateChanged += new System.EventHandler(this.chkNoCtrlAltDel_CheckStateChanged);
            // 
            // chkNoNewUSB
            // 
            this.chkNoNewUSB.AutoSize = true;
            this.chkNoNewUSB.Location = new System.Drawing.Point(123, 25);
            this.chkNoNewUSB.Name = "chkNoNewUSB";
            this.chkNoNewUSB.Size = new System.Drawing.Size(132, 17);
            this.chkNoNewUSB.TabIndex = 20;
            this.chkNoNewUSB.Text = "No New USB Devices";
            this.chkNoNewUSB.UseVisualStyleBackColor = true;
            this.chkNoNewUSB.CheckedChanged += new System.EventHandler(this.chkNoNewUSB_CheckedChanged);
            // 
            // chkNoUSBDrives
            // 
            this.chkNoUSBDrives.AutoSize = true;
            this.chkNoUSBDrives.Checked = true;
            this.chkNoUSBDrives.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoUSBDrives.Location = new System.Drawing.Point(123, 5);
            this.chkNoUSBDrives.Name = "chkNoUSBDrives";
            this.chkNoUSBDrives.Size = new System.Drawing.Size(122, 17);
            this.chkNoUSBDrives.TabIndex = 19;
            this.chkNoUSBDrives.Text = "No Removable USB";
            this.chkNoUSBDrives.UseVisualStyleBackColor = true;
            this.chkNoUSBDrives.CheckedChanged += new System.EventHandler(this.chkNoUSBDrives_CheckedChanged);
            // 
            // chkNoFastUserSwitching
            // 
            this.chkNoFastUserSwitching.AutoSize = true;
            this.chkNoFastUserSwitching.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoFastUserSwitching.Location = new System.Drawing.Point(6, 5);
            this.chkNoFastUserSwitching.Name = "chkNoFastUserSwitching";
            this.chkNoFastUserSwitching.Size = new System.Drawing.Size(114, 17);
            this.chkNoFastUserSwitching.TabIndex = 13;
            this.chkNoFastUserSwitching.Text = "No User Switching";
            this.chkNoFastUserSwitching.UseVisualStyleBackColor = true;
            this.chkNoFastUserSwitching.CheckedChanged += new System.EventHandler(this.chkNoFastUserSwitching_CheckStateChanged);
            // 
            // chkNoAppInstall
            // 
            this.chkNoAppInstall.AutoSize = true;
            this.chkNoAppInstall.Checked = true;
            this.chkNoAppInstall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoAppInstall.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoAppInstall.Location = new System.Drawing.Point(6, 92);
            this.chkNoAppInstall.Name = "chkNoAppInstall";
            this.chkNoAppInstall.Size = new System.Drawing.Size(92, 17);
            this.chkNoAppInstall.TabIndex = 17;
            this.chkNoAppInstall.Text = "No App Install";
            this.chkNoAppInstall.UseVisualStyleBackColor = true;
            this.chkNoAppInstall.CheckedChanged += new System.EventHandler(this.chkNoAppInstall_CheckedChanged);
            // 
            // chkNoSafeMode
            // 
            this.chkNoSafeMode.AutoSize = true;
            this.chkNoSafeMode.Checked = true;
            this.chkNoSafeMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoSafeMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoSafeMode.Location = new System.Drawing.Point(123, 92);
            this.chkNoSafeMode.Name = "chkNoSafeMode";
            this.chkNoSafeMode.Size = new System.Drawing.Size(95, 17);
            this.chkNoSafeMode.TabIndex = 23;
            this.chkNoSafeMode.Text = "No Safe Mode";
            this.chkNoSafeMode.UseVisualStyleBackColor = true;
            this.chkNoSafeMode.CheckStateChanged += new System.EventHandler(this.chkNoSafeMode_CheckStateChanged);
            // 
            // chkLogoffShutdown
            // 
            this.chkLogoffShutdown.AutoSize = true;
            this.chkLogoffShutdown.Checked = true;
            this.chkLogoffShutdown.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogoffShutdown.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLogoffShutdown.Location = new System.Drawing.Point(6, 25);
            this.chkLogoffShutdown.Name = "chkLogoffShutdown";
            this.chkLogoffShutdown.Size = new System.Drawing.Size(91, 17);
            this.chkLogoffShutdown.TabIndex = 14;
            this.chkLogoffShutdown.Text = "No Shutdown";
            this.chkLogoffShutdown.UseVisualStyleBackColor = true;
            this.chkLogoffShutdown.CheckStateChanged += new System.EventHandler(this.chkLogoffShutdown_CheckStateChanged);
            // 
            // chkNoEaseOfAccess
            // 
            this.chkNoEaseOfAccess.AutoSize = true;
            this.chkNoEaseOfAccess.Checked = true;
            this.chkNoEaseOfAccess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoEaseOfAccess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoEaseOfAccess.Location = new System.Drawing.Point(6, 47);
            this.chkNoEaseOfAccess.Name = "chkNoEaseOfAccess";
            this.chkNoEaseOfAccess.Size = new System.Drawing.Size(117, 17);
            this.chkNoEaseOfAccess.TabIndex = 15;
            this.chkNoEaseOfAccess.Text = "No Ease of Access";
            this.chkNoEaseOfAccess.UseVisualStyleBackColor = true;
            this.chkNoEaseOfAccess.CheckStateChanged += new System.EventHandler(this.chkNoEaseOfAccess_CheckStateChanged);
            // 
            // chkNoHelpAndSupport
            // 
            this.chkNoHelpAndSupport.AutoSize = true;
            this.chkNoHelpAndSupport.Checked = true;
            this.chkNoHelpAndSupport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoHelpAndSupport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNoHelpAndSupport.Location = new System.Drawing.Point(6, 70);
            this.chkNoHelpAndSupport.Name = "chkNoHelpAndSupport";
            this.chkNoHelpAndSupport.Size = new System.Drawing.Size(114, 17);
            this.chkNoHelpAndSupport.TabIndex = 16;
            this.chkNoHelpAndSupport.Text = "No Help && Support";
            this.chkNoHelpAndSupport.UseVisualStyleBackColor = true;
            this.chkNoHelpAndSupport.CheckStateChanged += new System.EventHandler(this.chkNoHelpAndSupport_CheckStateChanged);
            // 
            // tabLogoffRestart
            // 
            this.tabLogoffRestart.Controls.Add(this.grpRestart);
            this.tabLogoffRestart.Controls.Add(this.grpLogOff);
            this.tabLogoffRestart.Location = new System.Drawing.Point(4, 22);
            this.tabLogoffRestart.Name = "tabLogoffRestart";
            this.tabLogoffRestart.Padding = new System.Windows.Forms.Padding(3);
            this.tabLogoffRestart.Size = new System.Drawing.Size(251, 133);
            this.tabLogoffRestart.TabIndex = 2;
            this.tabLogoffRestart.Text = "Log off / Restart";
            this.tabLogoffRestart.UseVisualStyleBackColor = true;
            // 
            // grpRestart
            // 
            this.grpRestart.Controls.Add(this.lblMin);
            this.grpRestart.Controls.Add(this.dtRestartSystemTime);
            this.grpRestart.Controls.Add(this.chkRestartTime);
            this.grpRestart.Controls.Add(this.chkRestartInterval);
            this.grpRestart.Controls.Add(this.numInactiveInterval);
            this.grpRestart.Location = new System.Drawing.Point(6, 57);
            this.grpRestart.Name = "grpRestart";
            this.grpRestart.Size = new System.Drawing.Size(239, 70);
            this.grpRestart.TabIndex = 49;
            this.grpRestart.TabStop = false;
            this.grpRestart.Text = "Restart System";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(141, 44);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(83, 13);
            this.lblMin.TabIndex = 46;
            this.lblMin.Text = "inactive minutes";
            // 
            // dtRestartSystemTime
            // 
            this.dtRestartSystemTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtRestartSystemTime.Location = new System.Drawing.Point(76, 19);
            this.dtRestartSystemTime.Name = "dtRestartSystemTime";
            this.dtRestartSystemTime.ShowUpDown = true;
            this.dtRestartSystemTime.Size = new System.Drawing.Size(75, 20);
            this.dtRestartSystemTime.TabIndex = 43;
            this.dtRestartSystemTime.ValueChanged += new System.EventHandler(this.dtRestartSystemTime_ValueChanged);
            // 
            // chkRestartTime
            // 
            this.chkRestartTime.AutoSize = true;
            this.chkRestartTime.Location = new System.Drawing.Point(6, 20);
            this.chkRestartTime.Name = "chkRestartTime";
            this.chkRestartTime.Size = new System.Drawing.Size(72, 17);
            this.chkRestartTime.TabIndex = 42;
            this.chkRestartTime.Text = "Restart at";
            this.chkRestartTime.UseVisualStyleBackColor = true;
            this.chkRestartTime.CheckedChanged += new System.EventHandler(this.chkRestartTime_CheckedChanged);
            // 
            // chkRestartInterval
            // 
            this.chkRestartInterval.AutoSize = true;
            this.chkRestartInterval.Location = new System.Drawing.Point(6, 43);
            this.chkRestartInterval.Name = "chkRestartInterval";
            this.chkRestartInterval.Size = new System.Drawing.Size(84, 17);
            this.chkRestartInterval.TabIndex = 45;
            this.chkRestartInterval.Text = "Restart after";
            this.chkRestartInterval.UseVisualStyleBackColor = true;
            this.chkRestartInterval.CheckedChanged += new System.EventHandler(this.chkRestartInterval_CheckedChanged);
            // 
            // numInactiveInterval
            // 
            this.numInactiveInterval.Location = new System.Drawing.Point(91, 42);
            this.numInactiveInterval.Maximum = new decimal(new int[] {
            1439,
            0,
            0,
            0});
            this.numInactiveInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numInactiveInterval.Name = "numInactiveInterval";
            this.numInactiveInterval.Size = new System.Drawing.Size(47, 20);
            this.numInactiveInterval.TabIndex = 44;
            this.numInactiveInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numInactiveInterval.ValueChanged += new System.EventHandler(this.numInactiveInterval_ValueChanged);
            // 
            // grpLogOff
            // 
            this.grpLogOff.Controls.Add(this.lblMinLogOff);
            this.grpLogOff.Controls.Add(this.numInactiveIntLogOff);
            this.grpLogOff.Controls.Add(this.chkLogOff);
            this.grpLogOff.Location = new System.Drawing.Point(6, 6);
            this.grpLogOff.Name = "grpLogOff";
            this.grpLogOff.Size = new System.Drawing.Size(239, 48);
            this.grpLogOff.TabIndex = 48;
            this.grpLogOff.TabStop = false;
            this.grpLogOff.Text = "Log off ";
            // 
            // lblMinLogOff
            // 
            this.lblMinLogOff.AutoSize = true;
            this.lblMinLogOff.Location = new System.Drawing.Point(141, 21);
            this.lblMinLogOff.Name = "lblMinLogOff";
            this.lblMinLogOff.Size = new System.Drawing.Size(83, 13);
            this.lblMinLogOff.TabIndex = 47;
            this.lblMinLogOff.Text = "inactive minutes";
            // 
            // numInactiveIntLogOff
            // 
            this.numInactiveIntLogOff.Enabled = false;
            this.numInactiveIntLogOff.Location = new System.Drawing.Point(91, 19);
            this.numInactiveIntLogOff.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInactiveIntLogOff.Name = "numInactiveIntLogOff";
            this.numInactiveIntLogOff.Size = new System.Drawing.Size(47, 20);
            this.numInactiveIntLogOff.TabIndex = 41;
            this.numInactiveIntLogOff.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numInactiveIntLogOff.ValueChanged += new System.EventHandler(this.numInactiveIntLogOff_ValueChanged);
            // 
            // chkLogOff
            // 
            this.chkLogOff.AutoSize = true;
            this.chkLogOff.Location = new System.Drawing.Point(6, 20);
            this.chkLogOff.Name = "chkLogOff";
            this.chkLogOff.Size = new System.Drawing.Size(83, 17);
            this.chkLogOff.TabIndex = 40;
            this.chkLogOff.Text = "Log off after";
            this.chkLogOff.UseVisualStyleBackColor = true;
            this.chkLogOff.CheckedChanged += new System.EventHandler(this.chkLogOff_CheckedChanged);
            // 
            // grpAppConfig
            // 
            this.grpAppConfig.Controls.Add(this.rbtnWinStart);
            this.grpAppConfig.Controls.Add(this.rbtnCircleDock);
            this.grpAppConfig.Controls.Add(this.rbtnModernUI);
            this.grpAppConfig.Controls.Add(this.btnConfigCircleDock);
            this.grpAppConfig.Location = new System.Drawing.Point(268, 72);
            this.grpAppConfig.Name = "grpAppConfig";
            this.grpAppConfig.Size = new System.Drawing.Size(133, 91);
            this.grpAppConfig.TabIndex = 19;
            this.grpAppConfig.TabStop = false;
            this.grpAppConfig.Text = "App Launcher";
            // 
            // rbtnWinStart
            // 
            this.rbtnWinStart.AutoSize = true;
            this.rbtnWinStart.Location = new System.Drawing.Point(6, 37);
            this.rbtnWinStart.Name = "rbtnWinStart";
            this.rbtnWinStart.Size = new System.Drawing.Size(99, 17);
            this.rbtnWinStart.TabIndex = 50;
            this.rbtnWinStart.TabStop = true;
            this.rbtnWinStart.Text = "Win Start Menu";
            this.rbtnWinStart.UseVisualStyleBackColor = true;
            this.rbtnWinStart.Visible = false;
            this.rbtnWinStart.CheckedChanged += new System.EventHandler(this.rbtnWinStart_CheckedChanged);
            // 
            // rbtnCircleDock
            // 
            this.rbtnCircleDock.AutoSize = true;
            this.rbtnCircleDock.Checked = true;
            this.rbtnCircleDock.Location = new System.Drawing.Point(6, 18);
            this.rbtnCircleDock.Name = "rbtnCircleDock";
            this.rbtnCircleDock.Size = new System.Drawing.Size(80, 17);
            this.rbtnCircleDock.TabIndex = 45;
            this.rbtnCircleDock.TabStop = true;
            this.rbtnCircleDock.Text = "Circle Dock";
            this.rbtnCircleDock.UseVisualStyleBackColor = true;
            this.rbtnCircleDock.CheckedChanged += new System.EventHandler(this.rbtnCircleDock_CheckedChanged);
            // 
            // rbtnModernUI
            // 
            this.rbtnModernUI.AutoSize = true;
            this.rbtnModernUI.Location = new System.Drawing.Point(6, 37);
            this.rbtnModernUI.Name = "rbtnModernUI";
            this.rbtnModernUI.Size = new System.Drawing.Size(121, 17);
            this.rbtnModernUI.TabIndex = 55;
            this.rbtnModernUI.Text = "Modern UI (Win 8.1)";
            this.rbtnModernUI.UseVisualStyleBackColor = true;
            this.rbtnModernUI.Visible = false;
            this.rbtnModernUI.CheckedChanged += new System.EventHandler(this.rbtnModernUI_CheckedChanged);
            // 
            // btnConfigCircleDock
            // 
            this.btnConfigCircleDock.Location = new System.Drawing.Point(6, 59);
            this.btnConfigCircleDock.Name = "btnConfigCircleDock";
            this.btnConfigCircleDock.Size = new System.Drawing.Size(121, 23);
            this.btnConfigCircleDock.TabIndex = 60;
            this.btnConfigCircleDock.Text = "Configure...";
            this.btnConfigCircleDock.UseVisualStyleBackColor = true;
            this.btnConfigCircleDock.Click += new System.EventHandler(this.btnConfigCircleDock_Click);
            // 
            // tabCrmLockdown
            // 
            this.tabCrmLockdown.Controls.Add(this.tabCtrlCrmOptions);
            this.tabCrmLockdown.Location = new System.Drawing.Point(4, 22);
            this.tabCrmLockdown.Name = "tabCrmLockdown";
            this.tabCrmLockdown.Size = new System.Drawing.Size(409, 168);
            this.tabCrmLockdown.TabIndex = 6;
            this.tabCrmLockdown.Text = "Chrome Lockdown";
            this.tabCrmLockdown.UseVisualStyleBackColor = true;
            // 
            // tabCtrlCrmOptions
            // 
            this.tabCtrlCrmOptions.Controls.Add(this.tabCrmBrowse);
            this.tabCtrlCrmOptions.Controls.Add(this.tabCrmLayout);
            this.tabCtrlCrmOptions.Controls.Add(this.tabCrmReset);
            this.tabCtrlCrmOptions.Controls.Add(this.tabCrmAllowedSites);
            this.tabCtrlCrmOptions.Controls.Add(this.tabChromeSwitches);
            this.tabCtrlCrmOptions.Location = new System.Drawing.Point(3, 4);
            this.tabCtrlCrmOptions.Name = "tabCtrlCrmOptions";
            this.tabCtrlCrmOptions.SelectedIndex = 0;
            this.tabCtrlCrmOptions.Size = new System.Drawing.Size(404, 163);
            this.tabCtrlCrmOptions.TabIndex = 0;
            // 
            // tabCrmBrowse
            // 
            this.tabCrmBrowse.Controls.Add(this.btnCrmStartupPages);
            this.tabCrmBrowse.Controls.Add(this.chkResetChrome);
            this.tabCrmBrowse.Controls.Add(this.chkNoChromeUpdates);
            this.tabCrmBrowse.Controls.Add(this.chkCrmIncognitoMode);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoHistory);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoAddressBarSearch);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoExtensions);
            this.tabCrmBrowse.Controls.Add(this.chkCrmDeleteCache);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoWebStore);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoChromeLogin);
            this.tabCrmBrowse.Controls.Add(this.chkCrmSafeBrowsing);
            this.tabCrmBrowse.Controls.Add(this.chkCrmIncognito);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoRightClick);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoAutoFill);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoDownloads);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoPrinting);
            this.tabCrmBrowse.Controls.Add(this.chkCrmNoOpenDialog);
            this.tabCrmBrowse.Location = new System.Drawing.Point(4, 22);
            this.tabCrmBrowse.Name = "tabCrmBrowse";
            this.tabCrmBrowse.Padding = new System.Windows.Forms.Padding(3);
            this.tabCrmBrowse.Size = new System.Drawing.Size(396, 137);
            this.tabCrmBrowse.TabIndex = 0;
            this.tabCrmBrowse.Text = "General Options";
            this.tabCrmBrowse.UseVisualStyleBackColor = true;
            // 
            // btnCrmStartupPages
            // 
            this.btnCrmStartupPages.Location = new System.Drawing.Point(268, 104);
            this.btnCrmStartupPages.Name = "btnCrmStartupPages";
            this.btnCrmStartupPages.Size = new System.Drawing.Size(93, 27);
            this.btnCrmStartupPages.TabIndex = 68;
            this.btnCrmStartupPages.Text = "Startup Pages...";
            this.btnCrmStartupPages.UseVisualStyleBackColor = true;
            this.btnCrmStartupPages.Visible = false;
            this.btnCrmStartupPages.Click += new System.EventHandler(this.btnCrmStartupPages_Click);
            // 
            // chkResetChrome
            // 
            this.chkResetChrome.AutoSize = true;
            this.chkResetChrome.Location = new System.Drawing.Point(269, 52);
            this.chkResetChrome.Name = "chkResetChrome";
            this.chkResetChrome.Size = new System.Drawing.Size(93, 17);
            this.chkResetChrome.TabIndex = 67;
            this.chkResetChrome.Text = "Reset Chrome";
            this.chkResetChrome.UseVisualStyleBackColor = true;
            this.chkResetChrome.CheckedChanged += new System.EventHandler(this.chkResetChrome_CheckedChanged);
            // 
            // chkNoChromeUpdates
            // 
            this.chkNoChromeUpdates.AutoSize = true;
            this.chkNoChromeUpdates.Location = new System.Drawing.Point(269, 75);
            this.chkNoChromeUpdates.Name = "chkNoChromeUpdates";
            this.chkNoChromeUpdates.Size = new System.Drawing.Size(122, 17);
            this.chkNoChromeUpdates.TabIndex = 66;
            this.chkNoChromeUpdates.Text = "No Chrome Updates";
            this.chkNoChromeUpdates.UseVisualStyleBackColor = true;
            this.chkNoChromeUpdates.CheckedChanged += new System.EventHandler(this.chkNoChromeUpdates_CheckedChanged);
            // 
            // chkCrmIncognitoMode
            // 
            this.chkCrmIncognitoMode.AutoSize = true;
            this.chkCrmIncognitoMode.Location = new System.Drawing.Point(132, 95);
            this.chkCrmIncognitoMode.Name = "chkCrmIncognitoMode";
            this.chkCrmIncognitoMode.Size = new System.Drawing.Size(100, 17);
            this.chkCrmIncognitoMode.TabIndex = 50;
            this.chkCrmIncognitoMode.Text = "Incognito Mode";
            this.chkCrmIncognitoMode.UseVisualStyleBackColor = true;
            this.chkCrmIncognitoMode.CheckedChanged += new System.EventHandler(this.chkCrmIncognitoMode_CheckedChanged);
            // 
            // chkCrmNoHistory
            // 
            this.chkCrmNoHistory.AutoSize = true;
            this.chkCrmNoHistory.Location = new System.Drawing.Point(269, 6);
            this.chkCrmNoHistory.Name = "chkCrmNoHistory";
            this.chkCrmNoHistory.Size = new System.Drawing.Size(75, 17);
            this.chkCrmNoHistory.TabIndex = 60;
            this.chkCrmNoHistory.Text = "No History";
            this.chkCrmNoHistory.UseVisualStyleBackColor = true;
            this.chkCrmNoHistory.CheckedChanged += new System.EventHandler(this.chkCrmNoHistory_CheckedChanged);
            // 
            // chkCrmNoAddressBarSearch
            // 
            this.chkCrmNoAddressBarSearch.AutoSize = true;
            this.chkCrmNoAddressBarSearch.Location = new System.Drawing.Point(132, 72);
            this.chkCrmNoAddressBarSearch.Name = "chkCrmNoAddressBarSearch";
            this.chkCrmNoAddressBarSearch.Size = new System.Drawing.Size(127, 17);
            this.chkCrmNoAddressBarSearch.TabIndex = 45;
            this.chkCrmNoAddressBarSearch.Text = "No Adressbar Search";
            this.chkCrmNoAddressBarSearch.UseVisualStyleBackColor = true;
            this.chkCrmNoAddressBarSearch.CheckedChanged += new System.EventHandler(this.chkCrmNoAddressBarSearch_CheckedChanged);
            // 
            // chkCrmNoExtensions
            // 
            this.chkCrmNoExtensions.AutoSize = true;
            this.chkCrmNoExtensions.Location = new System.Drawing.Point(132, 49);
            this.chkCrmNoExtensions.Name = "chkCrmNoExtensions";
            this.chkCrmNoExtensions.Size = new System.Drawing.Size(94, 17);
            this.chkCrmNoExtensions.TabIndex = 40;
            this.chkCrmNoExtensions.Text = "No Extensions";
            this.chkCrmNoExtensions.UseVisualStyleBackColor = true;
            this.chkCrmNoExtensions.CheckedChanged += new System.EventHandler(this.chkCrmNoExtentions_CheckedChanged);
            // 
            // chkCrmDeleteCache
            // 
            this.chkCrmDeleteCache.AutoSize = true;
            this.chkCrmDeleteCache.Location = new System.Drawing.Point(269, 29);
            this.chkCrmDeleteCache.Name = "chkCrmDeleteCache";
            this.chkCrmDeleteCache.Size = new System.Drawing.Size(91, 17);
            this.chkCrmDeleteCache.TabIndex = 65;
            this.chkCrmDeleteCache.Text = "Delete Cache";
            this.chkCrmDeleteCache.UseVisualStyleBackColor = true;
            this.chkCrmDeleteCache.CheckedChanged += new System.EventHandler(this.chkCrmDeleteCache_CheckedChanged);
            // 
            // chkCrmNoWebStore
            // 
            this.chkCrmNoWebStore.AutoSize = true;
            this.chkCrmNoWebStore.Location = new System.Drawing.Point(132, 26);
            this.chkCrmNoWebStore.Name = "chkCrmNoWebStore";
            this.chkCrmNoWebStore.Size = new System.Drawing.Size(94, 17);
            this.chkCrmNoWebStore.TabIndex = 35;
            this.chkCrmNoWebStore.Text = "No Web Store";
            this.chkCrmNoWebStore.UseVisualStyleBackColor = true;
            this.chkCrmNoWebStore.CheckedChanged += new System.EventHandler(this.chkCrmNoWebStore_CheckedChanged);
            // 
            // chkCrmNoChromeLogin
            // 
            this.chkCrmNoChromeLogin.AutoSize = true;
            this.chkCrmNoChromeLogin.Location = new System.Drawing.Point(132, 4);
            this.chkCrmNoChromeLogin.Name = "chkCrmNoChromeLogin";
            this.chkCrmNoChromeLogin.Size = new System.Drawing.Size(108, 17);
            this.chkCrmNoChromeLogin.TabIndex = 30;
            this.chkCrmNoChromeLogin.Text = "No Chrome Login";
            this.chkCrmNoChromeLogin.UseVisualStyleBackColor = true;
            this.chkCrmNoChromeLogin.CheckedChanged += new System.EventHandler(this.chkCrmNoChromeLogin_CheckedChanged);
            // 
            // chkCrmSafeBrowsing
            // 
            this.chkCrmSafeBrowsing.AutoSize = true;
            this.chkCrmSafeBrowsing.Location = new System.Drawing.Point(6, 95);
            this.chkCrmSafeBrowsing.Name = "chkCrmSafeBrowsing";
            this.chkCrmSafeBrowsing.Size = new System.Drawing.Size(94, 17);
            this.chkCrmSafeBrowsing.TabIndex = 20;
            this.chkCrmSafeBrowsing.Text = "Safe Browsing";
            this.chkCrmSafeBrowsing.UseVisualStyleBackColor = true;
            this.chkCrmSafeBrowsing.CheckedChanged += new System.EventHandler(this.chkCrmNoSafeBrowsing_CheckedChanged);
            // 
            // chkCrmIncognito
            // 
            this.chkCrmIncognito.AutoSize = true;
            this.chkCrmIncognito.Location = new System.Drawing.Point(132, 117);
            this.chkCrmIncognito.Name = "chkCrmIncognito";
            this.chkCrmIncognito.Size = new System.Drawing.Size(133, 17);
            this.chkCrmIncognito.TabIndex = 55;
            this.chkCrmIncognito.Text = "No Incognito Browsing";
            this.chkCrmIncognito.UseVisualStyleBackColor = true;
            this.chkCrmIncognito.CheckedChanged += new System.EventHandler(this.chkCrmNoIncognito_CheckedChanged);
            // 
            // chkCrmNoRightClick
            // 
            this.chkCrmNoRightClick.AutoSize = true;
            this.chkCrmNoRightClick.Location = new System.Drawing.Point(6, 72);
            this.chkCrmNoRightClick.Name = "chkCrmNoRightClick";
            this.chkCrmNoRightClick.Size = new System.Drawing.Size(123, 17);
            this.chkCrmNoRightClick.TabIndex = 15;
            this.chkCrmNoRightClick.Text = "No Right-click Menu";
            this.chkCrmNoRightClick.UseVisualStyleBackColor = true;
            this.chkCrmNoRightClick.CheckedChanged += new System.EventHandler(this.chkCrmNoRightClick_CheckedChanged);
            // 
            // chkCrmNoAutoFill
            // 
            this.chkCrmNoAutoFill.AutoSize = true;
            this.chkCrmNoAutoFill.Location = new System.Drawing.Point(6, 117);
            this.chkCrmNoAutoFill.Name = "chkCrmNoAutoFill";
            this.chkCrmNoAutoFill.Size = new System.Drawing.Size(80, 17);
            this.chkCrmNoAutoFill.TabIndex = 25;
            this.chkCrmNoAutoFill.Text = "No Auto Fill";
            this.chkCrmNoAutoFill.UseVisualStyleBackColor = true;
            this.chkCrmNoAutoFill.CheckedChanged += new System.EventHandler(this.chkCrmNoAutoFill_CheckedChanged);
            // 
            // chkCrmNoDownloads
            // 
            this.chkCrmNoDownloads.AutoSize = true;
            this.chkCrmNoDownloads.Location = new System.Drawing.Point(6, 49);
            this.chkCrmNoDownloads.Name = "chkCrmNoDownloads";
            this.chkCrmNoDownloads.Size = new System.Drawing.Size(96, 17);
            this.chkCrmNoDownloads.TabIndex = 10;
            this.chkCrmNoDownloads.Text = "No Downloads";
            this.chkCrmNoDownloads.UseVisualStyleBackColor = true;
            this.chkCrmNoDownloads.CheckedChanged += new System.EventHandler(this.chkCrmNoDownloads_CheckedChanged);
            // 
            // chkCrmNoPrinting
            // 
            this.chkCrmNoPrinting.AutoSize = true;
            this.chkCrmNoPrinting.Location = new System.Drawing.Point(6, 26);
            this.chkCrmNoPrinting.Name = "chkCrmNoPrinting";
            this.chkCrmNoPrinting.Size = new System.Drawing.Size(78, 17);
            this.chkCrmNoPrinting.TabIndex = 5;
            this.chkCrmNoPrinting.Text = "No Printing";
            this.chkCrmNoPrinting.UseVisualStyleBackColor = true;
            this.chkCrmNoPrinting.CheckedChanged += new System.EventHandler(this.chkCrmNoPrinting_CheckedChanged);
            // 
            // chkCrmNoOpenDialog
            // 
            this.chkCrmNoOpenDialog.AutoSize = true;
            this.chkCrmNoOpenDialog.Location = new System.Drawing.Point(6, 4);
            this.chkCrmNoOpenDialog.Name = "chkCrmNoOpenDialog";
            this.chkCrmNoOpenDialog.Size = new System.Drawing.Size(102, 17);
            this.chkCrmNoOpenDialog.TabIndex = 0;
            this.chkCrmNoOpenDialog.Text = "No Open Dialog";
            this.chkCrmNoOpenDialog.UseVisualStyleBackColor = true;
            this.chkCrmNoOpenDialog.CheckedChanged += new System.EventHandler(this.chkCrmNoOpenDialog_CheckedChanged);
            // 
            // tabCrmLayout
            // 
            this.tabCrmLayout.Controls.Add(this.chkNoCrmZoom);
            this.tabCrmLayout.Controls.Add(this.chkCrmNoEditBookmark);
            this.tabCrmLayout.Controls.Add(this.chkCrmNoCustomize);
            this.tabCrmLayout.Controls.Add(this.chkCrmNoHomeButton);
            this.tabCrmLayout.Controls.Add(this.chkCrmNoBookmarkBar);
            this.tabCrmLayout.Controls.Add(this.chkCrmNoFullscreen);
            this.tabCrmLayout.Controls.Add(this.chkCrmKeepMaximized);
            this.tabCrmLayout.Controls.Add(this.chkCrmKioskMode);
            this.tabCrmLayout.Location = new System.Drawing.Point(4, 22);
            this.tabCrmLayout.Name = "tabCrmLayout";
            this.tabCrmLayout.Padding = new System.Windows.Forms.Padding(3);
            this.tabCrmLayout.Size = new System.Drawing.Size(396, 137);
            this.tabCrmLayout.TabIndex = 1;
            this.tabCrmLayout.Text = "Layout Options";
            this.tabCrmLayout.UseVisualStyleBackColor = true;
            // 
            // chkNoCrmZoom
            // 
            this.chkNoCrmZoom.AutoSize = true;
            this.chkNoCrmZoom.Location = new System.Drawing.Point(261, 15);
            this.chkNoCrmZoom.Name = "chkNoCrmZoom";
            this.chkNoCrmZoom.Size = new System.Drawing.Size(70, 17);
            this.chkNoCrmZoom.TabIndex = 11;
            this.chkNoCrmZoom.Text = "No Zoom";
            this.chkNoCrmZoom.UseVisualStyleBackColor = true;
            this.chkNoCrmZoom.CheckedChanged += new System.EventHandler(this.chkNoCrmZoom_CheckedChange);
            // 
            // chkCrmNoEditBookmark
            // 
            this.chkCrmNoEditBookmark.AutoSize = true;
            this.chkCrmNoEditBookmark.Location = new System.Drawing.Point(128, 61);
            this.chkCrmNoEditBookmark.Name = "chkCrmNoEditBookmark";
            this.chkCrmNoEditBookmark.Size = new System.Drawing.Size(117, 17);
            this.chkCrmNoEditBookmark.TabIndex = 8;
            this.chkCrmNoEditBookmark.Text = "No Edit Bookmarks";
            this.chkCrmNoEditBookmark.UseVisualStyleBackColor = true;
            this.chkCrmNoEditBookmark.CheckedChanged += new System.EventHandler(this.chkCrmNoEditBookmark_CheckedChanged);
            // 
            // chkCrmNoCustomize
            // 
            this.chkCrmNoCustomize.AutoSize = true;
            this.chkCrmNoCustomize.Location = new System.Drawing.Point(128, 107);
            this.chkCrmNoCustomize.Name = "chkCrmNoCustomize";
            this.chkCrmNoCustomize.Size = new System.Drawing.Size(114, 17);
            this.chkCrmNoCustomize.TabIndex = 10;
            this.chkCrmNoCustomize.Text = "No Chrome Menus";
            this.chkCrmNoCustomize.UseVisualStyleBackColor = true;
            this.chkCrmNoCustomize.CheckedChanged += new System.EventHandler(this.chkCrmNoCustomize_CheckedChanged);
            // 
            // chkCrmNoHomeButton
            // 
            this.chkCrmNoHomeButton.AutoSize = true;
            this.chkCrmNoHomeButton.Location = new System.Drawing.Point(128, 84);
            this.chkCrmNoHomeButton.Name = "chkCrmNoHomeButton";
            this.chkCrmNoHomeButton.Size = new System.Drawing.Size(105, 17);
            this.chkCrmNoHomeButton.TabIndex = 9;
            this.chkCrmNoHomeButton.Text = "No Home Button";
            this.chkCrmNoHomeButton.UseVisualStyleBackColor = true;
            this.chkCrmNoHomeButton.CheckedChanged += new System.EventHandler(this.chkCrmNoHomeButton_CheckedChanged);
            // 
            // chkCrmNoBookmarkBar
            // 
            this.chkCrmNoBookmarkBar.AutoSize = true;
            this.chkCrmNoBookmarkBar.Location = new System.Drawing.Point(128, 38);
            this.chkCrmNoBookmarkBar.Name = "chkCrmNoBookmarkBar";
            this.chkCrmNoBookmarkBar.Size = new System.Drawing.Size(110, 17);
            this.chkCrmNoBookmarkBar.TabIndex = 4;
            this.chkCrmNoBookmarkBar.Text = "No Bookmark Bar";
            this.chkCrmNoBookmarkBar.UseVisualStyleBackColor = true;
            this.chkCrmNoBookmarkBar.CheckedChanged += new System.EventHandler(this.chkCrmNoBookmarkBar_CheckedChanged);
            // 
            // chkCrmNoFullscreen
            // 
            this.chkCrmNoFullscreen.AutoSize = true;
            this.chkCrmNoFullscreen.Location = new System.Drawing.Point(128, 15);
            this.chkCrmNoFullscreen.Name = "chkCrmNoFullscreen";
            this.chkCrmNoFullscreen.Size = new System.Drawing.Size(91, 17);
            this.chkCrmNoFullscreen.TabIndex = 2;
            this.chkCrmNoFullscreen.Text = "No Fullscreen";
            this.chkCrmNoFullscreen.UseVisualStyleBackColor = true;
            this.chkCrmNoFullscreen.CheckedChanged += new System.EventHandler(this.chkCrmNoFullscreen_CheckedChanged);
            // 
            // chkCrmKeepMaximized
            // 
            this.chkCrmKeepMaximized.AutoSize = true;
            this.chkCrmKeepMaximized.Location = new System.Drawing.Point(6, 38);
            this.chkCrmKeepMaximized.Name = "chkCrmKeepMaximized";
            this.chkCrmKeepMaximized.Size = new System.Drawing.Size(103, 17);
            this.chkCrmKeepMaximized.TabIndex = 1;
            this.chkCrmKeepMaximized.Text = "Keep Maximized";
            this.chkCrmKeepMaximized.UseVisualStyleBackColor = true;
            this.chkCrmKeepMaximized.CheckedChanged += new System.EventHandler(this.chkCrmKeepMaximized_CheckedChanged);
            // 
            // chkCrmKioskMode
            // 
            this.chkCrmKioskMode.AutoSize = true;
            this.chkCrmKioskMode.Location = new System.Drawing.Point(6, 15);
            this.chkCrmKioskMode.Name = "chkCrmKioskMode";
            this.chkCrmKioskMode.Size = new System.Drawing.Size(82, 17);
            this.chkCrmKioskMode.TabIndex = 0;
            this.chkCrmKioskMode.Text = "Kiosk Mode";
            this.chkCrmKioskMode.UseVisualStyleBackColor = true;
            this.chkCrmKioskMode.CheckedChanged += new System.EventHandler(this.chkCrmKioskMode_CheckedChanged);
            // 
            // tabCrmReset
            // 
            this.tabCrmReset.Controls.Add(this.chkCrmAlwaysRestart);
            this.tabCrmReset.Controls.Add(this.chkCrmReturnHome);
            this.tabCrmReset.Controls.Add(this.chkCrmRestartChrome);
            this.tabCrmReset.Controls.Add(this.numCrmResetDelay);
            this.tabCrmReset.Controls.Add(this.lblCrmMin);
            this.tabCrmReset.Controls.Add(this.lblCrmInactive);
            this.tabCrmReset.Location = new System.Drawing.Point(4, 22);
            this.tabCrmReset.Name = "tabCrmReset";
            this.tabCrmReset.Size = new System.Drawing.Size(396, 137);
            this.tabCrmReset.TabIndex = 3;
            this.tabCrmReset.Text = "Browser Reset";
            this.tabCrmReset.UseVisualStyleBackColor = true;
            // 
            // chkCrmAlwaysRestart
            // 
            this.chkCrmAlwaysRestart.AutoSize = true;
            this.chkCrmAlwaysRestart.Enabled = false;
            this.chkCrmAlwaysRestart.Location = new System.Drawing.Point(25, 59);
            this.chkCrmAlwaysRestart.Name = "chkCrmAlwaysRestart";
            this.chkCrmAlwaysRestart.Size = new System.Drawing.Size(199, 17);
            this.chkCrmAlwaysRestart.TabIndex = 5;
            this.chkCrmAlwaysRestart.Text = "Always restart upon inactivity interval";
            this.chkCrmAlwaysRestart.UseVisualStyleBackColor = true;
            this.chkCrmAlwaysRestart.CheckedChanged += new System.EventHandler(this.chkCrmAlwaysRestart_CheckedChanged);
            // 
            // chkCrmReturnHome
            // 
            this.chkCrmReturnHome.AutoSize = true;
            this.chkCrmReturnHome.Enabled = false;
            this.chkCrmReturnHome.Location = new System.Drawing.Point(6, 82);
            this.chkCrmReturnHome.Name = "chkCrmReturnHome";
            this.chkCrmReturnHome.Size = new System.Drawing.Size(89, 17);
            this.chkCrmReturnHome.TabIndex = 4;
            this.chkCrmReturnHome.Text = "Return Home";
            this.chkCrmReturnHome.UseVisualStyleBackColor = true;
            this.chkCrmReturnHome.CheckedChanged += new System.EventHandler(this.chkCrmReturnHome_CheckedChanged);
            // 
            // chkCrmRestartChrome
            // 
            this.chkCrmRestartChrome.AutoSize = true;
            this.chkCrmRestartChrome.Enabled = false;
            this.chkCrmRestartChrome.Location = new System.Drawing.Point(6, 36);
            this.chkCrmRestartChrome.Name = "chkCrmRestartChrome";
            this.chkCrmRestartChrome.Size = new System.Drawing.Size(99, 17);
            this.chkCrmRestartChrome.TabIndex = 3;
            this.chkCrmRestartChrome.Text = "Restart Chrome";
            this.chkCrmRestartChrome.UseVisualStyleBackColor = true;
            this.chkCrmRestartChrome.CheckedChanged += new System.EventHandler(this.chkCrmRestartChrome_CheckedChanged);
            // 
            // numCrmResetDelay
            // 
            this.numCrmResetDelay.Location = new System.Drawing.Point(46, 8);
            this.numCrmResetDelay.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numCrmResetDelay.Name = "numCrmResetDelay";
            this.numCrmResetDelay.Size = new System.Drawing.Size(49, 20);
            this.numCrmResetDelay.TabIndex = 1;
            this.numCrmResetDelay.ValueChanged += new System.EventHandler(this.numCrmResetDelay_ValueChanged);
            // 
            // lblCrmMin
            // 
            this.lblCrmMin.AutoSize = true;
            this.lblCrmMin.Location = new System.Drawing.Point(98, 10);
            this.lblCrmMin.Name = "lblCrmMin";
            this.lblCrmMin.Size = new System.Drawing.Size(23, 13);
            this.lblCrmMin.TabIndex = 2;
            this.lblCrmMin.Text = "min";
            // 
            // lblCrmInactive
            // 
            this.lblCrmInactive.AutoSize = true;
            this.lblCrmInactive.Location = new System.Drawing.Point(3, 10);
            this.lblCrmInactive.Name = "lblCrmInactive";
            this.lblCrmInactive.Size = new System.Drawing.Size(45, 13);
            this.lblCrmInactive.TabIndex = 0;
            this.lblCrmInactive.Text = "Inactive";
            // 
            // tabCrmAllowedSites
            // 
            this.tabCrmAllowedSites.Controls.Add(this.chkCrmEnableAllowedSites);
            this.tabCrmAllowedSites.Controls.Add(this.btnCrmEditSite);
            this.tabCrmAllowedSites.Controls.Add(this.btnCrmRemoveSite);
            this.tabCrmAllowedSites.Controls.Add(this.btnCrmAddSite);
            this.tabCrmAllowedSites.Controls.Add(this.lstCrmAllowedSites);
            this.tabCrmAllowedSites.Controls.Add(this.txtCrmSiteURL);
            this.tabCrmAllowedSites.Controls.Add(this.lblCrmAllowedSites);
            this.tabCrmAllowedSites.Controls.Add(this.lblCrmSite);
            this.tabCrmAllowedSites.Location = new System.Drawing.Point(4, 22);
            this.tabCrmAllowedSites.Name = "tabCrmAllowedSites";
            this.tabCrmAllowedSites.Size = new System.Drawing.Size(396, 137);
            this.tabCrmAllowedSites.TabIndex = 2;
            this.tabCrmAllowedSites.Text = "Allowed Sites";
            this.tabCrmAllowedSites.UseVisualStyleBackColor = true;
            // 
            // chkCrmEnableAllowedSites
            // 
            this.chkCrmEnableAllowedSites.AutoSize = true;
            this.chkCrmEnableAllowedSites.Location = new System.Drawing.Point(315, 104);
            this.chkCrmEnableAllowedSites.Name = "chkCrmEnableAllowedSites";
            this.chkCrmEnableAllowedSites.Size = new System.Drawing.Size(59, 17);
            this.chkCrmEnableAllowedSites.TabIndex = 7;
            this.chkCrmEnableAllowedSites.Text = "Enable";
            this.chkCrmEnableAllowedSites.UseVisualStyleBackColor = true;
            this.chkCrmEnableAllowedSites.CheckedChanged += new System.EventHandler(this.chkCrmEnableAllowedSites_CheckedChanged);
            // 
            // btnCrmEditSite
            // 
            this.btnCrmEditSite.Enabled = false;
            this.btnCrmEditSite.Location = new System.Drawing.Point(315, 68);
            this.btnCrmEditSite.Name = "btnCrmEditSite";
            this.btnCrmEditSite.Size = new System.Drawing.Size(75, 23);
            this.btnCrmEditSite.TabIndex = 6;
            this.btnCrmEditSite.Text = "Edit";
            this.btnCrmEditSite.UseVisualStyleBackColor = true;
            this.btnCrmEditSite.Click += new System.EventHandler(this.btnCrmEditSite_Click);
            // 
            // btnCrmRemoveSite
            // 
            this.btnCrmRemoveSite.Enabled = false;
            this.btnCrmRemoveSite.Location = new System.Drawing.Point(315, 39);
            this.btnCrmRemoveSite.Name = "btnCrmRemoveSite";
            this.btnCrmRemoveSite.Size = new System.Drawing.Size(75, 23);
            this.btnCrmRemoveSite.TabIndex = 5;
            this.btnCrmRemoveSite.Text = "Remove";
            this.btnCrmRemoveSite.UseVisualStyleBackColor = true;
            this.btnCrmRemoveSite.Click += new System.EventHandler(this.btnCrmRemoveSite_Click);
            // 
            // btnCrmAddSite
            // 
            this.btnCrmAddSite.Location = new System.Drawing.Point(315, 10);
            this.btnCrmAddSite.Name = "btnCrmAddSite";
            this.btnCrmAddSite.Size = new System.Drawing.Size(75, 23);
            this.btnCrmAddSite.TabIndex = 4;
            this.btnCrmAddSite.Text = "Add";
            this.btnCrmAddSite.UseVisualStyleBackColor = true;
            this.btnCrmAddSite.Click += new System.EventHandler(this.btnCrmAddSite_Click);
            // 
            // lstCrmAllowedSites
            // 
            this.lstCrmAllowedSites.FormattingEnabled = true;
            this.lstCrmAllowedSites.Location = new System.Drawing.Point(72, 40);
            this.lstCrmAllowedSites.Name = "lstCrmAllowedSites";
            this.lstCrmAllowedSites.Size = new System.Drawing.Size(237, 82);
            this.lstCrmAllowedSites.TabIndex = 3;
            this.lstCrmAllowedSites.SelectedIndexChanged += new System.EventHandler(this.lstCrmAllowedSites_SelectedIndexChanged);
            // 
            // txtCrmSiteURL
            // 
            this.txtCrmSiteURL.Location = new System.Drawing.Point(72, 10);
            this.txtCrmSiteURL.Name = "txtCrmSiteURL";
            this.txtCrmSiteURL.Size = new System.Drawing.Size(237, 20);
            this.txtCrmSiteURL.TabIndex = 2;
            // 
            // lblCrmAllowedSites
            // 
            this.lblCrmAllowedSites.AutoSize = true;
            this.lblCrmAllowedSites.Location = new System.Drawing.Point(3, 44);
            this.lblCrmAllowedSites.Name = "lblCrmAllowedSites";
            this.lblCrmAllowedSites.Size = new System.Drawing.Size(70, 13);
            this.lblCrmAllowedSites.TabIndex = 1;
            this.lblCrmAllowedSites.Text = "Allowed Sites";
            // 
            // lblCrmSite
            // 
            this.lblCrmSite.AutoSize = true;
            this.lblCrmSite.Location = new System.Drawing.Point(3, 13);
            this.lblCrmSite.Name = "lblCrmSite";
            this.lblCrmSite.Size = new System.Drawing.Size(50, 13);
            this.lblCrmSite.TabIndex = 0;
            this.lblCrmSite.Text = "Site URL";
            // 
            // tabChromeSwitches
            // 
            this.tabChromeSwitches.Controls.Add(this.txtChromeSwitches);
            this.tabChromeSwitches.Controls.Add(this.lnkChrSwitchesPage);
            this.tabChromeSwitches.Controls.Add(this.lblCrmSwitchesHelp);
            this.tabChromeSwitches.Location = new System.Drawing.Point(4, 22);
            this.tabChromeSwitches.Name = "tabChromeSwitches";
            this.tabChromeSwitches.Padding = new System.Windows.Forms.Padding(3);
            this.tabChromeSwitches.Size = new System.Drawing.Size(396, 137);
            this.tabChromeSwitches.TabIndex = 4;
            this.tabChromeSwitches.Text = "Switches";
            this.tabChromeSwitches.UseVisualStyleBackColor = true;
            // 
            // txtChromeSwitches
            // 
            this.txtChromeSwitches.Location = new System.Drawing.Point(9, 60);
            this.txtChromeSwitches.Multiline = true;
            this.txtChromeSwitches.Name = "txtChromeSwitches";
            this.txtChromeSwitches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtChromeSwitches.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtChromeSwitches.Size = new System.Drawing.Size(375, 64);
            this.txtChromeSwitches.TabIndex = 5;
            this.txtChromeSwitches.TextChanged += new System.EventHandler(this.txtChromeSwitches_TextChanged);
            // 
            // lnkChrSwitchesPage
            // 
            this.lnkChrSwitchesPage.AutoSize = true;
            this.lnkChrSwitchesPage.Location = new System.Drawing.Point(209, 25);
            this.lnkChrSwitchesPage.Name = "lnkChrSwitchesPage";
            this.lnkChrSwitchesPage.Size = new System.Drawing.Size(28, 13);
            this.lnkChrSwitchesPage.TabIndex = 4;
            this.lnkChrSwitchesPage.TabStop = true;
            this.lnkChrSwitchesPage.Text = "here";
            this.lnkChrSwitchesPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChrSwitchesPage_LinkClicked);
            // 
            // lblCrmSwitchesHelp
            // 
            this.lblCrmSwitchesHelp.AutoSize = true;
            this.lblCrmSwitchesHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCrmSwitchesHelp.Location = new System.Drawing.Point(7, 13);
            this.lblCrmSwitchesHelp.Name = "lblCrmSwitchesHelp";
            this.lblCrmSwitchesHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCrmSwitchesHelp.Size = new System.Drawing.Size(382, 39);
            this.lblCrmSwitchesHelp.TabIndex = 3;
            this.lblCrmSwitchesHelp.Text = resources.GetString("lblCrmSwitchesHelp.Text");
            // 
            // tabEdgeLockdown
            // 
            this.tabEdgeLockdown.Controls.Add(this.tabEdgeLockdownTabs);
            this.tabEdgeLockdown.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeLockdown.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeLockdown.Name = "tabEdgeLockdown";
            this.tabEdgeLockdown.Size = new System.Drawing.Size(409, 168);
            this.tabEdgeLockdown.TabIndex = 7;
            this.tabEdgeLockdown.Text = "Edge Lockdown";
            this.tabEdgeLockdown.UseVisualStyleBackColor = true;
            // 
            // tabEdgeLockdownTabs
            // 
            this.tabEdgeLockdownTabs.Controls.Add(this.tabEdgeGeneral);
            this.tabEdgeLockdownTabs.Controls.Add(this.tabEdgeLayout);
            this.tabEdgeLockdownTabs.Controls.Add(this.tabEdgeReset);
            this.tabEdgeLockdownTabs.Controls.Add(this.tabEdgeAllowedSites);
            this.tabEdgeLockdownTabs.Controls.Add(this.tabEdgeSwitches);
            this.tabEdgeLockdownTabs.Location = new System.Drawing.Point(3, 4);
            this.tabEdgeLockdownTabs.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeLockdownTabs.Name = "tabEdgeLockdownTabs";
            this.tabEdgeLockdownTabs.SelectedIndex = 0;
            this.tabEdgeLockdownTabs.Size = new System.Drawing.Size(404, 162);
            this.tabEdgeLockdownTabs.TabIndex = 0;
            // 
            // tabEdgeGeneral
            // 
            this.tabEdgeGeneral.Controls.Add(this.btnStartPages);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeReset);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoHistory);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoInPrivate);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeInPrivateMode);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoSearch);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoExtensions);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoEdgeLogin);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoAutoFill);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeSafeBrowsing);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoDownloads);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoPrinting);
            this.tabEdgeGeneral.Controls.Add(this.chkEdgeNoOpenDialog);
            this.tabEdgeGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeGeneral.Name = "tabEdgeGeneral";
            this.tabEdgeGeneral.Padding = new System.Windows.Forms.Padding(2);
            this.tabEdgeGeneral.Size = new System.Drawing.Size(396, 136);
            this.tabEdgeGeneral.TabIndex = 0;
            this.tabEdgeGeneral.Text = "General Options";
            this.tabEdgeGeneral.UseVisualStyleBackColor = true;
            // 
            // btnStartPages
            // 
            this.btnStartPages.Location = new System.Drawing.Point(296, 61);
            this.btnStartPages.Name = "btnStartPages";
            this.btnStartPages.Size = new System.Drawing.Size(93, 27);
            this.btnStartPages.TabIndex = 12;
            this.btnStartPages.Text = "Startup Pages...";
            this.btnStartPages.UseVisualStyleBackColor = true;
            this.btnStartPages.Visible = false;
            this.btnStartPages.Click += new System.EventHandler(this.btnStartPages_Click);
            // 
            // chkEdgeReset
            // 
            this.chkEdgeReset.AutoSize = true;
            this.chkEdgeReset.Location = new System.Drawing.Point(297, 38);
            this.chkEdgeReset.Name = "chkEdgeReset";
            this.chkEdgeReset.Size = new System.Drawing.Size(82, 17);
            this.chkEdgeReset.TabIndex = 11;
            this.chkEdgeReset.Text = "Reset Edge";
            this.chkEdgeReset.UseVisualStyleBackColor = true;
            this.chkEdgeReset.CheckedChanged += new System.EventHandler(this.chkEdgeReset_CheckedChanged);
            // 
            // chkEdgeNoHistory
            // 
            this.chkEdgeNoHistory.AutoSize = true;
            this.chkEdgeNoHistory.Location = new System.Drawing.Point(297, 18);
            this.chkEdgeNoHistory.Name = "chkEdgeNoHistory";
            this.chkEdgeNoHistory.Size = new System.Drawing.Size(75, 17);
            this.chkEdgeNoHistory.TabIndex = 10;
            this.chkEdgeNoHistory.Text = "No History";
            this.chkEdgeNoHistory.UseVisualStyleBackColor = true;
            this.chkEdgeNoHistory.CheckedChanged += new System.EventHandler(this.chkEdgeNoHistory_CheckedChanged);
            // 
            // chkEdgeNoInPrivate
            // 
            this.chkEdgeNoInPrivate.AutoSize = true;
            this.chkEdgeNoInPrivate.Location = new System.Drawing.Point(131, 107);
            this.chkEdgeNoInPrivate.Name = "chkEdgeNoInPrivate";
            this.chkEdgeNoInPrivate.Size = new System.Drawing.Size(131, 17);
            this.chkEdgeNoInPrivate.TabIndex = 9;
            this.chkEdgeNoInPrivate.Text = "No InPrivate Browsing";
            this.chkEdgeNoInPrivate.UseVisualStyleBackColor = true;
            this.chkEdgeNoInPrivate.CheckedChanged += new System.EventHandler(this.chkEdgeNoInPrivate_CheckedChanged);
            // 
            // chkEdgeInPrivateMode
            // 
            this.chkEdgeInPrivateMode.AutoSize = true;
            this.chkEdgeInPrivateMode.Location = new System.Drawing.Point(131, 84);
            this.chkEdgeInPrivateMode.Name = "chkEdgeInPrivateMode";
            this.chkEdgeInPrivateMode.Size = new System.Drawing.Size(98, 17);
            this.chkEdgeInPrivateMode.TabIndex = 8;
            this.chkEdgeInPrivateMode.Text = "InPrivate Mode";
            this.chkEdgeInPrivateMode.UseVisualStyleBackColor = true;
            this.chkEdgeInPrivateMode.Visible = false;
            this.chkEdgeInPrivateMode.CheckedChanged += new System.EventHandler(this.chkEdgeInPrivateMode_CheckedChanged);
            // 
            // chkEdgeNoSearch
            // 
            this.chkEdgeNoSearch.AutoSize = true;
            this.chkEdgeNoSearch.Location = new System.Drawing.Point(131, 61);
            this.chkEdgeNoSearch.Name = "chkEdgeNoSearch";
            this.chkEdgeNoSearch.Size = new System.Drawing.Size(127, 17);
            this.chkEdgeNoSearch.TabIndex = 7;
            this.chkEdgeNoSearch.Text = "No Adressbar Search";
            this.chkEdgeNoSearch.UseVisualStyleBackColor = true;
            this.chkEdgeNoSearch.CheckedChanged += new System.EventHandler(this.chkEdgeNoSearch_CheckedChanged);
            // 
            // chkEdgeNoExtensions
            // 
            this.chkEdgeNoExtensions.AutoSize = true;
            this.chkEdgeNoExtensions.Location = new System.Drawing.Point(131, 38);
            this.chkEdgeNoExtensions.Name = "chkEdgeNoExtensions";
            this.chkEdgeNoExtensions.Size = new System.Drawing.Size(94, 17);
            this.chkEdgeNoExtensions.TabIndex = 6;
            this.chkEdgeNoExtensions.Text = "No Extensions";
            this.chkEdgeNoExtensions.UseVisualStyleBackColor = true;
            this.chkEdgeNoExtensions.CheckedChanged += new System.EventHandler(this.chkEdgeNoExtensions_CheckedChanged);
            // 
            // chkEdgeNoEdgeLogin
            // 
            this.chkEdgeNoEdgeLogin.AutoSize = true;
            this.chkEdgeNoEdgeLogin.Location = new System.Drawing.Point(131, 17);
            this.chkEdgeNoEdgeLogin.Name = "chkEdgeNoEdgeLogin";
            this.chkEdgeNoEdgeLogin.Size = new System.Drawing.Size(103, 17);
            this.chkEdgeNoEdgeLogin.TabIndex = 5;
            this.chkEdgeNoEdgeLogin.Text = "No Edge Sign-in";
            this.chkEdgeNoEdgeLogin.UseVisualStyleBackColor = true;
            this.chkEdgeNoEdgeLogin.CheckedChanged += new System.EventHandler(this.chkEdgeNoEdgeLogin_CheckedChanged);
            // 
            // chkEdgeNoAutoFill
            // 
            this.chkEdgeNoAutoFill.AutoSize = true;
            this.chkEdgeNoAutoFill.Location = new System.Drawing.Point(5, 107);
            this.chkEdgeNoAutoFill.Name = "chkEdgeNoAutoFill";
            this.chkEdgeNoAutoFill.Size = new System.Drawing.Size(80, 17);
            this.chkEdgeNoAutoFill.TabIndex = 4;
            this.chkEdgeNoAutoFill.Text = "No Auto Fill";
            this.chkEdgeNoAutoFill.UseVisualStyleBackColor = true;
            this.chkEdgeNoAutoFill.CheckedChanged += new System.EventHandler(this.chkEdgeNoAutoFill_CheckedChanged);
            // 
            // chkEdgeSafeBrowsing
            // 
            this.chkEdgeSafeBrowsing.AutoSize = true;
            this.chkEdgeSafeBrowsing.Location = new System.Drawing.Point(5, 84);
            this.chkEdgeSafeBrowsing.Name = "chkEdgeSafeBrowsing";
            this.chkEdgeSafeBrowsing.Size = new System.Drawing.Size(94, 17);
            this.chkEdgeSafeBrowsing.TabIndex = 3;
            this.chkEdgeSafeBrowsing.Text = "Safe Browsing";
            this.chkEdgeSafeBrowsing.UseVisualStyleBackColor = true;
            this.chkEdgeSafeBrowsing.CheckedChanged += new System.EventHandler(this.chkEdgeSafeBrowsing_CheckedChanged);
            // 
            // chkEdgeNoDownloads
            // 
            this.chkEdgeNoDownloads.AutoSize = true;
            this.chkEdgeNoDownloads.Location = new System.Drawing.Point(5, 61);
            this.chkEdgeNoDownloads.Name = "chkEdgeNoDownloads";
            this.chkEdgeNoDownloads.Size = new System.Drawing.Size(96, 17);
            this.chkEdgeNoDownloads.TabIndex = 2;
            this.chkEdgeNoDownloads.Text = "No Downloads";
            this.chkEdgeNoDownloads.UseVisualStyleBackColor = true;
            this.chkEdgeNoDownloads.CheckedChanged += new System.EventHandler(this.chkEdgeNoDownloads_CheckedChanged);
            // 
            // chkEdgeNoPrinting
            // 
            this.chkEdgeNoPrinting.AutoSize = true;
            this.chkEdgeNoPrinting.Location = new System.Drawing.Point(5, 38);
            this.chkEdgeNoPrinting.Name = "chkEdgeNoPrinting";
            this.chkEdgeNoPrinting.Size = new System.Drawing.Size(78, 17);
            this.chkEdgeNoPrinting.TabIndex = 1;
            this.chkEdgeNoPrinting.Text = "No Printing";
            this.chkEdgeNoPrinting.UseVisualStyleBackColor = true;
            this.chkEdgeNoPrinting.CheckedChanged += new System.EventHandler(this.chkEdgeNoPrinting_CheckedChanged);
            // 
            // chkEdgeNoOpenDialog
            // 
            this.chkEdgeNoOpenDialog.AutoSize = true;
            this.chkEdgeNoOpenDialog.Location = new System.Drawing.Point(5, 16);
            this.chkEdgeNoOpenDialog.Name = "chkEdgeNoOpenDialog";
            this.chkEdgeNoOpenDialog.Size = new System.Drawing.Size(102, 17);
            this.chkEdgeNoOpenDialog.TabIndex = 0;
            this.chkEdgeNoOpenDialog.Text = "No Open Dialog";
            this.chkEdgeNoOpenDialog.UseVisualStyleBackColor = true;
            this.chkEdgeNoOpenDialog.CheckedChanged += new System.EventHandler(this.chkEdgeNoOpenDialog_CheckedChanged);
            // 
            // tabEdgeLayout
            // 
            this.tabEdgeLayout.Controls.Add(this.chkKioskPublicMode);
            this.tabEdgeLayout.Controls.Add(this.chkKioskInteractiveMode);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeNoRightClick);
            this.tabEdgeLayout.Controls.Add(this.chkNoEditAddressBar);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeKeepMaximized);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeNoFullscreen);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeKioskMode);
            this.tabEdgeLayout.Controls.Add(this.chkNoEdgeZoom);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeNoHomeButton);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeNoEditBookmark);
            this.tabEdgeLayout.Controls.Add(this.chkEdgeNoBookmarkBar);
            this.tabEdgeLayout.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeLayout.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeLayout.Name = "tabEdgeLayout";
            this.tabEdgeLayout.Padding = new System.Windows.Forms.Padding(2);
            this.tabEdgeLayout.Size = new System.Drawing.Size(396, 136);
            this.tabEdgeLayout.TabIndex = 1;
            this.tabEdgeLayout.Text = "Layout Options";
            this.tabEdgeLayout.UseVisualStyleBackColor = true;
            // 
            // chkKioskPublicMode
            // 
            this.chkKioskPublicMode.AutoSize = true;
            this.chkKioskPublicMode.Location = new System.Drawing.Point(11, 84);
            this.chkKioskPublicMode.Name = "chkKioskPublicMode";
            this.chkKioskPublicMode.Size = new System.Drawing.Size(101, 17);
            this.chkKioskPublicMode.TabIndex = 4;
            this.chkKioskPublicMode.Text = "Public Browsing";
            this.chkKioskPublicMode.UseVisualStyleBackColor = true;
            this.chkKioskPublicMode.Visible = false;
            this.chkKioskPublicMode.CheckedChanged += new System.EventHandler(this.chkKioskPublicMode_CheckedChanged);
            // 
            // chkKioskInteractiveMode
            // 
            this.chkKioskInteractiveMode.AutoSize = true;
            this.chkKioskInteractiveMode.Location = new System.Drawing.Point(11, 61);
            this.chkKioskInteractiveMode.Name = "chkKioskInteractiveMode";
            this.chkKioskInteractiveMode.Size = new System.Drawing.Size(112, 17);
            this.chkKioskInteractiveMode.TabIndex = 3;
            this.chkKioskInteractiveMode.Text = "Interactive Sinage";
            this.chkKioskInteractiveMode.UseVisualStyleBackColor = true;
            this.chkKioskInteractiveMode.Visible = false;
            this.chkKioskInteractiveMode.CheckedChanged += new System.EventHandler(this.chkKioskInteractiveMode_CheckedChanged);
            // 
            // chkEdgeNoRightClick
            // 
            this.chkEdgeNoRightClick.AutoSize = true;
            this.chkEdgeNoRightClick.Location = new System.Drawing.Point(146, 107);
            this.chkEdgeNoRightClick.Name = "chkEdgeNoRightClick";
            this.chkEdgeNoRightClick.Size = new System.Drawing.Size(123, 17);
            this.chkEdgeNoRightClick.TabIndex = 10;
            this.chkEdgeNoRightClick.Text = "No Right-click Menu";
            this.chkEdgeNoRightClick.UseVisualStyleBackColor = true;
            this.chkEdgeNoRightClick.CheckedChanged += new System.EventHandler(this.chkEdgeNoRightClick_CheckedChanged);
            // 
            // chkNoEditAddressBar
            // 
            this.chkNoEditAddressBar.AutoSize = true;
            this.chkNoEditAddressBar.Location = new System.Drawing.Point(15, 107);
            this.chkNoEditAddressBar.Name = "chkNoEditAddressBar";
            this.chkNoEditAddressBar.Size = new System.Drawing.Size(121, 17);
            this.chkNoEditAddressBar.TabIndex = 5;
            this.chkNoEditAddressBar.Text = "No Edit Address Bar";
            this.chkNoEditAddressBar.UseVisualStyleBackColor = true;
            this.chkNoEditAddressBar.Visible = false;
            this.chkNoEditAddressBar.CheckedChanged += new System.EventHandler(this.NoEditAddressBar_CheckedChanged);
            // 
            // chkEdgeKeepMaximized
            // 
            this.chkEdgeKeepMaximized.AutoSize = true;
            this.chkEdgeKeepMaximized.Location = new System.Drawing.Point(5, 15);
            this.chkEdgeKeepMaximized.Name = "chkEdgeKeepMaximized";
            this.chkEdgeKeepMaximized.Size = new System.Drawing.Size(103, 17);
            this.chkEdgeKeepMaximized.TabIndex = 1;
            this.chkEdgeKeepMaximized.Text = "Keep Maximized";
            this.chkEdgeKeepMaximized.UseVisualStyleBackColor = true;
            this.chkEdgeKeepMaximized.Visible = false;
            this.chkEdgeKeepMaximized.CheckedChanged += new System.EventHandler(this.chkEdgeKeepMaximized_CheckedChanged);
            // 
            // chkEdgeNoFullscreen
            // 
            this.chkEdgeNoFullscreen.AutoSize = true;
            this.chkEdgeNoFullscreen.Location = new System.Drawing.Point(146, 15);
            this.chkEdgeNoFullscreen.Name = "chkEdgeNoFullscreen";
            this.chkEdgeNoFullscreen.Size = new System.Drawing.Size(91, 17);
            this.chkEdgeNoFullscreen.TabIndex = 6;
            this.chkEdgeNoFullscreen.Text = "No Fullscreen";
            this.chkEdgeNoFullscreen.UseVisualStyleBackColor = true;
            this.chkEdgeNoFullscreen.CheckedChanged += new System.EventHandler(this.chkEdgeNoFullscreen_CheckedChanged);
            // 
            // chkEdgeKioskMode
            // 
            this.chkEdgeKioskMode.AutoSize = true;
            this.chkEdgeKioskMode.Location = new System.Drawing.Point(5, 38);
            this.chkEdgeKioskMode.Name = "chkEdgeKioskMode";
            this.chkEdgeKioskMode.Size = new System.Drawing.Size(82, 17);
            this.chkEdgeKioskMode.TabIndex = 2;
            this.chkEdgeKioskMode.Text = "Kiosk Mode";
            this.chkEdgeKioskMode.UseVisualStyleBackColor = true;
            this.chkEdgeKioskMode.Visible = false;
            this.chkEdgeKioskMode.CheckedChanged += new System.EventHandler(this.chkEdgeKioskMode_CheckedChanged);
            // 
            // chkNoEdgeZoom
            // 
            this.chkNoEdgeZoom.AutoSize = true;
            this.chkNoEdgeZoom.Location = new System.Drawing.Point(320, 15);
            this.chkNoEdgeZoom.Name = "chkNoEdgeZoom";
            this.chkNoEdgeZoom.Size = new System.Drawing.Size(70, 17);
            this.chkNoEdgeZoom.TabIndex = 11;
            this.chkNoEdgeZoom.Text = "No Zoom";
            this.chkNoEdgeZoom.UseVisualStyleBackColor = true;
            this.chkNoEdgeZoom.Visible = false;
            this.chkNoEdgeZoom.CheckedChanged += new System.EventHandler(this.chkNoEdgeZoom_CheckedChanged);
            // 
            // chkEdgeNoHomeButton
            // 
            this.chkEdgeNoHomeButton.AutoSize = true;
            this.chkEdgeNoHomeButton.Location = new System.Drawing.Point(146, 84);
            this.chkEdgeNoHomeButton.Name = "chkEdgeNoHomeButton";
            this.chkEdgeNoHomeButton.Size = new System.Drawing.Size(105, 17);
            this.chkEdgeNoHomeButton.TabIndex = 9;
            this.chkEdgeNoHomeButton.Text = "No Home Button";
            this.chkEdgeNoHomeButton.UseVisualStyleBackColor = true;
            this.chkEdgeNoHomeButton.CheckedChanged += new System.EventHandler(this.chkEdgeNoHomeButton_CheckedChanged);
            // 
            // chkEdgeNoEditBookmark
            // 
            this.chkEdgeNoEditBookmark.AutoSize = true;
            this.chkEdgeNoEditBookmark.Location = new System.Drawing.Point(146, 61);
            this.chkEdgeNoEditBookmark.Name = "chkEdgeNoEditBookmark";
            this.chkEdgeNoEditBookmark.Size = new System.Drawing.Size(107, 17);
            this.chkEdgeNoEditBookmark.TabIndex = 8;
            this.chkEdgeNoEditBookmark.Text = "No Edit Favorites";
            this.chkEdgeNoEditBookmark.UseVisualStyleBackColor = true;
            this.chkEdgeNoEditBookmark.CheckedChanged += new System.EventHandler(this.chkEdgeNoEditBookmark_CheckedChanged);
            // 
            // chkEdgeNoBookmarkBar
            // 
            this.chkEdgeNoBookmarkBar.AutoSize = true;
            this.chkEdgeNoBookmarkBar.Location = new System.Drawing.Point(146, 38);
            this.chkEdgeNoBookmarkBar.Name = "chkEdgeNoBookmarkBar";
            this.chkEdgeNoBookmarkBar.Size = new System.Drawing.Size(105, 17);
            this.chkEdgeNoBookmarkBar.TabIndex = 7;
            this.chkEdgeNoBookmarkBar.Text = "No Favorites Bar";
            this.chkEdgeNoBookmarkBar.UseVisualStyleBackColor = true;
            this.chkEdgeNoBookmarkBar.CheckedChanged += new System.EventHandler(this.chkEdgeNoBookmarkBar_CheckedChanged);
            // 
            // tabEdgeReset
            // 
            this.tabEdgeReset.Controls.Add(this.chkEdgeAlwaysRestart);
            this.tabEdgeReset.Controls.Add(this.chkEdgeReturnHome);
            this.tabEdgeReset.Controls.Add(this.chkEdgeRestartEdge);
            this.tabEdgeReset.Controls.Add(this.numEdgeResetDelay);
            this.tabEdgeReset.Controls.Add(this.lblEdgeMin);
            this.tabEdgeReset.Controls.Add(this.lblEdgeInactive);
            this.tabEdgeReset.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeReset.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeReset.Name = "tabEdgeReset";
            this.tabEdgeReset.Padding = new System.Windows.Forms.Padding(2);
            this.tabEdgeReset.Size = new System.Drawing.Size(396, 136);
            this.tabEdgeReset.TabIndex = 2;
            this.tabEdgeReset.Text = "Browser Reset";
            this.tabEdgeReset.UseVisualStyleBackColor = true;
            // 
            // chkEdgeAlwaysRestart
            // 
            this.chkEdgeAlwaysRestart.AutoSize = true;
            this.chkEdgeAlwaysRestart.Enabled = false;
            this.chkEdgeAlwaysRestart.Location = new System.Drawing.Point(25, 59);
            this.chkEdgeAlwaysRestart.Name = "chkEdgeAlwaysRestart";
            this.chkEdgeAlwaysRestart.Size = new System.Drawing.Size(199, 17);
            this.chkEdgeAlwaysRestart.TabIndex = 11;
            this.chkEdgeAlwaysRestart.Text = "Always restart upon inactivity interval";
            this.chkEdgeAlwaysRestart.UseVisualStyleBackColor = true;
            this.chkEdgeAlwaysRestart.Visible = false;
            this.chkEdgeAlwaysRestart.CheckedChanged += new System.EventHandler(this.chkEdgeAlwaysRestart_CheckedChanged);
            // 
            // chkEdgeReturnHome
            // 
            this.chkEdgeReturnHome.AutoSize = true;
            this.chkEdgeReturnHome.Enabled = false;
            this.chkEdgeReturnHome.Location = new System.Drawing.Point(6, 82);
            this.chkEdgeReturnHome.Name = "chkEdgeReturnHome";
            this.chkEdgeReturnHome.Size = new System.Drawing.Size(89, 17);
            this.chkEdgeReturnHome.TabIndex = 10;
            this.chkEdgeReturnHome.Text = "Return Home";
            this.chkEdgeReturnHome.UseVisualStyleBackColor = true;
            this.chkEdgeReturnHome.CheckedChanged += new System.EventHandler(this.chkEdgeReturnHome_CheckedChanged);
            // 
            // chkEdgeRestartEdge
            // 
            this.chkEdgeRestartEdge.AutoSize = true;
            this.chkEdgeRestartEdge.Enabled = false;
            this.chkEdgeRestartEdge.Location = new System.Drawing.Point(6, 36);
            this.chkEdgeRestartEdge.Name = "chkEdgeRestartEdge";
            this.chkEdgeRestartEdge.Size = new System.Drawing.Size(88, 17);
            this.chkEdgeRestartEdge.TabIndex = 9;
            this.chkEdgeRestartEdge.Text = "Restart Edge";
            this.chkEdgeRestartEdge.UseVisualStyleBackColor = true;
            this.chkEdgeRestartEdge.CheckedChanged += new System.EventHandler(this.chkEdgeRestartEdge_CheckedChanged);
            // 
            // numEdgeResetDelay
            // 
            this.numEdgeResetDelay.Location = new System.Drawing.Point(46, 8);
            this.numEdgeResetDelay.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numEdgeResetDelay.Name = "numEdgeResetDelay";
            this.numEdgeResetDelay.Size = new System.Drawing.Size(49, 20);
            this.numEdgeResetDelay.TabIndex = 7;
            this.numEdgeResetDelay.ValueChanged += new System.EventHandler(this.numEdgeResetDelay_ValueChanged);
            // 
            // lblEdgeMin
            // 
            this.lblEdgeMin.AutoSize = true;
            this.lblEdgeMin.Location = new System.Drawing.Point(98, 10);
            this.lblEdgeMin.Name = "lblEdgeMin";
            this.lblEdgeMin.Size = new System.Drawing.Size(23, 13);
            this.lblEdgeMin.TabIndex = 8;
            this.lblEdgeMin.Text = "min";
            // 
            // lblEdgeInactive
            // 
            this.lblEdgeInactive.AutoSize = true;
            this.lblEdgeInactive.Location = new System.Drawing.Point(3, 10);
            this.lblEdgeInactive.Name = "lblEdgeInactive";
            this.lblEdgeInactive.Size = new System.Drawing.Size(45, 13);
            this.lblEdgeInactive.TabIndex = 6;
            this.lblEdgeInactive.Text = "Inactive";
            // 
            // tabEdgeAllowedSites
            // 
            this.tabEdgeAllowedSites.Controls.Add(this.chkEdgeEnableAllowedSites);
            this.tabEdgeAllowedSites.Controls.Add(this.btnEdgeEditSite);
            this.tabEdgeAllowedSites.Controls.Add(this.btnEdgeRemoveSite);
            this.tabEdgeAllowedSites.Controls.Add(this.btnEdgeAddSite);
            this.tabEdgeAllowedSites.Controls.Add(this.lstEdgeAllowedSites);
            this.tabEdgeAllowedSites.Controls.Add(this.lblEdgeAllowedSites);
            this.tabEdgeAllowedSites.Controls.Add(this.txtEdgeSiteURL);
            this.tabEdgeAllowedSites.Controls.Add(this.lblEdgeSite);
            this.tabEdgeAllowedSites.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeAllowedSites.Margin = new System.Windows.Forms.Padding(2);
            this.tabEdgeAllowedSites.Name = "tabEdgeAllowedSites";
            this.tabEdgeAllowedSites.Padding = new System.Windows.Forms.Padding(2);
            this.tabEdgeAllowedSites.Size = new System.Drawing.Size(396, 136);
            this.tabEdgeAllowedSites.TabIndex = 3;
            this.tabEdgeAllowedSites.Text = "Allowed Sites";
            this.tabEdgeAllowedSites.UseVisualStyleBackColor = true;
            // 
            // chkEdgeEnableAllowedSites
            // 
            this.chkEdgeEnableAllowedSites.AutoSize = true;
            this.chkEdgeEnableAllowedSites.Location = new System.Drawing.Point(315, 104);
            this.chkEdgeEnableAllowedSites.Name = "chkEdgeEnableAllowedSites";
            this.chkEdgeEnableAllowedSites.Size = new System.Drawing.Size(59, 17);
            this.chkEdgeEnableAllowedSites.TabIndex = 6;
            this.chkEdgeEnableAllowedSites.Text = "Enable";
            this.chkEdgeEnableAllowedSites.UseVisualStyleBackColor = true;
            this.chkEdgeEnableAllowedSites.CheckedChanged += new System.EventHandler(this.chkEdgeEnableAllowedSites_CheckedChanged);
            // 
            // btnEdgeEditSite
            // 
            this.btnEdgeEditSite.Enabled = false;
            this.btnEdgeEditSite.Location = new System.Drawing.Point(315, 68);
            this.btnEdgeEditSite.Name = "btnEdgeEditSite";
            this.btnEdgeEditSite.Size = new System.Drawing.Size(75, 23);
            this.btnEdgeEditSite.TabIndex = 5;
            this.btnEdgeEditSite.Text = "Edit";
            this.btnEdgeEditSite.UseVisualStyleBackColor = true;
            this.btnEdgeEditSite.Click += new System.EventHandler(this.btnEdgeEditSite_Click);
            // 
            // btnEdgeRemoveSite
            // 
            this.btnEdgeRemoveSite.Enabled = false;
            this.btnEdgeRemoveSite.Location = new System.Drawing.Point(315, 39);
            this.btnEdgeRemoveSite.Name = "btnEdgeRemoveSite";
            this.btnEdgeRemoveSite.Size = new System.Drawing.Size(75, 23);
            this.btnEdgeRemoveSite.TabIndex = 4;
            this.btnEdgeRemoveSite.Text = "Remove";
            this.btnEdgeRemoveSite.UseVisualStyleBackColor = true;
            this.btnEdgeRemoveSite.Click += new System.EventHandler(this.btnEdgeRemoveSite_Click);
            // 
            // btnEdgeAddSite
            // 
            this.btnEdgeAddSite.Location = new System.Drawing.Point(315, 10);
            this.btnEdgeAddSite.Name = "btnEdgeAddSite";
            this.btnEdgeAddSite.Size = new System.Drawing.Size(75, 23);
            this.btnEdgeAddSite.TabIndex = 3;
            this.btnEdgeAddSite.Text = "Add";
            this.btnEdgeAddSite.UseVisualStyleBackColor = true;
            this.btnEdgeAddSite.Click += new System.EventHandler(this.btnEdgeAddSite_Click);
            // 
            // lstEdgeAllowedSites
            // 
            this.lstEdgeAllowedSites.FormattingEnabled = true;
            this.lstEdgeAllowedSites.Location = new System.Drawing.Point(72, 40);
            this.lstEdgeAllowedSites.Name = "lstEdgeAllowedSites";
            this.lstEdgeAllowedSites.Size = new System.Drawing.Size(237, 82);
            this.lstEdgeAllowedSites.TabIndex = 2;
            this.lstEdgeAllowedSites.Click += new System.EventHandler(this.lstEdgeAllowedSites_Click);
            // 
            // lblEdgeAllowedSites
            // 
            this.lblEdgeAllowedSites.AutoSize = true;
            this.lblEdgeAllowedSites.Location = new System.Drawing.Point(3, 44);
            this.lblEdgeAllowedSites.Name = "lblEdgeAllowedSites";
            this.lblEdgeAllowedSites.Size = new System.Drawing.Size(70, 13);
            this.lblEdgeAllowedSites.TabIndex = 4;
            this.lblEdgeAllowedSites.Text = "Allowed Sites";
            // 
            // txtEdgeSiteURL
            // 
            this.txtEdgeSiteURL.Location = new System.Drawing.Point(72, 10);
            this.txtEdgeSiteURL.Name = "txtEdgeSiteURL";
            this.txtEdgeSiteURL.Size = new System.Drawing.Size(237, 20);
            this.txtEdgeSiteURL.TabIndex = 1;
            // 
            // lblEdgeSite
            // 
            this.lblEdgeSite.AutoSize = true;
            this.lblEdgeSite.Location = new System.Drawing.Point(3, 13);
            this.lblEdgeSite.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEdgeSite.Name = "lblEdgeSite";
            this.lblEdgeSite.Size = new System.Drawing.Size(50, 13);
            this.lblEdgeSite.TabIndex = 0;
            this.lblEdgeSite.Text = "Site URL";
            // 
            // tabEdgeSwitches
            // 
            this.tabEdgeSwitches.Controls.Add(this.txtEdgeSwitches);
            this.tabEdgeSwitches.Controls.Add(this.lnkSwitchesPage);
            this.tabEdgeSwitches.Controls.Add(this.lblSwitchesHelp);
            this.tabEdgeSwitches.Location = new System.Drawing.Point(4, 22);
            this.tabEdgeSwitches.Name = "tabEdgeSwitches";
            this.tabEdgeSwitches.Padding = new System.Windows.Forms.Padding(3);
            this.tabEdgeSwitches.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabEdgeSwitches.Size = new System.Drawing.Size(396, 136);
            this.tabEdgeSwitches.TabIndex = 4;
            this.tabEdgeSwitches.Text = "Switches";
            this.tabEdgeSwitches.UseVisualStyleBackColor = true;
            // 
            // txtEdgeSwitches
            // 
            this.txtEdgeSwitches.Location = new System.Drawing.Point(9, 60);
            this.txtEdgeSwitches.Multiline = true;
            this.txtEdgeSwitches.Name = "txtEdgeSwitches";
            this.txtEdgeSwitches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEdgeSwitches.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEdgeSwitches.Size = new System.Drawing.Size(375, 64);
            this.txtEdgeSwitches.TabIndex = 2;
            this.txtEdgeSwitches.TextChanged += new System.EventHandler(this.txtEdgeSwitches_TextChanged);
            // 
            // lnkSwitchesPage
            // 
            this.lnkSwitchesPage.AutoSize = true;
            this.lnkSwitchesPage.Location = new System.Drawing.Point(209, 25);
            this.lnkSwitchesPage.Name = "lnkSwitchesPage";
            this.lnkSwitchesPage.Size = new System.Drawing.Size(28, 13);
            this.lnkSwitchesPage.TabIndex = 1;
            this.lnkSwitchesPage.TabStop = true;
            this.lnkSwitchesPage.Text = "here";
            this.lnkSwitchesPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSwitchesPage_LinkClicked);
            // 
            // lblSwitchesHelp
            // 
            this.lblSwitchesHelp.AutoSize = true;
            this.lblSwitchesHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblSwitchesHelp.Location = new System.Drawing.Point(7, 13);
            this.lblSwitchesHelp.Name = "lblSwitchesHelp";
            this.lblSwitchesHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSwitchesHelp.Size = new System.Drawing.Size(382, 39);
            this.lblSwitchesHelp.TabIndex = 0;
            this.lblSwitchesHelp.Text = resources.GetString("lblSwitchesHelp.Text");
            // 
            // tabBackgroundApps
            // 
            this.tabBackgroundApps.Controls.Add(this.pnlBATest);
            this.tabBackgroundApps.Controls.Add(this.chkBAEnable);
            this.tabBackgroundApps.Controls.Add(this.btnBAEdit);
            this.tabBackgroundApps.Controls.Add(this.btnBARemove);
            this.tabBackgroundApps.Controls.Add(this.btnBAAdd);
            this.tabBackgroundApps.Controls.Add(this.btnBAFindPath);
            this.tabBackgroundApps.Controls.Add(this.txtBAStartIn);
            this.tabBackgroundApps.Controls.Add(this.txtBAArguments);
            this.tabBackgroundApps.Controls.Add(this.txtBAPath);
            this.tabBackgroundApps.Controls.Add(this.lblBAStartInPath);
            this.tabBackgroundApps.Controls.Add(this.lblBAArguments);
            this.tabBackgroundApps.Controls.Add(this.lblBAPath);
            this.tabBackgroundApps.Controls.Add(this.lstBckgrndApps);
            this.tabBackgroundApps.Location = new System.Drawing.Point(4, 22);
            this.tabBackgroundApps.Name = "tabBackgroundApps";
            this.tabBackgroundApps.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackgroundApps.Size = new System.Drawing.Size(409, 168);
            this.tabBackgroundApps.TabIndex = 5;
            this.tabBackgroundApps.Text = "Background Apps";
            this.tabBackgroundApps.UseVisualStyleBackColor = true;
            // 
            // pnlBATest
            // 
            this.pnlBATest.Location = new System.Drawing.Point(383, 145);
            this.pnlBATest.Name = "pnlBATest";
            this.pnlBATest.Size = new System.Drawing.Size(16, 17);
            this.pnlBATest.TabIndex = 13;
            this.pnlBATest.DoubleClick += new System.EventHandler(this.pnlBATest_DoubleClick);
            // 
            // chkBAEnable
            // 
            this.chkBAEnable.AutoSize = true;
            this.chkBAEnable.Location = new System.Drawing.Point(327, 145);
            this.chkBAEnable.Name = "chkBAEnable";
            this.chkBAEnable.Size = new System.Drawing.Size(59, 17);
            this.chkBAEnable.TabIndex = 12;
            this.chkBAEnable.Text = "Enable";
            this.chkBAEnable.UseVisualStyleBackColor = true;
            this.chkBAEnable.CheckedChanged += new System.EventHandler(this.chkBAEnable_CheckedChanged);
            // 
            // btnBAEdit
            // 
            this.btnBAEdit.Enabled = false;
            this.btnBAEdit.Location = new System.Drawing.Point(327, 116);
            this.btnBAEdit.Name = "btnBAEdit";
            this.btnBAEdit.Size = new System.Drawing.Size(75, 23);
            this.btnBAEdit.TabIndex = 11;
            this.btnBAEdit.Text = "Edit";
            this.btnBAEdit.UseVisualStyleBackColor = true;
            this.btnBAEdit.Click += new System.EventHandler(this.btnBAEdit_Click);
            // 
            // btnBARemove
            // 
            this.btnBARemove.Enabled = false;
            this.btnBARemove.Location = new System.Drawing.Point(327, 87);
            this.btnBARemove.Name = "btnBARemove";
            this.btnBARemove.Size = new System.Drawing.Size(75, 23);
            this.btnBARemove.TabIndex = 10;
            this.btnBARemove.Text = "Remove";
            this.btnBARemove.UseVisualStyleBackColor = true;
            this.btnBARemove.Click += new System.EventHandler(this.btnBARemove_Click);
            // 
            // btnBAAdd
            // 
            this.btnBAAdd.Location = new System.Drawing.Point(327, 59);
            this.btnBAAdd.Name = "btnBAAdd";
            this.btnBAAdd.Size = new System.Drawing.Size(75, 23);
            this.btnBAAdd.TabIndex = 9;
            this.btnBAAdd.Text = "Add";
            this.btnBAAdd.UseVisualStyleBackColor = true;
            this.btnBAAdd.Click += new System.EventHandler(this.btnBAAdd_Click);
            // 
            // btnBAFindPath
            // 
            this.btnBAFindPath.Location = new System.Drawing.Point(373, 5);
            this.btnBAFindPath.Name = "btnBAFindPath";
            this.btnBAFindPath.Size = new System.Drawing.Size(29, 23);
            this.btnBAFindPath.TabIndex = 7;
            this.btnBAFindPath.Text = "...";
            this.btnBAFindPath.UseVisualStyleBackColor = true;
            this.btnBAFindPath.Click += new System.EventHandler(this.btnBAFindPath_Click);
            // 
            // txtBAStartIn
            // 
            this.txtBAStartIn.Location = new System.Drawing.Point(241, 34);
            this.txtBAStartIn.Name = "txtBAStartIn";
            this.txtBAStartIn.Size = new System.Drawing.Size(161, 20);
            this.txtBAStartIn.TabIndex = 6;
            // 
            // txtBAArguments
            // 
            this.txtBAArguments.Location = new System.Drawing.Point(69, 34);
            this.txtBAArguments.Name = "txtBAArguments";
            this.txtBAArguments.Size = new System.Drawing.Size(120, 20);
            this.txtBAArguments.TabIndex = 5;
            // 
            // txtBAPath
            // 
            this.txtBAPath.Location = new System.Drawing.Point(69, 7);
            this.txtBAPath.Name = "txtBAPath";
            this.txtBAPath.ReadOnly = true;
            this.txtBAPath.Size = new System.Drawing.Size(298, 20);
            this.txtBAPath.TabIndex = 4;
            // 
            // lblBAStartInPath
            // 
            this.lblBAStartInPath.AutoSize = true;
            this.lblBAStartInPath.Location = new System.Drawing.Point(195, 37);
            this.lblBAStartInPath.Name = "lblBAStartInPath";
            this.lblBAStartInPath.Size = new System.Drawing.Size(40, 13);
            this.lblBAStartInPath.TabIndex = 3;
            this.lblBAStartInPath.Text = "Start in";
            // 
            // lblBAArguments
            // 
            this.lblBAArguments.AutoSize = true;
            this.lblBAArguments.Location = new System.Drawing.Point(7, 37);
            this.lblBAArguments.Name = "lblBAArguments";
            this.lblBAArguments.Size = new System.Drawing.Size(57, 13);
            this.lblBAArguments.TabIndex = 2;
            this.lblBAArguments.Text = "Arguments";
            // 
            // lblBAPath
            // 
            this.lblBAPath.AutoSize = true;
            this.lblBAPath.Location = new System.Drawing.Point(7, 10);
            this.lblBAPath.Name = "lblBAPath";
            this.lblBAPath.Size = new System.Drawing.Size(29, 13);
            this.lblBAPath.TabIndex = 1;
            this.lblBAPath.Text = "Path";
            // 
            // lstBckgrndApps
            // 
            this.lstBckgrndApps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrBAPath,
            this.hdrBAArguments,
            this.hdrBAStartIn});
            this.lstBckgrndApps.GridLines = true;
            this.lstBckgrndApps.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstBckgrndApps.HideSelection = false;
            this.lstBckgrndApps.Location = new System.Drawing.Point(6, 60);
            this.lstBckgrndApps.MultiSelect = false;
            this.lstBckgrndApps.Name = "lstBckgrndApps";
            this.lstBckgrndApps.Size = new System.Drawing.Size(315, 102);
            this.lstBckgrndApps.TabIndex = 0;
            this.lstBckgrndApps.UseCompatibleStateImageBehavior = false;
            this.lstBckgrndApps.View = System.Windows.Forms.View.Details;
            this.lstBckgrndApps.SelectedIndexChanged += new System.EventHandler(this.lstBckgrndApps_SelectedIndexChanged);
            this.lstBckgrndApps.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstBckgrndApps_MouseDoubleClick);
            // 
            // hdrBAPath
            // 
            this.hdrBAPath.Text = "Path";
            this.hdrBAPath.Width = 130;
            // 
            // hdrBAArguments
            // 
            this.hdrBAArguments.Text = "Arguments";
            this.hdrBAArguments.Width = 90;
            // 
            // hdrBAStartIn
            // 
            this.hdrBAStartIn.Text = "Start in";
            this.hdrBAStartIn.Width = 90;
            // 
            // tabMainAbout
            // 
            this.tabMainAbout.Controls.Add(this.tabHelp);
            this.tabMainAbout.Location = new System.Drawing.Point(4, 22);
            this.tabMainAbout.Name = "tabMainAbout";
            this.tabMainAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabMainAbout.Size = new System.Drawing.Size(409, 168);
            this.tabMainAbout.TabIndex = 2;
            this.tabMainAbout.Text = "Help";
            this.tabMainAbout.UseVisualStyleBackColor = true;
            // 
            // tabHelp
            // 
            this.tabHelp.Controls.Add(this.tabAbout);
            this.tabHelp.Controls.Add(this.tabExpImp);
            this.tabHelp.Controls.Add(this.tabDeactivate);
            this.tabHelp.Controls.Add(this.tabRemoteManage);
            this.tabHelp.Location = new System.Drawing.Point(3, 4);
            this.tabHelp.Name = "tabHelp";
            this.tabHelp.SelectedIndex = 0;
            this.tabHelp.Size = new System.Drawing.Size(402, 160);
            this.tabHelp.TabIndex = 18;
            this.tabHelp.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabHelp_Selected);
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.lblBrowserVer);
            this.tabAbout.Controls.Add(this.lnkSupportForum);
            this.tabAbout.Controls.Add(this.picAlnenixLogo);
            this.tabAbout.Controls.Add(this.btnShutdown);
            this.tabAbout.Controls.Add(this.lblLicensedToInfo);
            this.tabAbout.Controls.Add(this.btnLogoff);
            this.tabAbout.Controls.Add(this.lblLicensedTo);
            this.tabAbout.Controls.Add(this.lblAbout);
            this.tabAbout.Controls.Add(this.lblBuildLabel);
            this.tabAbout.Controls.Add(this.lblTradeMark);
            this.tabAbout.Controls.Add(this.txtMachineID);
            this.tabAbout.Controls.Add(this.txtAboutCopy2);
            this.tabAbout.Controls.Add(this.lblMachineID);
            this.tabAbout.Controls.Add(this.lblSerialNolbl);
            this.tabAbout.Controls.Add(this.txtSupportMode);
            this.tabAbout.Controls.Add(this.lblSerialNo);
            this.tabAbout.Controls.Add(this.webBrowser1);
            this.tabAbout.Controls.Add(this.lblAboutVer);
            this.tabAbout.Controls.Add(this.lblBuild);
            this.tabAbout.Location = new System.Drawing.Point(4, 22);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(394, 134);
            this.tabAbout.TabIndex = 0;
            this.tabAbout.Text = "About";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // lblBrowserVer
            // 
            this.lblBrowserVer.AutoSize = true;
            this.lblBrowserVer.Location = new System.Drawing.Point(100, 41);
            this.lblBrowserVer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBrowserVer.Name = "lblBrowserVer";
            this.lblBrowserVer.Size = new System.Drawing.Size(86, 13);
            this.lblBrowserVer.TabIndex = 18;
            this.lblBrowserVer.Text = "Browser Version:";
            // 
            // lnkSupportForum
            // 
            this.lnkSupportForum.AutoSize = true;
            this.lnkSupportForum.Location = new System.Drawing.Point(7, 111);
            this.lnkSupportForum.Name = "lnkSupportForum";
            this.lnkSupportForum.Size = new System.Drawing.Size(76, 13);
            this.lnkSupportForum.TabIndex = 17;
            this.lnkSupportForum.TabStop = true;
            this.lnkSupportForum.Text = "Support Forum";
            this.lnkSupportForum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSupportForum_LinkClicked);
            // 
            // picAlnenixLogo
            // 
            this.picAlnenixLogo.ErrorImage = global::SecureLockdown.Properties.Resources.VMCAlnenixLogo;
            this.picAlnenixLogo.Image = ((System.Drawing.Image)(resources.GetObject("picAlnenixLogo.Image")));
            this.picAlnenixLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("picAlnenixLogo.InitialImage")));
            this.picAlnenixLogo.Location = new System.Drawing.Point(6, 4);
            this.picAlnenixLogo.Name = "picAlnenixLogo";
            this.picAlnenixLogo.Size = new System.Drawing.Size(94, 30);
            this.picAlnenixLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAlnenixLogo.TabIndex = 1;
            this.picAlnenixLogo.TabStop = false;
            // 
            // btnShutdown
            // 
            this.btnShutdown.Location = new System.Drawing.Point(6, 43);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(73, 22);
            this.btnShutdown.TabIndex = 13;
            this.btnShutdown.Text = "Shutdown";
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.Visible = false;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // lblLicensedToInfo
            // 
            this.lblLicensedToInfo.AutoSize = true;
            this.lblLicensedToInfo.Location = new System.Drawing.Point(162, 74);
            this.lblLicensedToInfo.Name = "lblLicensedToInfo";
            this.lblLicensedToInfo.Size = new System.Drawing.Size(31, 13);
            this.lblLicensedToInfo.TabIndex = 16;
            this.lblLicensedToInfo.Text = "none";
            // 
            // btnLogoff
            // 
            this.btnLogoff.Location = new System.Drawing.Point(6, 71);
            this.btnLogoff.Name = "btnLogoff";
            this.btnLogoff.Size = new System.Drawing.Size(73, 22);
            this.btnLogoff.TabIndex = 14;
            this.btnLogoff.Text = "Logoff";
            this.btnLogoff.UseVisualStyleBackColor = true;
            this.btnLogoff.Visible = false;
            this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
            // 
            // lblLicensedTo
            // 
            this.lblLicensedTo.AutoSize = true;
            this.lblLicensedTo.Location = new System.Drawing.Point(99, 74);
            this.lblLicensedTo.Name = "lblLicensedTo";
            this.lblLicensedTo.Size = new System.Drawing.Size(65, 13);
            this.lblLicensedTo.TabIndex = 15;
            this.lblLicensedTo.Text = "Licensed to:";
            // 
            // lblAbout
            // 
            this.lblAbout.AutoSize = true;
            this.lblAbout.Location = new System.Drawing.Point(100, 7);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(129, 13);
            this.lblAbout.TabIndex = 0;
            this.lblAbout.Text = "Alnenix Secure Lockdown";
            // 
            // lblBuildLabel
            // 
            this.lblBuildLabel.AutoSize = true;
            this.lblBuildLabel.Location = new System.Drawing.Point(160, 24);
            this.lblBuildLabel.Name = "lblBuildLabel";
            this.lblBuildLabel.Size = new System.Drawing.Size(30, 13);
            this.lblBuildLabel.TabIndex = 12;
            this.lblBuildLabel.Text = "Build";
            // 
            // lblTradeMark
            // 
            this.lblTradeMark.AutoSize = true;
            this.lblTradeMark.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F);
            this.lblTradeMark.Location = new System.Drawing.Point(228, 7);
            this.lblTradeMark.Name = "lblTradeMark";
            this.lblTradeMark.Size = new System.Drawing.Size(14, 7);
            this.lblTradeMark.TabIndex = 2;
            this.lblTradeMark.Text = "TM";
            // 
            // txtMachineID
            // 
            this.txtMachineID.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtMachineID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMachineID.Location = new System.Drawing.Point(117, 112);
            this.txtMachineID.Name = "txtMachineID";
            this.txtMachineID.Size = new System.Drawing.Size(271, 13);
            this.txtMachineID.TabIndex = 11;
            // 
            // txtAboutCopy2
            // 
            this.txtAboutCopy2.AutoSize = true;
            this.txtAboutCopy2.Location = new System.Drawing.Point(100, 57);
            this.txtAboutCopy2.Name = "txtAboutCopy2";
            this.txtAboutCopy2.Size = new System.Drawing.Size(284, 13);
            this.txtAboutCopy2.TabIndex = 3;
            this.txtAboutCopy2.Text = "Copyright © 2023 Alnenix Systems, LLC. All rights reserved.";
            // 
            // lblMachineID
            // 
            this.lblMachineID.AutoSize = true;
            this.lblMachineID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMachineID.Location = new System.Drawing.Point(100, 112);
            this.lblMachineID.Name = "lblMachineID";
            this.lblMachineID.Size = new System.Drawing.Size(21, 13);
            this.lblMachineID.TabIndex = 10;
            this.lblMachineID.Text = "ID:";
            // 
            // lblSerialNolbl
            // 
            this.lblSerialNolbl.AutoSize = true;
            this.lblSerialNolbl.Location = new System.Drawing.Point(100, 93);
            this.lblSerialNolbl.Name = "lblSerialNolbl";
            this.lblSerialNolbl.Size = new System.Drawing.Size(93, 13);
            this.lblSerialNolbl.TabIndex = 4;
            this.lblSerialNolbl.Text = "System Serial No: ";
            this.lblSerialNolbl.DoubleClick += new System.EventHandler(this.lblSerialNolbl_DoubleClick);
            // 
            // txtSupportMode
            // 
            this.txtSupportMode.AutoSize = true;
            this.txtSupportMode.Location = new System.Drawing.Point(18, 33);
            this.txtSupportMode.Name = "txtSupportMode";
            this.txtSupportMode.Size = new System.Drawing.Size(0, 13);
            this.txtSupportMode.TabIndex = 9;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.AutoSize = true;
            this.lblSerialNo.Location = new System.Drawing.Point(189, 93);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(31, 13);
            this.lblSerialNo.TabIndex = 5;
            this.lblSerialNo.Text = "none";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(319, 6);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(69, 20);
            this.webBrowser1.TabIndex = 8;
            this.webBrowser1.Visible = false;
            // 
            // lblAboutVer
            // 
            this.lblAboutVer.AutoSize = true;
            this.lblAboutVer.Location = new System.Drawing.Point(100, 24);
            this.lblAboutVer.Name = "lblAboutVer";
            this.lblAboutVer.Size = new System.Drawing.Size(63, 13);
            this.lblAboutVer.TabIndex = 6;
            this.lblAboutVer.Text = "Version 2.0,";
            // 
            // lblBuild
            // 
            this.lblBuild.AutoSize = true;
            this.lblBuild.Location = new System.Drawing.Point(219, 24);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new System.Drawing.Size(28, 13);
            this.lblBuild.TabIndex = 8;
            this.lblBuild.Text = "2.00";
            // 
            // tabExpImp
            // 
            this.tabExpImp.Controls.Add(this.btnImpSettings);
            this.tabExpImp.Controls.Add(this.btnExpSettings);
            this.tabExpImp.Controls.Add(this.txtExpImp);
            this.tabExpImp.Location = new System.Drawing.Point(4, 22);
            this.tabExpImp.Name = "tabExpImp";
            this.tabExpImp.Padding = new System.Windows.Forms.Padding(3);
            this.tabExpImp.Size = new System.Drawing.Size(394, 134);
            this.tabExpImp.TabIndex = 1;
            this.tabExpImp.Text = "Export / Import";
            this.tabExpImp.UseVisualStyleBackColor = true;
            // 
            // btnImpSettings
            // 
            this.btnImpSettings.Location = new System.Drawing.Point(8, 88);
            this.btnImpSettings.Name = "btnImpSettings";
            this.btnImpSettings.Size = new System.Drawing.Size(119, 23);
            this.btnImpSettings.TabIndex = 2;
            this.btnImpSettings.Text = "Import Settings";
            this.btnImpSettings.UseVisualStyleBackColor = true;
            this.btnImpSettings.Click += new System.EventHandler(this.btnImpSettings_Click);
            // 
            // btnExpSettings
            // 
            this.btnExpSettings.Location = new System.Drawing.Point(8, 59);
            this.btnExpSettings.Name = "btnExpSettings";
            this.btnExpSettings.Size = new System.Drawing.Size(119, 23);
            this.btnExpSettings.TabIndex = 1;
            this.btnExpSettings.Text = "Export Settings";
            this.btnExpSettings.UseVisualStyleBackColor = true;
            this.btnExpSettings.Click += new System.EventHandler(this.btnExpSettings_Click);
            // 
            // txtExpImp
            // 
            this.txtExpImp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExpImp.Location = new System.Drawing.Point(8, 6);
            this.txtExpImp.Multiline = true;
            this.txtExpImp.Name = "txtExpImp";
            this.txtExpImp.Size = new System.Drawing.Size(380, 47);
            this.txtExpImp.TabIndex = 0;
            this.txtExpImp.Text = "Use the Export / Import feature to back up the Secure Lockdown settings. You can a" +
    "lso use the backup file (.bac) to import the settings into another Secure Lockdo" +
    "wn setup on a separate computer.";
            // 
            // tabDeactivate
            // 
            this.tabDeactivate.Controls.Add(this.txtDeactivateLabel);
            this.tabDeactivate.Controls.Add(this.btnDeactivate);
            this.tabDeactivate.Location = new System.Drawing.Point(4, 22);
            this.tabDeactivate.Name = "tabDeactivate";
            this.tabDeactivate.Size = new System.Drawing.Size(394, 134);
            this.tabDeactivate.TabIndex = 2;
            this.tabDeactivate.Text = "Deactivate License";
            this.tabDeactivate.UseVisualStyleBackColor = true;
            // 
            // txtDeactivateLabel
            // 
            this.txtDeactivateLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDeactivateLabel.Location = new System.Drawing.Point(8, 6);
            this.txtDeactivateLabel.Multiline = true;
            this.txtDeactivateLabel.Name = "txtDeactivateLabel";
            this.txtDeactivateLabel.Size = new System.Drawing.Size(376, 70);
            this.txtDeactivateLabel.TabIndex = 8;
            this.txtDeactivateLabel.TabStop = false;
            this.txtDeactivateLabel.Text = resources.GetString("txtDeactivateLabel.Text");
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Enabled = false;
            this.btnDeactivate.Location = new System.Drawing.Point(8, 82);
            this.btnDeactivate.Name = "btnDeactivate";
            this.btnDeactivate.Size = new System.Drawing.Size(115, 22);
            this.btnDeactivate.TabIndex = 7;
            this.btnDeactivate.Text = "Deactivate License";
            this.btnDeactivate.UseVisualStyleBackColor = true;
            this.btnDeactivate.Click += new System.EventHandler(this.btnDeactivate_Click);
            // 
            // tabRemoteManage
            // 
            this.tabRemoteManage.Controls.Add(this.txtRmtMngStatus);
            this.tabRemoteManage.Controls.Add(this.lblRmtMng);
            this.tabRemoteManage.Controls.Add(this.textBox1);
            this.tabRemoteManage.Controls.Add(this.btnRegisterSvc);
            this.tabRemoteManage.Location = new System.Drawing.Point(4, 22);
            this.tabRemoteManage.Name = "tabRemoteManage";
            this.tabRemoteManage.Size = new System.Drawing.Size(394, 134);
            this.tabRemoteManage.TabIndex = 3;
            this.tabRemoteManage.Text = "Remote Management";
            this.tabRemoteManage.UseVisualStyleBackColor = true;
            // 
            // txtRmtMngStatus
            // 
            this.txtRmtMngStatus.BackColor = System.Drawing.Color.White;
            this.txtRmtMngStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRmtMngStatus.Location = new System.Drawing.Point(44, 103);
            this.txtRmtMngStatus.Multiline = true;
            this.txtRmtMngStatus.Name = "txtRmtMngStatus";
            this.txtRmtMngStatus.Size = new System.Drawing.Size(340, 29);
            this.txtRmtMngStatus.TabIndex = 20;
            this.txtRmtMngStatus.Text = "Not enabled.";
            // 
            // lblRmtMng
            // 
            this.lblRmtMng.AutoSize = true;
            this.lblRmtMng.Location = new System.Drawing.Point(5, 103);
            this.lblRmtMng.Name = "lblRmtMng";
            this.lblRmtMng.Size = new System.Drawing.Size(40, 13);
            this.lblRmtMng.TabIndex = 19;
            this.lblRmtMng.Text = "Status:";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(8, 6);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(376, 66);
            this.textBox1.TabIndex = 18;
            this.textBox1.TabStop = false;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // btnRegisterSvc
            // 
            this.btnRegisterSvc.Enabled = false;
            this.btnRegisterSvc.Location = new System.Drawing.Point(8, 78);
            this.btnRegisterSvc.Name = "btnRegisterSvc";
            this.btnRegisterSvc.Size = new System.Drawing.Size(220, 22);
            this.btnRegisterSvc.TabIndex = 17;
            this.btnRegisterSvc.Text = "Enable Remote Management Service...";
            this.btnRegisterSvc.UseVisualStyleBackColor = true;
            this.btnRegisterSvc.Click += new System.EventHandler(this.btnRegisterSvc_Click);
            // 
            // tmrCommandFetcher
            // 
            this.tmrCommandFetcher.Interval = 500;
            this.tmrCommandFetcher.Tick += new System.EventHandler(this.tmrCommandFetcher_Tick);
            // 
            // tmrWindowClassFetcher
            // 
            this.tmrWindowClassFetcher.Enabled = true;
            this.tmrWindowClassFetcher.Interval = 2000;
            this.tmrWindowClassFetcher.Tick += new System.EventHandler(this.tmrWindowClassFetcher_Tick);
            // 
            // tmrDisablePassword
            // 
            this.tmrDisablePassword.Interval = 60000;
            this.tmrDisablePassword.Tick += new System.EventHandler(this.tmrDisablePassword_Tick);
            // 
            // wndMainWindow
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(421, 237);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabCtrlMain);
            this.Controls.Add(this.chkSecureLockdown);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wndMainWindow";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelsaLin";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.wndMainWindow_Activated);
            this.Deactivate += new System.EventHandler(this.wndMainWindow_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.wndMainWindow_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.wndMainWindow_FormClosed);
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.EnabledChanged += new System.EventHandler(this.wndMainWindow_EnabledChanged);
            this.tabCtrlMain.ResumeLayout(false);
            this.tabPassword.ResumeLayout(false);
            this.tabPassword.PerformLayout();
            this.grpTests.ResumeLayout(false);
            this.grpTests.PerformLayout();
            this.tabMasterApp.ResumeLayout(false);
            this.tabMasterApp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noUpDwnDelay)).EndInit();
            this.tabSysLockdown.ResumeLayout(false);
            this.grpDefaultBrowser.ResumeLayout(false);
            this.grpDefaultBrowser.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabLocalLevel.ResumeLayout(false);
            this.tabLocalLevel.PerformLayout();
            this.tabMachineLevel.ResumeLayout(false);
            this.tabMachineLevel.PerformLayout();
            this.tabLogoffRestart.ResumeLayout(false);
            this.grpRestart.ResumeLayout(false);
            this.grpRestart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInactiveInterval)).EndInit();
            this.grpLogOff.ResumeLayout(false);
            this.grpLogOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numInactiveIntLogOff)).EndInit();
            this.grpAppConfig.ResumeLayout(false);
            this.grpAppConfig.PerformLayout();
            this.tabCrmLockdown.ResumeLayout(false);
            this.tabCtrlCrmOptions.ResumeLayout(false);
            this.tabCrmBrowse.ResumeLayout(false);
            this.tabCrmBrowse.PerformLayout();
            this.tabCrmLayout.ResumeLayout(false);
            this.tabCrmLayout.PerformLayout();
            this.tabCrmReset.ResumeLayout(false);
            this.tabCrmReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCrmResetDelay)).EndInit();
            this.tabCrmAllowedSites.ResumeLayout(false);
            this.tabCrmAllowedSites.PerformLayout();
            this.tabChromeSwitches.ResumeLayout(false);
            this.tabChromeSwitches.PerformLayout();
            this.tabEdgeLockdown.ResumeLayout(false);
            this.tabEdgeLockdownTabs.ResumeLayout(false);
            this.tabEdgeGeneral.ResumeLayout(false);
            this.tabEdgeGeneral.PerformLayout();
            this.tabEdgeLayout.ResumeLayout(false);
            this.tabEdgeLayout.PerformLayout();
            this.tabEdgeReset.ResumeLayout(false);
            this.tabEdgeReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEdgeResetDelay)).EndInit();
            this.tabEdgeAllowedSites.ResumeLayout(false);
            this.tabEdgeAllowedSites.PerformLayout();
            this.tabEdgeSwitches.ResumeLayout(false);
            this.tabEdgeSwitches.PerformLayout();
            this.tabBackgroundApps.ResumeLayout(false);
            this.tabBackgroundApps.PerformLayout();
            this.tabMainAbout.ResumeLayout(false);
            this.tabHelp.ResumeLayout(false);
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlnenixLogo)).EndInit();
            this.tabExpImp.ResumeLayout(false);
            this.tabExpImp.PerformLayout();
            this.tabDeactivate.ResumeLayout(false);
            this.tabDeactivate.PerformLayout();
            this.tabRemoteManage.ResumeLayout(false);
            this.tabRemoteManage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
