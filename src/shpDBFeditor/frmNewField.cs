/*
 * Dialog for entering a new field's name, data type, precision and width.
 */
namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmNewField : global::System.Windows.Forms.Form
    {
        public frmNewField()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            // Preselects the first type, String, so the dropdown never starts empty.
            this.cmbFieldType.SelectedIndex = 0;
        }
    }
}
