/*
 * Lists a shapefile's field names as a checklist so the user can tick fields to delete, with the
 * field at fieldIndex ticked in advance.
 */
namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmDeleteField : global::System.Windows.Forms.Form
    {
        public frmDeleteField(global::MapWinGIS.Shapefile sf, int fieldIndex)
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            int i = 0;
            while (i < sf.NumFields)
            {
                // Items follow field order, so an item's index equals its field index; an
                // out-of-range fieldIndex leaves nothing ticked.
                this.clb.Items.Add(sf.get_Field(i).Name, i == fieldIndex);
                i++;
            }
        }
    }
}
