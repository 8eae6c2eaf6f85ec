/*
 * Find-and-replace dialog that hands the search and replacement texts to the table form on each
 * Replace click. It stays open until Close is pressed.
 */
namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmReplace : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set before Replace is clicked, because the click handler calls it directly.
        /// </summary>
        public global::shpDBFeditor.frmTableMain Tableform;

        public frmReplace()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        private void btnReplace_Click(object sender, global::System.EventArgs e)
        {
            Tableform.Replace_sub(this.txtFind.Text, this.txtReplace.Text);
        }

        private void btnClose_Click(object sender, global::System.EventArgs e)
        {
            this.Close();
        }
    }
}
