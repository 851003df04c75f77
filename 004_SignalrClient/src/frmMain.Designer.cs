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
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 497);
            this.Controls.Add(this.lblConn);
            this.Controls.Add(this.rtLog);
            this.Controls.Add(this.pbarr);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BookMatic Web Gateway";
            this.DoubleClick += new System.EventHandler(this.frmMain_DoubleClick);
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
    }
}
