/*
 * Collects a destination field name and an expression and passes both to
 * Column_Expression_Calculate on the owning frmTableMain. Double-clicking a field list entry drops
 * its name, in square brackets, into the expression at the caret.
 */
namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmTextCalculator : global::System.Windows.Forms.Form
    {
        public frmTextCalculator()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        private void Fields_lb_DoubleClick(object sender, global::System.EventArgs e)
        {
            if (this.Fields_lb.SelectedItem != null)
                this.txtExpression.SelectedText = "[" + this.Fields_lb.SelectedItem + "]";
        }

        /// <summary>
        /// The cast fails unless a frmTableMain owns this form, and OK leaves the dialog open.
        /// </summary>
        private void btnOK_Click(object sender, global::System.EventArgs e)
        {
            ((global::shpDBFeditor.frmTableMain)this.Owner).Column_Expression_Calculate(this.DestFieldComboBox.Text, this.txtExpression.Text);
        }

        private void btnClose_Click(object sender, global::System.EventArgs e)
        {
            this.Close();
        }
    }
}
