/*
 * Builds an About dialog and fills its title and version labels from the running assembly's
 * metadata.
 */
using System.Reflection;

namespace shpDBFeditor
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmAbout : global::System.Windows.Forms.Form
    {
        public frmAbout()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            var assembly = typeof(frmAbout).Assembly;
            // GetCustomAttribute returns null when the attribute is absent, so this line needs an
            // AssemblyTitle attribute to be present.
            this.lblTitle.Text = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            this.lblVersion.Text = "バージョン " + assembly.GetName().Version;
        }
    }
}
