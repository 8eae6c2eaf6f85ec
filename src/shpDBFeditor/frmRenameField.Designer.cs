namespace shpDBFeditor
{
    public partial class frmRenameField : global::System.Windows.Forms.Form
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
            this.cmbFields = new global::System.Windows.Forms.ComboBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.txtNewName = new global::System.Windows.Forms.TextBox();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.btnCancel = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Text = "フィールド:";
            //
            //cmbFields
            //
            this.cmbFields.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFields.Location = new global::System.Drawing.Point(100, 12);
            this.cmbFields.Name = "cmbFields";
            this.cmbFields.Size = new global::System.Drawing.Size(150, 20);
            this.cmbFields.TabIndex = 0;
            this.cmbFields.SelectedIndexChanged += new global::System.EventHandler(this.cmbFields_SelectedIndexChanged);
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(12, 43);
            this.Label2.Name = "Label2";
            this.Label2.Text = "新しい名前:";
            //
            //txtNewName
            //
            this.txtNewName.Location = new global::System.Drawing.Point(100, 40);
            this.txtNewName.MaxLength = 10;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new global::System.Drawing.Size(150, 19);
            this.txtNewName.TabIndex = 1;
            //
            //btnOK
            //
            this.btnOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new global::System.Drawing.Point(94, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            //
            //btnCancel
            //
            this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new global::System.Drawing.Point(175, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            //
            //frmRenameField
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new global::System.Drawing.Size(264, 110);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmbFields);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txtNewName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRenameField";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "フィールド名変更";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.ComboBox cmbFields;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.TextBox txtNewName;
        internal global::System.Windows.Forms.Button btnOK;
        internal global::System.Windows.Forms.Button btnCancel;
    }
}
