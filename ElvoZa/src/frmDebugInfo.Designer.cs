using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ElvoZa
{
    public class frmDebugInfo : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView _ListView1;
        private System.Windows.Forms.ColumnHeader _colDate;
        private System.Windows.Forms.ColumnHeader _colType;
        private System.Windows.Forms.ColumnHeader _colClsRtin;
        private System.Windows.Forms.ColumnHeader _colMsg;
        private System.Windows.Forms.TextBox _TextBox1;

        [DebuggerNonUserCode()]
        public frmDebugInfo() : base()
        {
            Load += frmDebugInfo_Load;
            FormClosing += frmDebugInfo_FormClosing;
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ListView1 = new System.Windows.Forms.ListView();
            this.colDate = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colClsRtin = new System.Windows.Forms.ColumnHeader();
            this.colMsg = new System.Windows.Forms.ColumnHeader();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ListView1
            // 
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colDate, this.colType, this.colClsRtin, this.colMsg });
            this.ListView1.FullRowSelect = true;
            this.ListView1.Location = new System.Drawing.Point(12, 12);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(697, 172);
            this.ListView1.TabIndex = 0;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            // 
            // colDate
            // 
            this.colDate.Text = "Date Time";
            this.colDate.Width = 120;
            // 
            // colType
            // 
            this.colType.Text = "Type";
            this.colType.Width = 78;
            // 
            // colClsRtin
            // 
            this.colClsRtin.Text = "Class | Routine";
            this.colClsRtin.Width = 117;
            // 
            // colMsg
            // 
            this.colMsg.Text = "Message";
            this.colMsg.Width = 106;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(12, 190);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox1.Size = new System.Drawing.Size(697, 302);
            this.TextBox1.TabIndex = 1;
            // 
            // frmDebugInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 504);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.ListView1);
            this.Name = "frmDebugInfo";
            this.Text = "frmDebugInfo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.ListView ListView1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ListView1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler eventHandler = ListView1_SelectedIndexChanged;
                ListViewItemSelectionChangedEventHandler listViewItemSelectionChangedEventHandler = ListView1_ItemSelectionChanged;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged -= eventHandler;
                    _ListView1.ItemSelectionChanged -= listViewItemSelectionChangedEventHandler;
                }
                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.SelectedIndexChanged += eventHandler;
                    _ListView1.ItemSelectionChanged += listViewItemSelectionChangedEventHandler;
                }
            }
        }

        internal virtual ColumnHeader colDate
        {
            [DebuggerNonUserCode()]
            get
            {
                return _colDate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _colDate = value;
            }
        }

        internal virtual ColumnHeader colType
        {
            [DebuggerNonUserCode()]
            get
            {
                return _colType;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _colType = value;
            }
        }

        internal virtual ColumnHeader colClsRtin
        {
            [DebuggerNonUserCode()]
            get
            {
                return _colClsRtin;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _colClsRtin = value;
            }
        }

        internal virtual ColumnHeader colMsg
        {
            [DebuggerNonUserCode()]
            get
            {
                return _colMsg;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _colMsg = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _TextBox1 = value;
            }
        }
        public void TraceMessage(string xsClassRoutine, string xsInOutType, string xsMessage)
        {
            ListViewItem item = ListView1.Items.Add(Conversions.ToString(DateAndTime.Now));
            item.SubItems.Add(xsInOutType);
            item.SubItems.Add(xsClassRoutine);
            item.SubItems.Add(xsMessage);
        }

        private void ListView1_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            TextBox1.Text = e.Item.SubItems[3].Text;
        }

        private void ListView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void frmDebugInfo_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void frmDebugInfo_Load(object sender, System.EventArgs e)
        {
        }
    }
}
