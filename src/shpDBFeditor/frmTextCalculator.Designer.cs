namespace shpDBFeditor
{
    public partial class frmTextCalculator : global::System.Windows.Forms.Form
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
            this.Fields_lb = new global::System.Windows.Forms.ListBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.DestFieldComboBox = new global::System.Windows.Forms.ComboBox();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.txtExpression = new global::System.Windows.Forms.TextBox();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.btnClose = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Location = new global::System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Text = "フィールド (ダブルクリックで式に追加):";
            //
            //Fields_lb
            //
            this.Fields_lb.ItemHeight = 12;
            this.Fields_lb.Location = new global::System.Drawing.Point(12, 28);
            this.Fields_lb.Name = "Fields_lb";
            this.Fields_lb.Size = new global::System.Drawing.Size(300, 124);
            this.Fields_lb.TabIndex = 0;
            this.Fields_lb.DoubleClick += new global::System.EventHandler(this.Fields_lb_DoubleClick);
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(12, 165);
            this.Label2.Name = "Label2";
            this.Label2.Text = "演算結果のフィールド:";
            //
            //DestFieldComboBox
            //
            this.DestFieldComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DestFieldComboBox.Location = new global::System.Drawing.Point(140, 162);
            this.DestFieldComboBox.Name = "DestFieldComboBox";
            this.DestFieldComboBox.Size = new global::System.Drawing.Size(172, 20);
            this.DestFieldComboBox.TabIndex = 1;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.Location = new global::System.Drawing.Point(12, 195);
            this.Label3.Name = "Label3";
            this.Label3.Text = "式 (例: toupper(NAME), tolower(NAME), proper(NAME)):";
            //
            //txtExpression
            //
            this.txtExpression.Location = new global::System.Drawing.Point(12, 214);
            this.txtExpression.Name = "txtExpression";
            this.txtExpression.Size = new global::System.Drawing.Size(300, 19);
            this.txtExpression.TabIndex = 2;
            //
            //btnOK
            //
            this.btnOK.Location = new global::System.Drawing.Point(156, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            //
            //btnClose
            //
            this.btnClose.Location = new global::System.Drawing.Point(237, 248);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "閉じる";
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            //
            //frmTextCalculator
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new global::System.Drawing.Size(324, 283);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Fields_lb);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.DestFieldComboBox);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txtExpression);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTextCalculator";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "テキスト演算";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.ListBox Fields_lb;
        internal global::System.Windows.Forms.Label Label2;
        internal global::System.Windows.Forms.ComboBox DestFieldComboBox;
        internal global::System.Windows.Forms.Label Label3;
        internal global::System.Windows.Forms.TextBox txtExpression;
        internal global::System.Windows.Forms.Button btnOK;
        internal global::System.Windows.Forms.Button btnClose;
    }
}
