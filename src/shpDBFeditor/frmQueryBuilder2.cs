/*
 * Builds a filter expression for a shapefile's attribute table from clicks on field names,
 * operator buttons and distinct field values, each appended to txtQuery through add2Query. The
 * field list comes from t_sf, which is public so a caller can set it before the form loads.
 * Picking a field disables the ordering operators for string fields and fills lsbFieldValue with
 * that field's unique values. Apply passes the text to the main table form's Query method and
 * shows the match count. KeyPreview routes F5 to Apply and Escape to Close even while the text box
 * has focus.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;

namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmQueryBuilder2 : global::System.Windows.Forms.Form
    {
        public global::shpDBFeditor.frmTableMain Tableform;
        /// <summary>
        /// Shapefile whose fields fill the lists; FieldValueSet reopens it by its Filename rather
        /// than reading it directly.
        /// </summary>
        public global::MapWinGIS.Shapefile t_sf;
        /// <summary>
        /// Last text passed to Apply; the clear button resets it to an empty string.
        /// </summary>
        public string strQuery;

        /// <summary>
        /// Load and KeyDown handlers are attached before InitializeComponent, and t_sf starts as an
        /// unopened Shapefile until a caller replaces it.
        /// </summary>
        public frmQueryBuilder2()
        {

            //KeyPress を使うと，TextBoxの KeyPressイベントも開始させてしまう．
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(frmQueryBuilder_KeyDown);
            this.Load += new global::System.EventHandler(frmQueryBuilder_Load);
            this.t_sf = new global::MapWinGIS.Shapefile();
            //この呼び出しは、Windows フォーム デザイナで必要です。

            InitializeComponent();
        }

        /// <summary>
        /// Item i of lsbFields is field i of t_sf, so later handlers can pass SelectedIndex
        /// straight to get_Field.
        /// </summary>
        private void frmQueryBuilder_Load(object sender, global::System.EventArgs e)
        {
            global::MapWinGIS.Field fld;
            string fldName = "";

            this.lsbFields.Items.Clear();
            int i = 0;
            while (i < t_sf.NumFields)
            {
                fld = t_sf.get_Field(i);
                fldName = fld.Name;
                this.lsbFields.Items.Add(fldName);
                i++;
            }
        }

        /// <summary>
        /// Query runs on the frmTableMain instance held by My.MyProject.Forms, not on Tableform; a
        /// result of 3 shows "3 shape(s) found.".
        /// </summary>
        private void Apply_Click(object sender, global::System.EventArgs e)
        {
            strQuery = this.txtQuery.Text;

            this.lblNumFoundRows.Text = "抽出中 ...";

            String query = txtQuery.Text;
            lblNumFoundRows.Visible = true;
            lblNumFoundRows.Text =  "Querying ...";
            var nFound = shpDBFeditor.My.MyProject.Forms.frmTableMain.Query(query);
            lblNumFoundRows.Text = string.Format("{0} shape(s) found.", nFound);
        }

        private void Close_bn_Click(object sender, global::System.EventArgs e)
        {
            this.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnClearQuery_Click(object sender, global::System.EventArgs e)
        {
            txtQuery.Clear();
            strQuery = "";
        }

        /// <summary>
        /// Adds a separating space unless the box is empty. Operators already carry spaces, so
        /// "[A]" followed by " = " becomes "[A]  = ". Focus and the caret then move to the end so
        /// typing continues after the inserted token.
        /// </summary>
        private void add2Query(string text)
        {
            if (this.txtQuery.Text == "")
            {
                this.txtQuery.Text = this.txtQuery.Text + text;
            }
            else
            {
                this.txtQuery.Text = this.txtQuery.Text + " " + text;
            }
            this.txtQuery.Focus();
            this.txtQuery.AppendText("");
            this.txtQuery.Select(this.txtQuery.TextLength, this.txtQuery.TextLength);
        }

        /// <summary>
        /// Every operator button works the same way, appending its space-padded token through
        /// add2Query.
        /// </summary>
        private void and_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" And ");
        }

        private void equals_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" = ");
        }

        private void notequal_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" <> ");
        }

        private void or_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" Or ");
        }

        private void greaterthan_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" > ");
        }

        private void greaterthanorequal_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" >= ");
        }

        private void not_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" Not ");
        }

        private void lessthan_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" < ");
        }

        private void lessthanorequal_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" <= ");
        }

        private void like_op_Click(object sender, global::System.EventArgs e)
        {
            add2Query(" Like ");
        }

        /// <summary>
        /// Compares the second column's text with "string", whereas lsbFields checks the MapWinGIS
        /// FieldType.
        /// </summary>
        private void lvFields_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            if (lvFields.SelectedItems.Count > 0)
            {
                global::System.Windows.Forms.ListViewItem item = this.lvFields.SelectedItems[0];
                string type = item.SubItems[1].Text;
                this.greaterthan_op.Enabled = type != "string";
                this.greaterthanorequal_op.Enabled = type != "string";
                this.lessthan_op.Enabled = type != "string";
                this.lessthanorequal_op.Enabled = type != "string";
                FieldValueSet(lvFields.SelectedItems[0].Index);
            }
        }

        private void lsbFields_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, for example after the list is cleared,
            // so the guard keeps get_Field from getting an invalid index.
            if (this.lsbFields.SelectedIndex >= 0)
            {
                var type = t_sf.get_Field(this.lsbFields.SelectedIndex).Type;
                this.greaterthan_op.Enabled = type != global::MapWinGIS.FieldType.STRING_FIELD;
                this.greaterthanorequal_op.Enabled = type != global::MapWinGIS.FieldType.STRING_FIELD;
                this.lessthan_op.Enabled = type != global::MapWinGIS.FieldType.STRING_FIELD;
                this.lessthanorequal_op.Enabled = type != global::MapWinGIS.FieldType.STRING_FIELD;
                FieldValueSet(this.lsbFields.SelectedIndex);
            }
        }

        /// <summary>
        /// Categories are generated on a separate Shapefile opened from t_sf.Filename, so t_sf's
        /// own categories are left unchanged. With ctUniqueValues each category name is one
        /// distinct value, and those names fill lsbFieldValue.
        /// </summary>
        private void FieldValueSet(int fieldindex)
        {
            global::MapWinGIS.Shapefile sf = new global::MapWinGIS.Shapefile();
            sf.Open(t_sf.Filename, null);
            sf.Categories.Generate(fieldindex,global::MapWinGIS.tkClassificationType.ctUniqueValues, 0);
            {
                this.lsbFieldValue.Items.Clear();
                int i = 0;
                while (i < sf.Categories.Count)
                {
                    this.lsbFieldValue.Items.Add(sf.Categories[i].Name);
                    i++;
                }
            }
            // Removes the generated categories before the reference is dropped.
            sf.Categories.Clear();
            sf = null;
        }

        /// <summary>
        /// Blanks the found-count label so an old count never sits beside an edited query.
        /// </summary>
        private void txtQuery_TextChanged(object sender, global::System.EventArgs e)
        {
            this.lblNumFoundRows.Text = "";
        }

        private void frmQueryBuilder_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case global::System.Windows.Forms.Keys.F5:
                    Apply_Click(sender, global::System.EventArgs.Empty);
                    break;
                case global::System.Windows.Forms.Keys.Escape:
                    Close_bn_Click(sender, global::System.EventArgs.Empty);
                    break;
            }
        }

        private void lvFields_DoubleClick(object sender, global::System.EventArgs e)
        {
            add2Query("[" + this.lvFields.SelectedItems[0].Text + "]");
        }

        /// <summary>
        /// Field names are wrapped in square brackets, so "AREA" is inserted as "[AREA]".
        /// </summary>
        private void lsbFields_DoubleClick(object sender, global::System.EventArgs e)
        {
            add2Query("[" + lsbFields.SelectedItem + "]");
        }

        private void lsbFieldValue_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Needs both a field and a value selected, otherwise nothing is added.
        /// </summary>
        private void lsbFieldValue_DoubleClick(object sender, global::System.EventArgs e)
        {
            if (lsbFields.SelectedIndex < 0 || lsbFieldValue.SelectedItem == null)
                return;
            // Values of string fields are trimmed and wrapped in double quotes, as the form's note
            // asks, so "abc " becomes "\"abc\"". Values of other field types are inserted trimmed
            // but bare.
            if (t_sf.get_Field(lsbFields.SelectedIndex).Type == MapWinGIS.FieldType.STRING_FIELD)
            {
                add2Query("\"" + lsbFieldValue.SelectedItem.ToString().Trim() + "\"");
            }
            else
            {
                add2Query(lsbFieldValue.SelectedItem.ToString().Trim());
            }
        }
    }
}
