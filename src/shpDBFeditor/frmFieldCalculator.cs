namespace shpDBFeditor
{
    // The text calculator's dialog, its two lists filled from the shapefile's fields, for numeric fields.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmFieldCalculator : frmTextCalculator
    {
        public frmFieldCalculator(global::MapWinGIS.Shapefile sf, global::System.Windows.Forms.DataGrid grid)
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            int i = 0;
            while (i < sf.NumFields)
            {
                this.Fields_lb.Items.Add(sf.get_Field(i).Name);
                this.DestFieldComboBox.Items.Add(sf.get_Field(i).Name);
                i++;
            }
            if (this.DestFieldComboBox.Items.Count != 0)
                this.DestFieldComboBox.SelectedIndex = 0;
        }
    }
}
