namespace shpDBFeditor
{
    using global::System;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Drawing;
    using global::System.Data;
    using global::Microsoft.VisualBasic;
    using global::Microsoft.VisualBasic.CompilerServices;
    
    public partial class frmQueryBuilder2 : global::System.Windows.Forms.Form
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
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
		{
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmQueryBuilder2));
            this.SplitContainer1 = new global::System.Windows.Forms.SplitContainer();
            this.lsbFields = new global::System.Windows.Forms.ListBox();
            this.lsbFieldValue = new global::System.Windows.Forms.ListBox();
            this.equals_op = new global::System.Windows.Forms.Button();
            this.notequal_op = new global::System.Windows.Forms.Button();
            this.lvFields = new global::System.Windows.Forms.ListView();
            this.chName = new global::System.Windows.Forms.ColumnHeader();
            this.chType = new global::System.Windows.Forms.ColumnHeader();
            this.greaterthan_op = new global::System.Windows.Forms.Button();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.greaterthanorequal_op = new global::System.Windows.Forms.Button();
            this.lessthan_op = new global::System.Windows.Forms.Button();
            this.lessthanorequal_op = new global::System.Windows.Forms.Button();
            this.and_op = new global::System.Windows.Forms.Button();
            this.or_op = new global::System.Windows.Forms.Button();
            this.like_op = new global::System.Windows.Forms.Button();
            this.not_op = new global::System.Windows.Forms.Button();
            this.lblNumFoundRows = new global::System.Windows.Forms.Label();
            this.txtQuery = new global::System.Windows.Forms.TextBox();
            this.btnClearQuery = new global::System.Windows.Forms.Button();
            this.Close_bn = new global::System.Windows.Forms.Button();
            this.Apply = new global::System.Windows.Forms.Button();
            this.Label2 = new global::System.Windows.Forms.Label();
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).BeginInit();
            this.SplitContainer1.Panel1.SuspendLayout();
            this.SplitContainer1.Panel2.SuspendLayout();
            this.SplitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            //SplitContainer1
            //
            this.SplitContainer1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.SplitContainer1.Location = new global::System.Drawing.Point(14, 20);
            this.SplitContainer1.Name = "SplitContainer1";
            this.SplitContainer1.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
            //
            //SplitContainer1.Panel1
            //
            this.SplitContainer1.Panel1.Controls.Add(this.lsbFields);
            this.SplitContainer1.Panel1.Controls.Add(this.lsbFieldValue);
            this.SplitContainer1.Panel1.Controls.Add(this.equals_op);
            this.SplitContainer1.Panel1.Controls.Add(this.notequal_op);
            this.SplitContainer1.Panel1.Controls.Add(this.lvFields);
            this.SplitContainer1.Panel1.Controls.Add(this.greaterthan_op);
            this.SplitContainer1.Panel1.Controls.Add(this.Label1);
            this.SplitContainer1.Panel1.Controls.Add(this.greaterthanorequal_op);
            this.SplitContainer1.Panel1.Controls.Add(this.lessthan_op);
            this.SplitContainer1.Panel1.Controls.Add(this.lessthanorequal_op);
            this.SplitContainer1.Panel1.Controls.Add(this.and_op);
            this.SplitContainer1.Panel1.Controls.Add(this.or_op);
            this.SplitContainer1.Panel1.Controls.Add(this.like_op);
            this.SplitContainer1.Panel1.Controls.Add(this.not_op);
            //
            //SplitContainer1.Panel2
            //
            this.SplitContainer1.Panel2.Controls.Add(this.lblNumFoundRows);
            this.SplitContainer1.Panel2.Controls.Add(this.txtQuery);
            this.SplitContainer1.Size = new global::System.Drawing.Size(405, 431);
            this.SplitContainer1.SplitterDistance = 274;
            this.SplitContainer1.TabIndex = 20;
            //
            //lsbFields
            //
            this.lsbFields.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.lsbFields.FormattingEnabled = true;
            this.lsbFields.ItemHeight = 12;
            this.lsbFields.Location = new global::System.Drawing.Point(14, 25);
            this.lsbFields.Name = "lsbFields";
            this.lsbFields.Size = new global::System.Drawing.Size(199, 232);
            this.lsbFields.TabIndex = 18;
            this.lsbFields.DoubleClick += new global::System.EventHandler(this.lsbFields_DoubleClick);
            this.lsbFields.SelectedIndexChanged += new global::System.EventHandler(this.lsbFields_SelectedIndexChanged);
            //
            //lsbFieldValue
            //
            this.lsbFieldValue.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.lsbFieldValue.FormattingEnabled = true;
            this.lsbFieldValue.ItemHeight = 12;
            this.lsbFieldValue.Location = new global::System.Drawing.Point(233, 133);
            this.lsbFieldValue.Name = "lsbFieldValue";
            this.lsbFieldValue.Size = new global::System.Drawing.Size(150, 124);
            this.lsbFieldValue.TabIndex = 17;
            this.lsbFieldValue.DoubleClick += new global::System.EventHandler(this.lsbFieldValue_DoubleClick);
            this.lsbFieldValue.SelectedIndexChanged += new global::System.EventHandler(this.lsbFieldValue_SelectedIndexChanged);
            //
            //equals_op
            //
            this.equals_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.equals_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.equals_op.Location = new global::System.Drawing.Point(293, 19);
            this.equals_op.Name = "equals_op";
            this.equals_op.Size = new global::System.Drawing.Size(32, 23);
            this.equals_op.TabIndex = 5;
            this.equals_op.Text = "=";
            this.equals_op.Click += new global::System.EventHandler(this.equals_op_Click);
            //
            //notequal_op
            //
            this.notequal_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.notequal_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.notequal_op.Location = new global::System.Drawing.Point(334, 20);
            this.notequal_op.Name = "notequal_op";
            this.notequal_op.Size = new global::System.Drawing.Size(32, 22);
            this.notequal_op.TabIndex = 6;
            this.notequal_op.Text = "<>";
            this.notequal_op.Click += new global::System.EventHandler(this.notequal_op_Click);
            //
            //lvFields
            //
            this.lvFields.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
                        | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.lvFields.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
                        this.chName,
                        this.chType});
            this.lvFields.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvFields.Location = new global::System.Drawing.Point(289, 102);
            this.lvFields.MultiSelect = false;
            this.lvFields.Name = "lvFields";
            this.lvFields.ShowItemToolTips = true;
            this.lvFields.Size = new global::System.Drawing.Size(77, 26);
            this.lvFields.TabIndex = 16;
            this.lvFields.UseCompatibleStateImageBehavior = false;
            this.lvFields.View = global::System.Windows.Forms.View.Details;
            this.lvFields.Visible = false;
            this.lvFields.SelectedIndexChanged += new global::System.EventHandler(this.lvFields_SelectedIndexChanged);
            this.lvFields.DoubleClick += new global::System.EventHandler(this.lvFields_DoubleClick);
            this.chName.Text = "Name";
            this.chType.Text = "Type";
            //
            //greaterthan_op
            //
            this.greaterthan_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.greaterthan_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.greaterthan_op.Location = new global::System.Drawing.Point(293, 47);
            this.greaterthan_op.Name = "greaterthan_op";
            this.greaterthan_op.Size = new global::System.Drawing.Size(32, 22);
            this.greaterthan_op.TabIndex = 7;
            this.greaterthan_op.Text = ">";
            this.greaterthan_op.Click += new global::System.EventHandler(this.greaterthan_op_Click);
            //
            //Label1
            //
            this.Label1.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.Label1.Location = new global::System.Drawing.Point(10, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(80, 18);
            this.Label1.TabIndex = 15;
            this.Label1.Text = "フィールド名:";
            //
            //greaterthanorequal_op
            //
            this.greaterthanorequal_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.greaterthanorequal_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.greaterthanorequal_op.Location = new global::System.Drawing.Point(334, 48);
            this.greaterthanorequal_op.Name = "greaterthanorequal_op";
            this.greaterthanorequal_op.Size = new global::System.Drawing.Size(32, 22);
            this.greaterthanorequal_op.TabIndex = 8;
            this.greaterthanorequal_op.Text = ">=";
            this.greaterthanorequal_op.Click += new global::System.EventHandler(this.greaterthanorequal_op_Click);
            //
            //lessthan_op
            //
            this.lessthan_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.lessthan_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lessthan_op.Location = new global::System.Drawing.Point(293, 75);
            this.lessthan_op.Name = "lessthan_op";
            this.lessthan_op.Size = new global::System.Drawing.Size(32, 22);
            this.lessthan_op.TabIndex = 9;
            this.lessthan_op.Text = "<";
            this.lessthan_op.Click += new global::System.EventHandler(this.lessthan_op_Click);
            //
            //lessthanorequal_op
            //
            this.lessthanorequal_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.lessthanorequal_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lessthanorequal_op.Location = new global::System.Drawing.Point(334, 76);
            this.lessthanorequal_op.Name = "lessthanorequal_op";
            this.lessthanorequal_op.Size = new global::System.Drawing.Size(32, 22);
            this.lessthanorequal_op.TabIndex = 10;
            this.lessthanorequal_op.Text = "<=";
            this.lessthanorequal_op.Click += new global::System.EventHandler(this.lessthanorequal_op_Click);
            //
            //and_op
            //
            this.and_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.and_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.and_op.Location = new global::System.Drawing.Point(245, 19);
            this.and_op.Name = "and_op";
            this.and_op.Size = new global::System.Drawing.Size(40, 23);
            this.and_op.TabIndex = 1;
            this.and_op.Text = "And";
            this.and_op.Click += new global::System.EventHandler(this.and_op_Click);
            //
            //or_op
            //
            this.or_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.or_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.or_op.Location = new global::System.Drawing.Point(245, 47);
            this.or_op.Name = "or_op";
            this.or_op.Size = new global::System.Drawing.Size(40, 22);
            this.or_op.TabIndex = 2;
            this.or_op.Text = "Or";
            this.or_op.Click += new global::System.EventHandler(this.or_op_Click);
            //
            //like_op
            //
            this.like_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.like_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.like_op.Location = new global::System.Drawing.Point(245, 102);
            this.like_op.Name = "like_op";
            this.like_op.Size = new global::System.Drawing.Size(40, 23);
            this.like_op.TabIndex = 4;
            this.like_op.Text = "Like";
            this.like_op.Click += new global::System.EventHandler(this.like_op_Click);
            //
            //not_op
            //
            this.not_op.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right));
            this.not_op.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.not_op.Location = new global::System.Drawing.Point(245, 75);
            this.not_op.Name = "not_op";
            this.not_op.Size = new global::System.Drawing.Size(40, 22);
            this.not_op.TabIndex = 3;
            this.not_op.Text = "Not";
            this.not_op.Click += new global::System.EventHandler(this.not_op_Click);
            //
            //lblNumFoundRows
            //
            this.lblNumFoundRows.AutoSize = true;
            this.lblNumFoundRows.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.lblNumFoundRows.Location = new global::System.Drawing.Point(130, 83);
            this.lblNumFoundRows.Name = "lblNumFoundRows";
            this.lblNumFoundRows.Size = new global::System.Drawing.Size(0, 12);
            this.lblNumFoundRows.TabIndex = 19;
            //
            //txtQuery
            //
            this.txtQuery.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.txtQuery.Location = new global::System.Drawing.Point(0, 0);
            this.txtQuery.Multiline = true;
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Size = new global::System.Drawing.Size(405, 153);
            this.txtQuery.TabIndex = 0;
            this.txtQuery.TextChanged += new global::System.EventHandler(this.txtQuery_TextChanged);
            //
            //btnClearQuery
            //
            this.btnClearQuery.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left));
            this.btnClearQuery.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.btnClearQuery.Location = new global::System.Drawing.Point(14, 487);
            this.btnClearQuery.Name = "btnClearQuery";
            this.btnClearQuery.Size = new global::System.Drawing.Size(96, 22);
            this.btnClearQuery.TabIndex = 23;
            this.btnClearQuery.Text = "条件式の消去";
            this.btnClearQuery.UseVisualStyleBackColor = true;
            this.btnClearQuery.Click += new global::System.EventHandler(this.btnClearQuery_Click);
            //
            //Close_bn
            //
            this.Close_bn.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
            this.Close_bn.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Close_bn.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.Close_bn.Location = new global::System.Drawing.Point(338, 487);
            this.Close_bn.Name = "Close_bn";
            this.Close_bn.Size = new global::System.Drawing.Size(87, 23);
            this.Close_bn.TabIndex = 22;
            this.Close_bn.Text = "閉じる (Esc)";
            this.Close_bn.Click += new global::System.EventHandler(this.Close_bn_Click);
            //
            //Apply
            //
            this.Apply.Anchor = ((global::System.Windows.Forms.AnchorStyles)(global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right));
            this.Apply.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            this.Apply.Location = new global::System.Drawing.Point(231, 487);
            this.Apply.Name = "Apply";
            this.Apply.Size = new global::System.Drawing.Size(87, 23);
            this.Apply.TabIndex = 21;
            this.Apply.Text = "実行";
            this.Apply.Click += new global::System.EventHandler(this.Apply_Click);
            //
            //Label2
            //
            this.Label2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
                        | global::System.Windows.Forms.AnchorStyles.Right));
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(15, 454);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(190, 12);
            this.Label2.TabIndex = 24;
            this.Label2.Text = "注意）　文字列は「\"」で囲んでください。";
            //
            //frmQueryBuilder2
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0F, 12.0F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(446, 522);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.btnClearQuery);
            this.Controls.Add(this.Close_bn);
            this.Controls.Add(this.Apply);
            this.Controls.Add(this.SplitContainer1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmQueryBuilder2";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "抽出クエリ作成";
            this.SplitContainer1.Panel1.ResumeLayout(false);
            this.SplitContainer1.Panel2.ResumeLayout(false);
            this.SplitContainer1.Panel2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)this.SplitContainer1).EndInit();
            this.SplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal global::System.Windows.Forms.SplitContainer SplitContainer1;
        internal global::System.Windows.Forms.Button equals_op;
        internal global::System.Windows.Forms.Button notequal_op;
        internal global::System.Windows.Forms.ListView lvFields;
        internal global::System.Windows.Forms.ColumnHeader chName;
        internal global::System.Windows.Forms.ColumnHeader chType;
        internal global::System.Windows.Forms.Button greaterthan_op;
        internal global::System.Windows.Forms.Label Label1;
        internal global::System.Windows.Forms.Button greaterthanorequal_op;
        internal global::System.Windows.Forms.Button lessthan_op;
        internal global::System.Windows.Forms.Button lessthanorequal_op;
        internal global::System.Windows.Forms.Button and_op;
        internal global::System.Windows.Forms.Button or_op;
        internal global::System.Windows.Forms.Button like_op;
        internal global::System.Windows.Forms.Button not_op;
        internal global::System.Windows.Forms.TextBox txtQuery;
        internal global::System.Windows.Forms.Button btnClearQuery;
        internal global::System.Windows.Forms.Button Close_bn;
        internal global::System.Windows.Forms.Button Apply;
        internal global::System.Windows.Forms.Label lblNumFoundRows;
        internal global::System.Windows.Forms.ListBox lsbFieldValue;
        internal global::System.Windows.Forms.ListBox lsbFields;
        internal global::System.Windows.Forms.Label Label2;
    }

}
