namespace shpDBFeditor
{
    public partial class frmAbout : global::System.Windows.Forms.Form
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
            this.lblTitle = new global::System.Windows.Forms.Label();
            this.lblVersion = new global::System.Windows.Forms.Label();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //lblTitle
            //
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12f, global::System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new global::System.Drawing.Point(20, 20);
            this.lblTitle.Name = "lblTitle";
            //
            //lblVersion
            //
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new global::System.Drawing.Point(20, 55);
            this.lblVersion.Name = "lblVersion";
            //
            //btnOK
            //
            this.btnOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new global::System.Drawing.Point(177, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            //
            //frmAbout
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new global::System.Drawing.Size(264, 125);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ShpDBFeditorについて";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal global::System.Windows.Forms.Label lblTitle;
        internal global::System.Windows.Forms.Label lblVersion;
        internal global::System.Windows.Forms.Button btnOK;
    }
}
