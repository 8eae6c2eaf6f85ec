namespace shpDBFeditor
{
    public partial class frmNewField : global::System.Windows.Forms.Form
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
            this.txtFieldName = new global::System.Windows.Forms.TextBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.cmbFieldType = new global::System.Windows.Forms.ComboBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.fldPrecision = new global::System.Windows.Forms.NumericUpDown();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.fldWidth = new global::System.Windows.Forms.NumericUpDown();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.btnCancel = new global::System.Windows.Forms.Button();
            ((global::System.ComponentModel.ISupportInitialize)this.fldPrecision).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.fldWidth).BeginInit();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Text = "フィールド名:";
            //
            //txtFieldName
            //
            this.txtFieldName.Location = new global::System.Drawing.Point(100, 12);
            this.txtFieldName.MaxLength = 10;
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Size = new global::System.Drawing.Size(150, 19);
            this.txtFieldName.TabIndex = 0;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(12, 43);
            this.Label2.Name = "Label2";
            this.Label2.Text = "データ型:";
            //
            //cmbFieldType
            //
            this.cmbFieldType.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFieldType.Items.AddRange(new object[] {"String", "Integer", "Double"});
            this.cmbFieldType.Location = new global::System.Drawing.Point(100, 40);
            this.cmbFieldType.Name = "cmbFieldType";
            this.cmbFieldType.Size = new global::System.Drawing.Size(150, 20);
            this.cmbFieldType.TabIndex = 1;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(12, 71);
            this.Label3.Name = "Label3";
            this.Label3.Text = "精度:";
            //
            //fldPrecision
            //
            this.fldPrecision.Location = new global::System.Drawing.Point(100, 68);
            this.fldPrecision.Maximum = 15;
            this.fldPrecision.Name = "fldPrecision";
            this.fldPrecision.Size = new global::System.Drawing.Size(80, 19);
            this.fldPrecision.TabIndex = 2;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new global::System.Drawing.Point(12, 99);
            this.Label4.Name = "Label4";
            this.Label4.Text = "幅:";
            //
            //fldWidth
            //
            this.fldWidth.Location = new global::System.Drawing.Point(100, 96);
            this.fldWidth.Maximum = 254;
            this.fldWidth.Minimum = 1;
            this.fldWidth.Name = "fldWidth";
            this.fldWidth.Size = new global::System.Drawing.Size(80, 19);
            this.fldWidth.TabIndex = 3;
            this.fldWidth.Value = 10;
            //
            //btnOK
            //
            this.btnOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new global::System.Drawing.Point(94, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            //
            //btnCancel
            //
            this.btnCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new global::System.Drawing.Point(175, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            //
            //frmNewField
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new global::System.Drawing.Size(264, 165);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtFieldName);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmbFieldType);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.fldPrecision);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.fldWidth);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewField";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "フィールド追加";
            ((global::System.ComponentModel.ISupportInitialize)this.fldPrecision).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.fldWidth).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.TextBox txtFieldName;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.ComboBox cmbFieldType;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.NumericUpDown fldPrecision;
        internal global::System.Windows.Forms.Label Label4;
        internal global::System.Windows.Forms.NumericUpDown fldWidth;
        internal global::System.Windows.Forms.Button btnOK;
        internal global::System.Windows.Forms.Button btnCancel;
    }
}
