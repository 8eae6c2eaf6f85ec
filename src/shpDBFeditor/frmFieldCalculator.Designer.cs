namespace shpDBFeditor
{
    public partial class frmFieldCalculator : frmTextCalculator
    {
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //Label3
            //
            this.Label3.Text = "式 (例: [POP] * 2):";
            //
            //frmFieldCalculator
            //
            this.Name = "frmFieldCalculator";
            this.Text = "フィールド演算";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
