namespace shpDBFeditor
{
    public partial class frmReplace : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (((disposing) && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new global::System.Windows.Forms.Label();
            this.txtFind = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.txtReplace = new global::System.Windows.Forms.TextBox();
            this.btnReplace = new global::System.Windows.Forms.Button();
            this.btnClose = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Text = "検索する文字列:";
            //
            //txtFind
            //
            this.txtFind.Location = new global::System.Drawing.Point(110, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new global::System.Drawing.Size(170, 19);
            this.txtFind.TabIndex = 0;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(12, 43);
            this.Label2.Name = "Label2";
            this.Label2.Text = "置換後の文字列:";
            //
            //txtReplace
            //
            this.txtReplace.Location = new global::System.Drawing.Point(110, 40);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new global::System.Drawing.Size(170, 19);
            this.txtReplace.TabIndex = 1;
            //
            //btnReplace
            //
            this.btnReplace.Location = new global::System.Drawing.Point(124, 75);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new global::System.Drawing.Size(75, 23);
            this.btnReplace.TabIndex = 2;
            this.btnReplace.Text = "置換";
            this.btnReplace.Click += new global::System.EventHandler(this.btnReplace_Click);
            //
            //btnClose
            //
            this.btnClose.Location = new global::System.Drawing.Point(205, 75);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            //
            //frmReplace
            //
            this.AcceptButton = this.btnReplace;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new global::System.Drawing.Size(294, 110);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtReplace);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReplace";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "置換";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.TextBox txtFind;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.TextBox txtReplace;
        internal global::System.Windows.Forms.Button btnReplace;
        internal global::System.Windows.Forms.Button btnClose;
    }
}
