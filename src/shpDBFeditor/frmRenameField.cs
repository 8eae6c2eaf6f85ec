/*
 * Lets the user pick a shapefile field by name and type a new name for it. The chosen field's
 * index is kept in retval.
 */
namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmRenameField : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Refreshed on every selection change of the field dropdown.
        /// </summary>
        public int retval;

        public frmRenameField(global::MapWinGIS.Shapefile sf, int fieldIndex)
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            int i = 0;
            while (i < sf.NumFields)
            {
                this.cmbFields.Items.Add(sf.get_Field(i).Name);
                i++;
            }
            // Setting SelectedIndex fires the change handler, so retval starts as fieldIndex. An
            // index past the last field is skipped and leaves nothing selected.
            if (fieldIndex < this.cmbFields.Items.Count)
                this.cmbFields.SelectedIndex = fieldIndex;
        }

        private void cmbFields_SelectedIndexChanged(object sender, global::System.EventArgs e)
        {
            retval = this.cmbFields.SelectedIndex;
        }
    }
}
