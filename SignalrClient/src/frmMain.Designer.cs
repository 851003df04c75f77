using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Printing;

namespace SignalrClient
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.soldemexCatalogsOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crystalReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testPrintingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbarr = new System.Windows.Forms.PictureBox();
            this.rtLog = new System.Windows.Forms.RichTextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblConn = new System.Windows.Forms.Label();
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.tabConnection = new System.Windows.Forms.TabPage();
            this.tabPrinters = new System.Windows.Forms.TabPage();
            this.tabReprint = new System.Windows.Forms.TabPage();
            this.tabDevices = new System.Windows.Forms.TabPage();
            this.tabDatabase = new System.Windows.Forms.TabPage();
            this.tabRestore = new System.Windows.Forms.TabPage();
            this.tabDemand = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUrlAlt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.btnTestConn = new System.Windows.Forms.Button();
            this.btnSigIDCheck = new System.Windows.Forms.Button();
            this.chkIsServer = new System.Windows.Forms.CheckBox();
            this.chkPoll = new System.Windows.Forms.CheckBox();
            this.chkForceLocal = new System.Windows.Forms.CheckBox();
            this.chkStatTest = new System.Windows.Forms.CheckBox();
            this.label_top = new System.Windows.Forms.Label();
            this.label_left = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboWo = new System.Windows.Forms.ComboBox();
            this.txtWoTop = new System.Windows.Forms.TextBox();
            this.txtWoLeft = new System.Windows.Forms.TextBox();
            this.btnTestWO = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cboAlt = new System.Windows.Forms.ComboBox();
            this.txtAltTop = new System.Windows.Forms.TextBox();
            this.txtAltLeft = new System.Windows.Forms.TextBox();
            this.btnTestAlt = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cboEOD = new System.Windows.Forms.ComboBox();
            this.txtEodTop = new System.Windows.Forms.TextBox();
            this.txtEodLeft = new System.Windows.Forms.TextBox();
            this.btnTestEOD = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cboLOF = new System.Windows.Forms.ComboBox();
            this.txtLofTop = new System.Windows.Forms.TextBox();
            this.txtLofLeft = new System.Windows.Forms.TextBox();
            this.btnTestLOF = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.cboOtherRpt = new System.Windows.Forms.ComboBox();
            this.txtOtherTop = new System.Windows.Forms.TextBox();
            this.txtOtherLEft = new System.Windows.Forms.TextBox();
            this.btnTestOth = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cboRcpt = new System.Windows.Forms.ComboBox();
            this.btnReloadPrinter = new System.Windows.Forms.Button();
            this.chkListenForPrinter = new System.Windows.Forms.CheckBox();
            this.chkAltQ = new System.Windows.Forms.CheckBox();
            this.chkAltWoQue = new System.Windows.Forms.CheckBox();
            this.chkEodAtQ = new System.Windows.Forms.CheckBox();
            this.tvwReprint = new System.Windows.Forms.TreeView();
            this.label11 = new System.Windows.Forms.Label();
            this.cboReprintPrinter = new System.Windows.Forms.ComboBox();
            this.btnReprint = new System.Windows.Forms.Button();
            this.btnReprintRefresh = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCashDrawerPort = new System.Windows.Forms.TextBox();
            this.btnCDDetect = new System.Windows.Forms.Button();
            this.btnCDOpen = new System.Windows.Forms.Button();
            this.chkListenForCashDrawer = new System.Windows.Forms.CheckBox();
            this.chkListenForCreditCheck = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDataPath = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.chkSoldemexStock = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDbUser = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDbPass = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDBlive = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDBhis = new System.Windows.Forms.TextBox();
            this.btnUtilHisJob = new System.Windows.Forms.Button();
            this.chkBackup = new System.Windows.Forms.CheckBox();
            this.dtpBackupSched = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBackupCopy = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDirUser = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtDirPass = new System.Windows.Forms.TextBox();
            this.btnTestDir = new System.Windows.Forms.Button();
            this.btnBkpShowFld = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtRstSvr = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtRstUser = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRstPass = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtRstLiveName = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtRstHisName = new System.Windows.Forms.TextBox();
            this.chkRstAuto = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtRstLiveBkp = new System.Windows.Forms.TextBox();
            this.btnRstLiveBws = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.txtRstHisBkp = new System.Windows.Forms.TextBox();
            this.btnRstHisBws = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txtRstLoginBkp = new System.Windows.Forms.TextBox();
            this.btnRstLoginBws = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.txtRstMove = new System.Windows.Forms.TextBox();
            this.btnRstMoveBws = new System.Windows.Forms.Button();
            this.btnRstStart = new System.Windows.Forms.Button();
            this.btnRstRun = new System.Windows.Forms.Button();
            this.lblRstInfo = new System.Windows.Forms.Label();
            this.chkDfCheck = new System.Windows.Forms.CheckBox();
            this.cboDfCheckFreq = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblDfNextCheck = new System.Windows.Forms.Label();
            this.chkDfTkt = new System.Windows.Forms.CheckBox();
            this.chkDfCusVeh = new System.Windows.Forms.CheckBox();
            this.chkDfInv = new System.Windows.Forms.CheckBox();
            this.chkDfEod = new System.Windows.Forms.CheckBox();
            this.chkDfTech = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDfPath = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.tmrConnection = new System.Windows.Forms.Timer(this.components);
            this.tmrSigCheck = new System.Windows.Forms.Timer(this.components);
            this.tmrSigMonitor = new System.Windows.Forms.Timer(this.components);
            this.tmrUpdateCheck = new System.Windows.Forms.Timer(this.components);
            this.dlgFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgBackupCopy = new System.Windows.Forms.FolderBrowserDialog();
            this.tabSettings.SuspendLayout();
            this.tabLog.SuspendLayout();
            this.tabConnection.SuspendLayout();
            this.tabPrinters.SuspendLayout();
            this.tabReprint.SuspendLayout();
            this.tabDevices.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.tabRestore.SuspendLayout();
            this.tabDemand.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbarr)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.soldemexCatalogsOnlineToolStripMenuItem,
            this.crystalReportsToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(2);
            this.menuStrip1.Size = new System.Drawing.Size(878, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // soldemexCatalogsOnlineToolStripMenuItem
            // 
            this.soldemexCatalogsOnlineToolStripMenuItem.AutoSize = false;
            this.soldemexCatalogsOnlineToolStripMenuItem.Name = "soldemexCatalogsOnlineToolStripMenuItem";
            this.soldemexCatalogsOnlineToolStripMenuItem.Padding = new System.Windows.Forms.Padding(4);
            this.soldemexCatalogsOnlineToolStripMenuItem.Size = new System.Drawing.Size(200, 20);
            this.soldemexCatalogsOnlineToolStripMenuItem.Text = "Soldemex Catalog";
            this.soldemexCatalogsOnlineToolStripMenuItem.Click += new System.EventHandler(this.soldemexCatalogsOnlineToolStripMenuItem_Click);
            // 
            // crystalReportsToolStripMenuItem
            // 
            this.crystalReportsToolStripMenuItem.AutoSize = false;
            this.crystalReportsToolStripMenuItem.Name = "crystalReportsToolStripMenuItem";
            this.crystalReportsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(4);
            this.crystalReportsToolStripMenuItem.Size = new System.Drawing.Size(200, 20);
            this.crystalReportsToolStripMenuItem.Text = "Crystal Reports";
            this.crystalReportsToolStripMenuItem.Click += new System.EventHandler(this.crystalReportsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.settingsToolStripMenuItem.AutoSize = false;
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testPrintingToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(4);
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // testPrintingToolStripMenuItem
            // 
            this.testPrintingToolStripMenuItem.Name = "testPrintingToolStripMenuItem";
            this.testPrintingToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.testPrintingToolStripMenuItem.Text = "Test Printing";
            this.testPrintingToolStripMenuItem.Click += new System.EventHandler(this.testPrintingToolStripMenuItem_Click);
            // 
            // pbarr
            // 
            this.pbarr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbarr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbarr.Location = new System.Drawing.Point(0, 27);
            this.pbarr.Name = "pbarr";
            this.pbarr.Size = new System.Drawing.Size(869, 96);
            this.pbarr.TabIndex = 6;
            this.pbarr.TabStop = false;
            // 
            // rtLog
            // 
            this.rtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtLog.Location = new System.Drawing.Point(1, 129);
            this.rtLog.Name = "rtLog";
            this.rtLog.Size = new System.Drawing.Size(877, 342);
            this.rtLog.TabIndex = 7;
            this.rtLog.Text = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblConn
            // 
            this.lblConn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblConn.BackColor = System.Drawing.Color.White;
            this.lblConn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblConn.ForeColor = System.Drawing.Color.Red;
            this.lblConn.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblConn.Location = new System.Drawing.Point(0, 473);
            this.lblConn.Name = "lblConn";
            this.lblConn.Size = new System.Drawing.Size(876, 23);
            this.lblConn.TabIndex = 8;
            this.lblConn.Text = "Waiting for connect...";
            this.lblConn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabSettings
            // 
            this.tabSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSettings.Controls.Add(this.tabLog);
            this.tabSettings.Controls.Add(this.tabConnection);
            this.tabSettings.Controls.Add(this.tabPrinters);
            this.tabSettings.Controls.Add(this.tabReprint);
            this.tabSettings.Controls.Add(this.tabDevices);
            this.tabSettings.Controls.Add(this.tabDatabase);
            this.tabSettings.Controls.Add(this.tabRestore);
            this.tabSettings.Controls.Add(this.tabDemand);
            this.tabSettings.Location = new System.Drawing.Point(1, 129);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(877, 342);
            this.tabSettings.TabIndex = 7;
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.rtLog);
            this.tabLog.Location = new System.Drawing.Point(4, 25);
            this.tabLog.Name = "tabLog";
            this.tabLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabLog.Size = new System.Drawing.Size(869, 313);
            this.tabLog.TabIndex = 0;
            this.tabLog.Text = "Log";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // tabConnection
            // 
            this.tabConnection.Controls.Add(this.label1);
            this.tabConnection.Controls.Add(this.txtUrl);
            this.tabConnection.Controls.Add(this.label2);
            this.tabConnection.Controls.Add(this.txtUrlAlt);
            this.tabConnection.Controls.Add(this.label3);
            this.tabConnection.Controls.Add(this.txtUser);
            this.tabConnection.Controls.Add(this.label4);
            this.tabConnection.Controls.Add(this.txtPass);
            this.tabConnection.Controls.Add(this.btnTestConn);
            this.tabConnection.Controls.Add(this.btnSigIDCheck);
            this.tabConnection.Controls.Add(this.chkIsServer);
            this.tabConnection.Controls.Add(this.chkPoll);
            this.tabConnection.Controls.Add(this.chkForceLocal);
            this.tabConnection.Controls.Add(this.chkStatTest);
            this.tabConnection.Location = new System.Drawing.Point(4, 25);
            this.tabConnection.Name = "tabConnection";
            this.tabConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tabConnection.Size = new System.Drawing.Size(869, 313);
            this.tabConnection.TabIndex = 1;
            this.tabConnection.Text = "Connection";
            this.tabConnection.UseVisualStyleBackColor = true;
            // 
            // tabPrinters
            // 
            this.tabPrinters.Controls.Add(this.label_top);
            this.tabPrinters.Controls.Add(this.label_left);
            this.tabPrinters.Controls.Add(this.label5);
            this.tabPrinters.Controls.Add(this.cboWo);
            this.tabPrinters.Controls.Add(this.txtWoTop);
            this.tabPrinters.Controls.Add(this.txtWoLeft);
            this.tabPrinters.Controls.Add(this.btnTestWO);
            this.tabPrinters.Controls.Add(this.label6);
            this.tabPrinters.Controls.Add(this.cboAlt);
            this.tabPrinters.Controls.Add(this.txtAltTop);
            this.tabPrinters.Controls.Add(this.txtAltLeft);
            this.tabPrinters.Controls.Add(this.btnTestAlt);
            this.tabPrinters.Controls.Add(this.label7);
            this.tabPrinters.Controls.Add(this.cboEOD);
            this.tabPrinters.Controls.Add(this.txtEodTop);
            this.tabPrinters.Controls.Add(this.txtEodLeft);
            this.tabPrinters.Controls.Add(this.btnTestEOD);
            this.tabPrinters.Controls.Add(this.label8);
            this.tabPrinters.Controls.Add(this.cboLOF);
            this.tabPrinters.Controls.Add(this.txtLofTop);
            this.tabPrinters.Controls.Add(this.txtLofLeft);
            this.tabPrinters.Controls.Add(this.btnTestLOF);
            this.tabPrinters.Controls.Add(this.label9);
            this.tabPrinters.Controls.Add(this.cboOtherRpt);
            this.tabPrinters.Controls.Add(this.txtOtherTop);
            this.tabPrinters.Controls.Add(this.txtOtherLEft);
            this.tabPrinters.Controls.Add(this.btnTestOth);
            this.tabPrinters.Controls.Add(this.label10);
            this.tabPrinters.Controls.Add(this.cboRcpt);
            this.tabPrinters.Controls.Add(this.btnReloadPrinter);
            this.tabPrinters.Controls.Add(this.chkListenForPrinter);
            this.tabPrinters.Controls.Add(this.chkAltQ);
            this.tabPrinters.Controls.Add(this.chkAltWoQue);
            this.tabPrinters.Controls.Add(this.chkEodAtQ);
            this.tabPrinters.Location = new System.Drawing.Point(4, 25);
            this.tabPrinters.Name = "tabPrinters";
            this.tabPrinters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrinters.Size = new System.Drawing.Size(869, 313);
            this.tabPrinters.TabIndex = 2;
            this.tabPrinters.Text = "Printers";
            this.tabPrinters.UseVisualStyleBackColor = true;
            // 
            // tabReprint
            // 
            this.tabReprint.Controls.Add(this.tvwReprint);
            this.tabReprint.Controls.Add(this.label11);
            this.tabReprint.Controls.Add(this.cboReprintPrinter);
            this.tabReprint.Controls.Add(this.btnReprint);
            this.tabReprint.Controls.Add(this.btnReprintRefresh);
            this.tabReprint.Location = new System.Drawing.Point(4, 25);
            this.tabReprint.Name = "tabReprint";
            this.tabReprint.Padding = new System.Windows.Forms.Padding(3);
            this.tabReprint.Size = new System.Drawing.Size(869, 313);
            this.tabReprint.TabIndex = 3;
            this.tabReprint.Text = "Reprint";
            this.tabReprint.UseVisualStyleBackColor = true;
            // 
            // tabDevices
            // 
            this.tabDevices.Controls.Add(this.label12);
            this.tabDevices.Controls.Add(this.txtCashDrawerPort);
            this.tabDevices.Controls.Add(this.btnCDDetect);
            this.tabDevices.Controls.Add(this.btnCDOpen);
            this.tabDevices.Controls.Add(this.chkListenForCashDrawer);
            this.tabDevices.Controls.Add(this.chkListenForCreditCheck);
            this.tabDevices.Controls.Add(this.label13);
            this.tabDevices.Controls.Add(this.txtDataPath);
            this.tabDevices.Controls.Add(this.button1);
            this.tabDevices.Controls.Add(this.chkSoldemexStock);
            this.tabDevices.Location = new System.Drawing.Point(4, 25);
            this.tabDevices.Name = "tabDevices";
            this.tabDevices.Padding = new System.Windows.Forms.Padding(3);
            this.tabDevices.Size = new System.Drawing.Size(869, 313);
            this.tabDevices.TabIndex = 4;
            this.tabDevices.Text = "Cash Drawer / Credit";
            this.tabDevices.UseVisualStyleBackColor = true;
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.label14);
            this.tabDatabase.Controls.Add(this.txtServer);
            this.tabDatabase.Controls.Add(this.label15);
            this.tabDatabase.Controls.Add(this.txtDbUser);
            this.tabDatabase.Controls.Add(this.label16);
            this.tabDatabase.Controls.Add(this.txtDbPass);
            this.tabDatabase.Controls.Add(this.label17);
            this.tabDatabase.Controls.Add(this.txtDBlive);
            this.tabDatabase.Controls.Add(this.label18);
            this.tabDatabase.Controls.Add(this.txtDBhis);
            this.tabDatabase.Controls.Add(this.btnUtilHisJob);
            this.tabDatabase.Controls.Add(this.chkBackup);
            this.tabDatabase.Controls.Add(this.dtpBackupSched);
            this.tabDatabase.Controls.Add(this.label19);
            this.tabDatabase.Controls.Add(this.txtBackupCopy);
            this.tabDatabase.Controls.Add(this.label20);
            this.tabDatabase.Controls.Add(this.txtDirUser);
            this.tabDatabase.Controls.Add(this.label21);
            this.tabDatabase.Controls.Add(this.txtDirPass);
            this.tabDatabase.Controls.Add(this.btnTestDir);
            this.tabDatabase.Controls.Add(this.btnBkpShowFld);
            this.tabDatabase.Location = new System.Drawing.Point(4, 25);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.Padding = new System.Windows.Forms.Padding(3);
            this.tabDatabase.Size = new System.Drawing.Size(869, 313);
            this.tabDatabase.TabIndex = 5;
            this.tabDatabase.Text = "Database / Backup";
            this.tabDatabase.UseVisualStyleBackColor = true;
            // 
            // tabRestore
            // 
            this.tabRestore.Controls.Add(this.groupBox6);
            this.tabRestore.Location = new System.Drawing.Point(4, 25);
            this.tabRestore.Name = "tabRestore";
            this.tabRestore.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestore.Size = new System.Drawing.Size(869, 313);
            this.tabRestore.TabIndex = 6;
            this.tabRestore.Text = "Restore";
            this.tabRestore.UseVisualStyleBackColor = true;
            this.tabRestore.Click += new System.EventHandler(this.tabRestore_Click);
            // 
            // tabDemand
            // 
            this.tabDemand.Controls.Add(this.chkDfCheck);
            this.tabDemand.Controls.Add(this.cboDfCheckFreq);
            this.tabDemand.Controls.Add(this.label31);
            this.tabDemand.Controls.Add(this.lblDfNextCheck);
            this.tabDemand.Controls.Add(this.chkDfTkt);
            this.tabDemand.Controls.Add(this.chkDfCusVeh);
            this.tabDemand.Controls.Add(this.chkDfInv);
            this.tabDemand.Controls.Add(this.chkDfEod);
            this.tabDemand.Controls.Add(this.chkDfTech);
            this.tabDemand.Controls.Add(this.label32);
            this.tabDemand.Controls.Add(this.txtDfPath);
            this.tabDemand.Location = new System.Drawing.Point(4, 25);
            this.tabDemand.Name = "tabDemand";
            this.tabDemand.Padding = new System.Windows.Forms.Padding(3);
            this.tabDemand.Size = new System.Drawing.Size(869, 313);
            this.tabDemand.TabIndex = 7;
            this.tabDemand.Text = "Demand Alert";
            this.tabDemand.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Web URL";
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(140, 10);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(300, 24);
            this.txtUrl.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Alternate URL";
            // 
            // txtUrlAlt
            // 
            this.txtUrlAlt.Location = new System.Drawing.Point(140, 42);
            this.txtUrlAlt.Name = "txtUrlAlt";
            this.txtUrlAlt.Size = new System.Drawing.Size(300, 24);
            this.txtUrlAlt.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "User";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(140, 74);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(300, 24);
            this.txtUser.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 109);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Password";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(140, 106);
            this.txtPass.Name = "txtPass";
            this.txtPass.Size = new System.Drawing.Size(300, 24);
            this.txtPass.TabIndex = 7;
            this.txtPass.UseSystemPasswordChar = true;
            // 
            // btnTestConn
            // 
            this.btnTestConn.Location = new System.Drawing.Point(140, 144);
            this.btnTestConn.Name = "btnTestConn";
            this.btnTestConn.Size = new System.Drawing.Size(130, 28);
            this.btnTestConn.TabIndex = 8;
            this.btnTestConn.Text = "Connect";
            this.btnTestConn.Click += new System.EventHandler(this.btnTestConn_Click);
            // 
            // btnSigIDCheck
            // 
            this.btnSigIDCheck.Location = new System.Drawing.Point(280, 144);
            this.btnSigIDCheck.Name = "btnSigIDCheck";
            this.btnSigIDCheck.Size = new System.Drawing.Size(160, 28);
            this.btnSigIDCheck.TabIndex = 9;
            this.btnSigIDCheck.Text = "Check Signal ID";
            this.btnSigIDCheck.Click += new System.EventHandler(this.btnSigIDCheck_Click);
            // 
            // chkIsServer
            // 
            this.chkIsServer.Location = new System.Drawing.Point(500, 10);
            this.chkIsServer.Name = "chkIsServer";
            this.chkIsServer.Size = new System.Drawing.Size(260, 24);
            this.chkIsServer.TabIndex = 10;
            this.chkIsServer.Text = "This PC is the web host";
            // 
            // chkPoll
            // 
            this.chkPoll.Location = new System.Drawing.Point(500, 42);
            this.chkPoll.Name = "chkPoll";
            this.chkPoll.Size = new System.Drawing.Size(260, 24);
            this.chkPoll.TabIndex = 11;
            this.chkPoll.Text = "Use polling";
            this.chkPoll.Click += new System.EventHandler(this.chkPoll_Click);
            // 
            // chkForceLocal
            // 
            this.chkForceLocal.Location = new System.Drawing.Point(500, 74);
            this.chkForceLocal.Name = "chkForceLocal";
            this.chkForceLocal.Size = new System.Drawing.Size(260, 24);
            this.chkForceLocal.TabIndex = 12;
            this.chkForceLocal.Text = "Force local connection";
            // 
            // chkStatTest
            // 
            this.chkStatTest.Location = new System.Drawing.Point(500, 106);
            this.chkStatTest.Name = "chkStatTest";
            this.chkStatTest.Size = new System.Drawing.Size(260, 24);
            this.chkStatTest.TabIndex = 13;
            this.chkStatTest.Text = "Status test";
            // 
            // label_top
            // 
            this.label_top.Location = new System.Drawing.Point(395, 8);
            this.label_top.Name = "label_top";
            this.label_top.Size = new System.Drawing.Size(60, 20);
            this.label_top.TabIndex = 0;
            this.label_top.Text = "Top";
            // 
            // label_left
            // 
            this.label_left.Location = new System.Drawing.Point(460, 8);
            this.label_left.Name = "label_left";
            this.label_left.Size = new System.Drawing.Size(60, 20);
            this.label_left.TabIndex = 1;
            this.label_left.Text = "Left";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Work order";
            // 
            // cboWo
            // 
            this.cboWo.Location = new System.Drawing.Point(130, 32);
            this.cboWo.Name = "cboWo";
            this.cboWo.Size = new System.Drawing.Size(260, 24);
            this.cboWo.TabIndex = 3;
            this.cboWo.SelectedIndexChanged += new System.EventHandler(this.cboWo_SelectedIndexChanged);
            // 
            // txtWoTop
            // 
            this.txtWoTop.Location = new System.Drawing.Point(395, 32);
            this.txtWoTop.Name = "txtWoTop";
            this.txtWoTop.Size = new System.Drawing.Size(60, 24);
            this.txtWoTop.TabIndex = 4;
            // 
            // txtWoLeft
            // 
            this.txtWoLeft.Location = new System.Drawing.Point(460, 32);
            this.txtWoLeft.Name = "txtWoLeft";
            this.txtWoLeft.Size = new System.Drawing.Size(60, 24);
            this.txtWoLeft.TabIndex = 5;
            // 
            // btnTestWO
            // 
            this.btnTestWO.Location = new System.Drawing.Point(525, 30);
            this.btnTestWO.Name = "btnTestWO";
            this.btnTestWO.Size = new System.Drawing.Size(70, 28);
            this.btnTestWO.TabIndex = 6;
            this.btnTestWO.Text = "Test";
            this.btnTestWO.Click += new System.EventHandler(this.btnTestWO_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TabIndex = 7;
            this.label6.Text = "Alternate";
            // 
            // cboAlt
            // 
            this.cboAlt.Location = new System.Drawing.Point(130, 64);
            this.cboAlt.Name = "cboAlt";
            this.cboAlt.Size = new System.Drawing.Size(260, 24);
            this.cboAlt.TabIndex = 8;
            this.cboAlt.SelectedIndexChanged += new System.EventHandler(this.cboAlt_SelectedIndexChanged);
            // 
            // txtAltTop
            // 
            this.txtAltTop.Location = new System.Drawing.Point(395, 64);
            this.txtAltTop.Name = "txtAltTop";
            this.txtAltTop.Size = new System.Drawing.Size(60, 24);
            this.txtAltTop.TabIndex = 9;
            // 
            // txtAltLeft
            // 
            this.txtAltLeft.Location = new System.Drawing.Point(460, 64);
            this.txtAltLeft.Name = "txtAltLeft";
            this.txtAltLeft.Size = new System.Drawing.Size(60, 24);
            this.txtAltLeft.TabIndex = 10;
            // 
            // btnTestAlt
            // 
            this.btnTestAlt.Location = new System.Drawing.Point(525, 62);
            this.btnTestAlt.Name = "btnTestAlt";
            this.btnTestAlt.Size = new System.Drawing.Size(70, 28);
            this.btnTestAlt.TabIndex = 11;
            this.btnTestAlt.Text = "Test";
            this.btnTestAlt.Click += new System.EventHandler(this.btnTestAlt_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "End of day";
            // 
            // cboEOD
            // 
            this.cboEOD.Location = new System.Drawing.Point(130, 96);
            this.cboEOD.Name = "cboEOD";
            this.cboEOD.Size = new System.Drawing.Size(260, 24);
            this.cboEOD.TabIndex = 13;
            this.cboEOD.SelectedIndexChanged += new System.EventHandler(this.cboEOD_SelectedIndexChanged);
            // 
            // txtEodTop
            // 
            this.txtEodTop.Location = new System.Drawing.Point(395, 96);
            this.txtEodTop.Name = "txtEodTop";
            this.txtEodTop.Size = new System.Drawing.Size(60, 24);
            this.txtEodTop.TabIndex = 14;
            // 
            // txtEodLeft
            // 
            this.txtEodLeft.Location = new System.Drawing.Point(460, 96);
            this.txtEodLeft.Name = "txtEodLeft";
            this.txtEodLeft.Size = new System.Drawing.Size(60, 24);
            this.txtEodLeft.TabIndex = 15;
            // 
            // btnTestEOD
            // 
            this.btnTestEOD.Location = new System.Drawing.Point(525, 94);
            this.btnTestEOD.Name = "btnTestEOD";
            this.btnTestEOD.Size = new System.Drawing.Size(70, 28);
            this.btnTestEOD.TabIndex = 16;
            this.btnTestEOD.Text = "Test";
            this.btnTestEOD.Click += new System.EventHandler(this.btnTestEOD_Click);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 20);
            this.label8.TabIndex = 17;
            this.label8.Text = "LOF";
            // 
            // cboLOF
            // 
            this.cboLOF.Location = new System.Drawing.Point(130, 128);
            this.cboLOF.Name = "cboLOF";
            this.cboLOF.Size = new System.Drawing.Size(260, 24);
            this.cboLOF.TabIndex = 18;
            // 
            // txtLofTop
            // 
            this.txtLofTop.Location = new System.Drawing.Point(395, 128);
            this.txtLofTop.Name = "txtLofTop";
            this.txtLofTop.Size = new System.Drawing.Size(60, 24);
            this.txtLofTop.TabIndex = 19;
            // 
            // txtLofLeft
            // 
            this.txtLofLeft.Location = new System.Drawing.Point(460, 128);
            this.txtLofLeft.Name = "txtLofLeft";
            this.txtLofLeft.Size = new System.Drawing.Size(60, 24);
            this.txtLofLeft.TabIndex = 20;
            // 
            // btnTestLOF
            // 
            this.btnTestLOF.Location = new System.Drawing.Point(525, 126);
            this.btnTestLOF.Name = "btnTestLOF";
            this.btnTestLOF.Size = new System.Drawing.Size(70, 28);
            this.btnTestLOF.TabIndex = 21;
            this.btnTestLOF.Text = "Test";
            this.btnTestLOF.Click += new System.EventHandler(this.btnTestLOF_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 163);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 20);
            this.label9.TabIndex = 22;
            this.label9.Text = "Other reports";
            // 
            // cboOtherRpt
            // 
            this.cboOtherRpt.Location = new System.Drawing.Point(130, 160);
            this.cboOtherRpt.Name = "cboOtherRpt";
            this.cboOtherRpt.Size = new System.Drawing.Size(260, 24);
            this.cboOtherRpt.TabIndex = 23;
            // 
            // txtOtherTop
            // 
            this.txtOtherTop.Location = new System.Drawing.Point(395, 160);
            this.txtOtherTop.Name = "txtOtherTop";
            this.txtOtherTop.Size = new System.Drawing.Size(60, 24);
            this.txtOtherTop.TabIndex = 24;
            // 
            // txtOtherLEft
            // 
            this.txtOtherLEft.Location = new System.Drawing.Point(460, 160);
            this.txtOtherLEft.Name = "txtOtherLEft";
            this.txtOtherLEft.Size = new System.Drawing.Size(60, 24);
            this.txtOtherLEft.TabIndex = 25;
            // 
            // btnTestOth
            // 
            this.btnTestOth.Location = new System.Drawing.Point(525, 158);
            this.btnTestOth.Name = "btnTestOth";
            this.btnTestOth.Size = new System.Drawing.Size(70, 28);
            this.btnTestOth.TabIndex = 26;
            this.btnTestOth.Text = "Test";
            this.btnTestOth.Click += new System.EventHandler(this.btnTestOth_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 20);
            this.label10.TabIndex = 27;
            this.label10.Text = "Receipt";
            // 
            // cboRcpt
            // 
            this.cboRcpt.Location = new System.Drawing.Point(130, 192);
            this.cboRcpt.Name = "cboRcpt";
            this.cboRcpt.Size = new System.Drawing.Size(260, 24);
            this.cboRcpt.TabIndex = 28;
            // 
            // btnReloadPrinter
            // 
            this.btnReloadPrinter.Location = new System.Drawing.Point(640, 30);
            this.btnReloadPrinter.Name = "btnReloadPrinter";
            this.btnReloadPrinter.Size = new System.Drawing.Size(200, 28);
            this.btnReloadPrinter.TabIndex = 29;
            this.btnReloadPrinter.Text = "Reload Printers";
            this.btnReloadPrinter.Click += new System.EventHandler(this.btnReloadPrinter_Click);
            // 
            // chkListenForPrinter
            // 
            this.chkListenForPrinter.Location = new System.Drawing.Point(640, 70);
            this.chkListenForPrinter.Name = "chkListenForPrinter";
            this.chkListenForPrinter.Size = new System.Drawing.Size(220, 24);
            this.chkListenForPrinter.TabIndex = 30;
            this.chkListenForPrinter.Text = "Listen for print events";
            // 
            // chkAltQ
            // 
            this.chkAltQ.Location = new System.Drawing.Point(640, 100);
            this.chkAltQ.Name = "chkAltQ";
            this.chkAltQ.Size = new System.Drawing.Size(220, 24);
            this.chkAltQ.TabIndex = 31;
            this.chkAltQ.Text = "Print at queue";
            // 
            // chkAltWoQue
            // 
            this.chkAltWoQue.Location = new System.Drawing.Point(640, 130);
            this.chkAltWoQue.Name = "chkAltWoQue";
            this.chkAltWoQue.Size = new System.Drawing.Size(220, 24);
            this.chkAltWoQue.TabIndex = 32;
            this.chkAltWoQue.Text = "Alternate WO at queue";
            // 
            // chkEodAtQ
            // 
            this.chkEodAtQ.Location = new System.Drawing.Point(640, 160);
            this.chkEodAtQ.Name = "chkEodAtQ";
            this.chkEodAtQ.Size = new System.Drawing.Size(220, 24);
            this.chkEodAtQ.TabIndex = 33;
            this.chkEodAtQ.Text = "End of day at queue";
            // 
            // tvwReprint
            // 
            this.tvwReprint.Location = new System.Drawing.Point(10, 10);
            this.tvwReprint.Name = "tvwReprint";
            this.tvwReprint.Size = new System.Drawing.Size(500, 290);
            this.tvwReprint.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(530, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 20);
            this.label11.TabIndex = 1;
            this.label11.Text = "Printer";
            // 
            // cboReprintPrinter
            // 
            this.cboReprintPrinter.Location = new System.Drawing.Point(600, 10);
            this.cboReprintPrinter.Name = "cboReprintPrinter";
            this.cboReprintPrinter.Size = new System.Drawing.Size(260, 24);
            this.cboReprintPrinter.TabIndex = 2;
            // 
            // btnReprint
            // 
            this.btnReprint.Location = new System.Drawing.Point(600, 50);
            this.btnReprint.Name = "btnReprint";
            this.btnReprint.Size = new System.Drawing.Size(130, 28);
            this.btnReprint.TabIndex = 3;
            this.btnReprint.Text = "Reprint";
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // btnReprintRefresh
            // 
            this.btnReprintRefresh.Location = new System.Drawing.Point(740, 50);
            this.btnReprintRefresh.Name = "btnReprintRefresh";
            this.btnReprintRefresh.Size = new System.Drawing.Size(120, 28);
            this.btnReprintRefresh.TabIndex = 4;
            this.btnReprintRefresh.Text = "Refresh";
            this.btnReprintRefresh.Click += new System.EventHandler(this.btnReprintRefresh_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 20);
            this.label12.TabIndex = 0;
            this.label12.Text = "Cash drawer port";
            // 
            // txtCashDrawerPort
            // 
            this.txtCashDrawerPort.Location = new System.Drawing.Point(140, 10);
            this.txtCashDrawerPort.Name = "txtCashDrawerPort";
            this.txtCashDrawerPort.Size = new System.Drawing.Size(80, 24);
            this.txtCashDrawerPort.TabIndex = 1;
            // 
            // btnCDDetect
            // 
            this.btnCDDetect.Location = new System.Drawing.Point(230, 8);
            this.btnCDDetect.Name = "btnCDDetect";
            this.btnCDDetect.Size = new System.Drawing.Size(100, 28);
            this.btnCDDetect.TabIndex = 2;
            this.btnCDDetect.Text = "Detect";
            this.btnCDDetect.Click += new System.EventHandler(this.btnCDDetect_Click);
            // 
            // btnCDOpen
            // 
            this.btnCDOpen.Location = new System.Drawing.Point(340, 8);
            this.btnCDOpen.Name = "btnCDOpen";
            this.btnCDOpen.Size = new System.Drawing.Size(120, 28);
            this.btnCDOpen.TabIndex = 3;
            this.btnCDOpen.Text = "Open Drawer";
            this.btnCDOpen.Click += new System.EventHandler(this.btnCDOpen_Click);
            // 
            // chkListenForCashDrawer
            // 
            this.chkListenForCashDrawer.Location = new System.Drawing.Point(10, 45);
            this.chkListenForCashDrawer.Name = "chkListenForCashDrawer";
            this.chkListenForCashDrawer.Size = new System.Drawing.Size(300, 24);
            this.chkListenForCashDrawer.TabIndex = 4;
            this.chkListenForCashDrawer.Text = "Listen for cash drawer events";
            // 
            // chkListenForCreditCheck
            // 
            this.chkListenForCreditCheck.Location = new System.Drawing.Point(10, 90);
            this.chkListenForCreditCheck.Name = "chkListenForCreditCheck";
            this.chkListenForCreditCheck.Size = new System.Drawing.Size(300, 24);
            this.chkListenForCreditCheck.TabIndex = 5;
            this.chkListenForCreditCheck.Text = "Listen for credit checks";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(130, 20);
            this.label13.TabIndex = 6;
            this.label13.Text = "Data folder";
            // 
            // txtDataPath
            // 
            this.txtDataPath.Location = new System.Drawing.Point(140, 122);
            this.txtDataPath.Name = "txtDataPath";
            this.txtDataPath.Size = new System.Drawing.Size(320, 24);
            this.txtDataPath.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(140, 156);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(180, 28);
            this.button1.TabIndex = 8;
            this.button1.Text = "Test Credit Login";
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // chkSoldemexStock
            // 
            this.chkSoldemexStock.Location = new System.Drawing.Point(10, 200);
            this.chkSoldemexStock.Name = "chkSoldemexStock";
            this.chkSoldemexStock.Size = new System.Drawing.Size(300, 24);
            this.chkSoldemexStock.TabIndex = 9;
            this.chkSoldemexStock.Text = "Soldemex stock check";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 20);
            this.label14.TabIndex = 0;
            this.label14.Text = "SQL server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(140, 10);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(170, 24);
            this.txtServer.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 45);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            this.label15.TabIndex = 2;
            this.label15.Text = "DB user";
            // 
            // txtDbUser
            // 
            this.txtDbUser.Location = new System.Drawing.Point(140, 42);
            this.txtDbUser.Name = "txtDbUser";
            this.txtDbUser.Size = new System.Drawing.Size(170, 24);
            this.txtDbUser.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 20);
            this.label16.TabIndex = 4;
            this.label16.Text = "DB password";
            // 
            // txtDbPass
            // 
            this.txtDbPass.Location = new System.Drawing.Point(140, 74);
            this.txtDbPass.Name = "txtDbPass";
            this.txtDbPass.Size = new System.Drawing.Size(170, 24);
            this.txtDbPass.TabIndex = 5;
            this.txtDbPass.UseSystemPasswordChar = true;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            this.label17.TabIndex = 6;
            this.label17.Text = "Live DB";
            // 
            // txtDBlive
            // 
            this.txtDBlive.Location = new System.Drawing.Point(140, 106);
            this.txtDBlive.Name = "txtDBlive";
            this.txtDBlive.Size = new System.Drawing.Size(170, 24);
            this.txtDBlive.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 141);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(130, 20);
            this.label18.TabIndex = 8;
            this.label18.Text = "History DB";
            // 
            // txtDBhis
            // 
            this.txtDBhis.Location = new System.Drawing.Point(140, 138);
            this.txtDBhis.Name = "txtDBhis";
            this.txtDBhis.Size = new System.Drawing.Size(170, 24);
            this.txtDBhis.TabIndex = 9;
            // 
            // btnUtilHisJob
            // 
            this.btnUtilHisJob.Location = new System.Drawing.Point(140, 170);
            this.btnUtilHisJob.Name = "btnUtilHisJob";
            this.btnUtilHisJob.Size = new System.Drawing.Size(170, 28);
            this.btnUtilHisJob.TabIndex = 10;
            this.btnUtilHisJob.Text = "Fix History Jobs";
            this.btnUtilHisJob.Click += new System.EventHandler(this.btnUtilHisJob_Click);
            // 
            // chkBackup
            // 
            this.chkBackup.Location = new System.Drawing.Point(360, 10);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Size = new System.Drawing.Size(140, 24);
            this.chkBackup.TabIndex = 11;
            this.chkBackup.Text = "Run backup at";
            // 
            // dtpBackupSched
            // 
            this.dtpBackupSched.Location = new System.Drawing.Point(500, 10);
            this.dtpBackupSched.Name = "dtpBackupSched";
            this.dtpBackupSched.Size = new System.Drawing.Size(140, 24);
            this.dtpBackupSched.TabIndex = 12;
            this.dtpBackupSched.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpBackupSched.ShowUpDown = true;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(360, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 20);
            this.label19.TabIndex = 13;
            this.label19.Text = "Copy backup to";
            // 
            // txtBackupCopy
            // 
            this.txtBackupCopy.Location = new System.Drawing.Point(490, 42);
            this.txtBackupCopy.Name = "txtBackupCopy";
            this.txtBackupCopy.Size = new System.Drawing.Size(300, 24);
            this.txtBackupCopy.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(360, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(130, 20);
            this.label20.TabIndex = 15;
            this.label20.Text = "Share user";
            // 
            // txtDirUser
            // 
            this.txtDirUser.Location = new System.Drawing.Point(490, 74);
            this.txtDirUser.Name = "txtDirUser";
            this.txtDirUser.Size = new System.Drawing.Size(300, 24);
            this.txtDirUser.TabIndex = 16;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(360, 109);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 20);
            this.label21.TabIndex = 17;
            this.label21.Text = "Share password";
            // 
            // txtDirPass
            // 
            this.txtDirPass.Location = new System.Drawing.Point(490, 106);
            this.txtDirPass.Name = "txtDirPass";
            this.txtDirPass.Size = new System.Drawing.Size(300, 24);
            this.txtDirPass.TabIndex = 18;
            this.txtDirPass.UseSystemPasswordChar = true;
            // 
            // btnTestDir
            // 
            this.btnTestDir.Location = new System.Drawing.Point(490, 138);
            this.btnTestDir.Name = "btnTestDir";
            this.btnTestDir.Size = new System.Drawing.Size(130, 28);
            this.btnTestDir.TabIndex = 19;
            this.btnTestDir.Text = "Test Write";
            this.btnTestDir.Click += new System.EventHandler(this.btnTestDir_Click);
            // 
            // btnBkpShowFld
            // 
            this.btnBkpShowFld.Location = new System.Drawing.Point(630, 138);
            this.btnBkpShowFld.Name = "btnBkpShowFld";
            this.btnBkpShowFld.Size = new System.Drawing.Size(130, 28);
            this.btnBkpShowFld.TabIndex = 20;
            this.btnBkpShowFld.Text = "Show Backups";
            this.btnBkpShowFld.Click += new System.EventHandler(this.btnBkpShowFld_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.txtRstSvr);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.txtRstUser);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.txtRstPass);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.txtRstLiveName);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.txtRstHisName);
            this.groupBox6.Controls.Add(this.chkRstAuto);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.txtRstLiveBkp);
            this.groupBox6.Controls.Add(this.btnRstLiveBws);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.txtRstHisBkp);
            this.groupBox6.Controls.Add(this.btnRstHisBws);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.txtRstLoginBkp);
            this.groupBox6.Controls.Add(this.btnRstLoginBws);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.txtRstMove);
            this.groupBox6.Controls.Add(this.btnRstMoveBws);
            this.groupBox6.Controls.Add(this.btnRstStart);
            this.groupBox6.Controls.Add(this.btnRstRun);
            this.groupBox6.Controls.Add(this.lblRstInfo);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(855, 300);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "Restore databases";
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 20);
            this.label22.TabIndex = 0;
            this.label22.Text = "SQL server";
            // 
            // txtRstSvr
            // 
            this.txtRstSvr.Location = new System.Drawing.Point(120, 22);
            this.txtRstSvr.Name = "txtRstSvr";
            this.txtRstSvr.Size = new System.Drawing.Size(200, 24);
            this.txtRstSvr.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 20);
            this.label23.TabIndex = 2;
            this.label23.Text = "User";
            // 
            // txtRstUser
            // 
            this.txtRstUser.Location = new System.Drawing.Point(120, 52);
            this.txtRstUser.Name = "txtRstUser";
            this.txtRstUser.Size = new System.Drawing.Size(200, 24);
            this.txtRstUser.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 20);
            this.label24.TabIndex = 4;
            this.label24.Text = "Password";
            // 
            // txtRstPass
            // 
            this.txtRstPass.Location = new System.Drawing.Point(120, 82);
            this.txtRstPass.Name = "txtRstPass";
            this.txtRstPass.Size = new System.Drawing.Size(200, 24);
            this.txtRstPass.TabIndex = 5;
            this.txtRstPass.UseSystemPasswordChar = true;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 115);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 20);
            this.label25.TabIndex = 6;
            this.label25.Text = "Live DB name";
            // 
            // txtRstLiveName
            // 
            this.txtRstLiveName.Location = new System.Drawing.Point(120, 112);
            this.txtRstLiveName.Name = "txtRstLiveName";
            this.txtRstLiveName.Size = new System.Drawing.Size(200, 24);
            this.txtRstLiveName.TabIndex = 7;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 145);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 20);
            this.label26.TabIndex = 8;
            this.label26.Text = "History DB name";
            // 
            // txtRstHisName
            // 
            this.txtRstHisName.Location = new System.Drawing.Point(120, 142);
            this.txtRstHisName.Name = "txtRstHisName";
            this.txtRstHisName.Size = new System.Drawing.Size(200, 24);
            this.txtRstHisName.TabIndex = 9;
            // 
            // chkRstAuto
            // 
            this.chkRstAuto.Location = new System.Drawing.Point(10, 172);
            this.chkRstAuto.Name = "chkRstAuto";
            this.chkRstAuto.Size = new System.Drawing.Size(250, 24);
            this.chkRstAuto.TabIndex = 10;
            this.chkRstAuto.Text = "Automatic restore";
            this.chkRstAuto.CheckedChanged += new System.EventHandler(this.chkRstAuto_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(340, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 20);
            this.label27.TabIndex = 11;
            this.label27.Text = "Live backup";
            // 
            // txtRstLiveBkp
            // 
            this.txtRstLiveBkp.Location = new System.Drawing.Point(460, 22);
            this.txtRstLiveBkp.Name = "txtRstLiveBkp";
            this.txtRstLiveBkp.Size = new System.Drawing.Size(300, 24);
            this.txtRstLiveBkp.TabIndex = 12;
            // 
            // btnRstLiveBws
            // 
            this.btnRstLiveBws.Location = new System.Drawing.Point(765, 20);
            this.btnRstLiveBws.Name = "btnRstLiveBws";
            this.btnRstLiveBws.Size = new System.Drawing.Size(40, 28);
            this.btnRstLiveBws.TabIndex = 13;
            this.btnRstLiveBws.Text = "...";
            this.btnRstLiveBws.Click += new System.EventHandler(this.btnRstLiveBws_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(340, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 20);
            this.label28.TabIndex = 14;
            this.label28.Text = "History backup";
            // 
            // txtRstHisBkp
            // 
            this.txtRstHisBkp.Location = new System.Drawing.Point(460, 52);
            this.txtRstHisBkp.Name = "txtRstHisBkp";
            this.txtRstHisBkp.Size = new System.Drawing.Size(300, 24);
            this.txtRstHisBkp.TabIndex = 15;
            // 
            // btnRstHisBws
            // 
            this.btnRstHisBws.Location = new System.Drawing.Point(765, 50);
            this.btnRstHisBws.Name = "btnRstHisBws";
            this.btnRstHisBws.Size = new System.Drawing.Size(40, 28);
            this.btnRstHisBws.TabIndex = 16;
            this.btnRstHisBws.Text = "...";
            this.btnRstHisBws.Click += new System.EventHandler(this.btnRstHisBws_Click);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(340, 85);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(120, 20);
            this.label29.TabIndex = 17;
            this.label29.Text = "Login backup";
            // 
            // txtRstLoginBkp
            // 
            this.txtRstLoginBkp.Location = new System.Drawing.Point(460, 82);
            this.txtRstLoginBkp.Name = "txtRstLoginBkp";
            this.txtRstLoginBkp.Size = new System.Drawing.Size(300, 24);
            this.txtRstLoginBkp.TabIndex = 18;
            // 
            // btnRstLoginBws
            // 
            this.btnRstLoginBws.Location = new System.Drawing.Point(765, 80);
            this.btnRstLoginBws.Name = "btnRstLoginBws";
            this.btnRstLoginBws.Size = new System.Drawing.Size(40, 28);
            this.btnRstLoginBws.TabIndex = 19;
            this.btnRstLoginBws.Text = "...";
            this.btnRstLoginBws.Click += new System.EventHandler(this.btnRstLoginBws_Click);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(340, 115);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 20);
            this.label30.TabIndex = 20;
            this.label30.Text = "Data folder";
            // 
            // txtRstMove
            // 
            this.txtRstMove.Location = new System.Drawing.Point(460, 112);
            this.txtRstMove.Name = "txtRstMove";
            this.txtRstMove.Size = new System.Drawing.Size(300, 24);
            this.txtRstMove.TabIndex = 21;
            // 
            // btnRstMoveBws
            // 
            this.btnRstMoveBws.Location = new System.Drawing.Point(765, 110);
            this.btnRstMoveBws.Name = "btnRstMoveBws";
            this.btnRstMoveBws.Size = new System.Drawing.Size(40, 28);
            this.btnRstMoveBws.TabIndex = 22;
            this.btnRstMoveBws.Text = "...";
            this.btnRstMoveBws.Click += new System.EventHandler(this.btnRstMoveBws_Click);
            // 
            // btnRstStart
            // 
            this.btnRstStart.Location = new System.Drawing.Point(460, 148);
            this.btnRstStart.Name = "btnRstStart";
            this.btnRstStart.Size = new System.Drawing.Size(130, 28);
            this.btnRstStart.TabIndex = 23;
            this.btnRstStart.Text = "Restore";
            this.btnRstStart.Click += new System.EventHandler(this.btnRstStart_Click);
            // 
            // btnRstRun
            // 
            this.btnRstRun.Location = new System.Drawing.Point(600, 148);
            this.btnRstRun.Name = "btnRstRun";
            this.btnRstRun.Size = new System.Drawing.Size(170, 28);
            this.btnRstRun.TabIndex = 24;
            this.btnRstRun.Text = "Download Backup";
            this.btnRstRun.Click += new System.EventHandler(this.btnRstRun_Click);
            // 
            // lblRstInfo
            // 
            this.lblRstInfo.Location = new System.Drawing.Point(460, 202);
            this.lblRstInfo.Name = "lblRstInfo";
            this.lblRstInfo.Size = new System.Drawing.Size(350, 24);
            this.lblRstInfo.TabIndex = 25;
            this.lblRstInfo.Text = "";
            // 
            // chkDfCheck
            // 
            this.chkDfCheck.Location = new System.Drawing.Point(10, 10);
            this.chkDfCheck.Name = "chkDfCheck";
            this.chkDfCheck.Size = new System.Drawing.Size(250, 24);
            this.chkDfCheck.TabIndex = 0;
            this.chkDfCheck.Text = "Check for Demand alerts every";
            // 
            // cboDfCheckFreq
            // 
            this.cboDfCheckFreq.Location = new System.Drawing.Point(265, 10);
            this.cboDfCheckFreq.Name = "cboDfCheckFreq";
            this.cboDfCheckFreq.Size = new System.Drawing.Size(120, 24);
            this.cboDfCheckFreq.TabIndex = 1;
            this.cboDfCheckFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(400, 13);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 20);
            this.label31.TabIndex = 2;
            this.label31.Text = "Next check";
            // 
            // lblDfNextCheck
            // 
            this.lblDfNextCheck.Location = new System.Drawing.Point(490, 13);
            this.lblDfNextCheck.Name = "lblDfNextCheck";
            this.lblDfNextCheck.Size = new System.Drawing.Size(200, 20);
            this.lblDfNextCheck.TabIndex = 3;
            this.lblDfNextCheck.Text = "";
            // 
            // chkDfTkt
            // 
            this.chkDfTkt.Location = new System.Drawing.Point(30, 45);
            this.chkDfTkt.Name = "chkDfTkt";
            this.chkDfTkt.Size = new System.Drawing.Size(260, 24);
            this.chkDfTkt.TabIndex = 4;
            this.chkDfTkt.Text = "Tickets";
            // 
            // chkDfCusVeh
            // 
            this.chkDfCusVeh.Location = new System.Drawing.Point(30, 73);
            this.chkDfCusVeh.Name = "chkDfCusVeh";
            this.chkDfCusVeh.Size = new System.Drawing.Size(260, 24);
            this.chkDfCusVeh.TabIndex = 5;
            this.chkDfCusVeh.Text = "Customers / vehicles";
            // 
            // chkDfInv
            // 
            this.chkDfInv.Location = new System.Drawing.Point(30, 101);
            this.chkDfInv.Name = "chkDfInv";
            this.chkDfInv.Size = new System.Drawing.Size(260, 24);
            this.chkDfInv.TabIndex = 6;
            this.chkDfInv.Text = "Inventory";
            // 
            // chkDfEod
            // 
            this.chkDfEod.Location = new System.Drawing.Point(30, 129);
            this.chkDfEod.Name = "chkDfEod";
            this.chkDfEod.Size = new System.Drawing.Size(260, 24);
            this.chkDfEod.TabIndex = 7;
            this.chkDfEod.Text = "End of day";
            // 
            // chkDfTech
            // 
            this.chkDfTech.Location = new System.Drawing.Point(30, 157);
            this.chkDfTech.Name = "chkDfTech";
            this.chkDfTech.Size = new System.Drawing.Size(260, 24);
            this.chkDfTech.TabIndex = 8;
            this.chkDfTech.Text = "Technicians";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 198);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(130, 20);
            this.label32.TabIndex = 9;
            this.label32.Text = "Demand folder";
            // 
            // txtDfPath
            // 
            this.txtDfPath.Location = new System.Drawing.Point(140, 195);
            this.txtDfPath.Name = "txtDfPath";
            this.txtDfPath.Size = new System.Drawing.Size(400, 24);
            this.txtDfPath.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(760, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(760, 74);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(100, 30);
            this.btnHide.TabIndex = 1;
            this.btnHide.Text = "Hide";
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // rtLog (on tabLog)
            // 
            this.rtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // tmrConnection
            // 
            this.tmrConnection.Interval = 5000;
            this.tmrConnection.Tick += new System.EventHandler(this.tmrConnection_Tick);
            // 
            // tmrSigCheck
            // 
            this.tmrSigCheck.Interval = 5000;
            this.tmrSigCheck.Tick += new System.EventHandler(this.tmrSigCheck_Tick);
            // 
            // tmrSigMonitor
            // 
            this.tmrSigMonitor.Interval = 30000;
            this.tmrSigMonitor.Tick += new System.EventHandler(this.tmrSigMonitor_Tick);
            // 
            // tmrUpdateCheck
            // 
            this.tmrUpdateCheck.Interval = 30000;
            this.tmrUpdateCheck.Tick += new System.EventHandler(this.tmrUpdateCheck_Tick);
            // 
            // dlgFile
            // 
            this.dlgFile.FileName = "";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 497);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblConn);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.pbarr);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BookMatic Web Gateway";
            this.DoubleClick += new System.EventHandler(this.frmMain_DoubleClick);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.groupBox6.ResumeLayout(false);
            this.tabDemand.ResumeLayout(false);
            this.tabRestore.ResumeLayout(false);
            this.tabDatabase.ResumeLayout(false);
            this.tabDevices.ResumeLayout(false);
            this.tabReprint.ResumeLayout(false);
            this.tabPrinters.ResumeLayout(false);
            this.tabConnection.ResumeLayout(false);
            this.tabLog.ResumeLayout(false);
            this.tabSettings.ResumeLayout(false);
            this.tabLog.PerformLayout();
            this.tabConnection.PerformLayout();
            this.tabPrinters.PerformLayout();
            this.tabReprint.PerformLayout();
            this.tabDevices.PerformLayout();
            this.tabDatabase.PerformLayout();
            this.tabRestore.PerformLayout();
            this.tabDemand.PerformLayout();
            this.groupBox6.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbarr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private MenuStrip menuStrip1;
        private ToolStripMenuItem soldemexCatalogsOnlineToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem testPrintingToolStripMenuItem;
        private ToolStripMenuItem crystalReportsToolStripMenuItem;
        private PictureBox pbarr;
        private RichTextBox rtLog;
        private System.Windows.Forms.Timer timer1;
        private Label lblConn;
        private TabControl tabSettings;
        private TabPage tabLog;
        private TabPage tabConnection;
        private TabPage tabPrinters;
        private TabPage tabReprint;
        private TabPage tabDevices;
        private TabPage tabDatabase;
        private TabPage tabRestore;
        private TabPage tabDemand;
        private Label label1;
        private TextBox txtUrl;
        private Label label2;
        private TextBox txtUrlAlt;
        private Label label3;
        private TextBox txtUser;
        private Label label4;
        private TextBox txtPass;
        private Button btnTestConn;
        private Button btnSigIDCheck;
        private CheckBox chkIsServer;
        private CheckBox chkPoll;
        private CheckBox chkForceLocal;
        private CheckBox chkStatTest;
        private Label label_top;
        private Label label_left;
        private Label label5;
        private ComboBox cboWo;
        private TextBox txtWoTop;
        private TextBox txtWoLeft;
        private Button btnTestWO;
        private Label label6;
        private ComboBox cboAlt;
        private TextBox txtAltTop;
        private TextBox txtAltLeft;
        private Button btnTestAlt;
        private Label label7;
        private ComboBox cboEOD;
        private TextBox txtEodTop;
        private TextBox txtEodLeft;
        private Button btnTestEOD;
        private Label label8;
        private ComboBox cboLOF;
        private TextBox txtLofTop;
        private TextBox txtLofLeft;
        private Button btnTestLOF;
        private Label label9;
        private ComboBox cboOtherRpt;
        private TextBox txtOtherTop;
        private TextBox txtOtherLEft;
        private Button btnTestOth;
        private Label label10;
        private ComboBox cboRcpt;
        private Button btnReloadPrinter;
        private CheckBox chkListenForPrinter;
        private CheckBox chkAltQ;
        private CheckBox chkAltWoQue;
        private CheckBox chkEodAtQ;
        private TreeView tvwReprint;
        private Label label11;
        private ComboBox cboReprintPrinter;
        private Button btnReprint;
        private Button btnReprintRefresh;
        private Label label12;
        private TextBox txtCashDrawerPort;
        private Button btnCDDetect;
        private Button btnCDOpen;
        private CheckBox chkListenForCashDrawer;
        private CheckBox chkListenForCreditCheck;
        private Label label13;
        private TextBox txtDataPath;
        private Button button1;
        private CheckBox chkSoldemexStock;
        private Label label14;
        private TextBox txtServer;
        private Label label15;
        private TextBox txtDbUser;
        private Label label16;
        private TextBox txtDbPass;
        private Label label17;
        private TextBox txtDBlive;
        private Label label18;
        private TextBox txtDBhis;
        private Button btnUtilHisJob;
        private CheckBox chkBackup;
        private DateTimePicker dtpBackupSched;
        private Label label19;
        private TextBox txtBackupCopy;
        private Label label20;
        private TextBox txtDirUser;
        private Label label21;
        private TextBox txtDirPass;
        private Button btnTestDir;
        private Button btnBkpShowFld;
        private GroupBox groupBox6;
        private Label label22;
        private TextBox txtRstSvr;
        private Label label23;
        private TextBox txtRstUser;
        private Label label24;
        private TextBox txtRstPass;
        private Label label25;
        private TextBox txtRstLiveName;
        private Label label26;
        private TextBox txtRstHisName;
        private CheckBox chkRstAuto;
        private Label label27;
        private TextBox txtRstLiveBkp;
        private Button btnRstLiveBws;
        private Label label28;
        private TextBox txtRstHisBkp;
        private Button btnRstHisBws;
        private Label label29;
        private TextBox txtRstLoginBkp;
        private Button btnRstLoginBws;
        private Label label30;
        private TextBox txtRstMove;
        private Button btnRstMoveBws;
        private Button btnRstStart;
        private Button btnRstRun;
        private Label lblRstInfo;
        private CheckBox chkDfCheck;
        private ComboBox cboDfCheckFreq;
        private Label label31;
        private Label lblDfNextCheck;
        private CheckBox chkDfTkt;
        private CheckBox chkDfCusVeh;
        private CheckBox chkDfInv;
        private CheckBox chkDfEod;
        private CheckBox chkDfTech;
        private Label label32;
        private TextBox txtDfPath;
        private Button btnSave;
        private Button btnHide;
        private System.Windows.Forms.Timer tmrConnection;
        private System.Windows.Forms.Timer tmrSigCheck;
        private System.Windows.Forms.Timer tmrSigMonitor;
        private System.Windows.Forms.Timer tmrUpdateCheck;
        private OpenFileDialog dlgFile;
        private FolderBrowserDialog dlgBackupCopy;
    }
}
