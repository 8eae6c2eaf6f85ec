/*
 * Checks the About box's title and its version line, which joins a Japanese label to the assembly
 * version. Also checks that the help file beside the executable begins with the ITSF signature of
 * compiled HTML Help.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class AboutHelpTests
    {
        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            using (var about = new frmAbout())
            {
                Assert.Equal("ShpDBF Editor", about.lblTitle.Text);
                Assert.Equal("バージョン " + typeof(frmAbout).Assembly.GetName().Version, about.lblVersion.Text);
            }
        }

        [Fact]
        public void HelpFileBesideTheExeIsACompiledHelpFile()
        {
            // CodeBase is a URI, so it is made a local path before the folder is taken.
            string chm = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(frmTableMain).Assembly.CodeBase).LocalPath), "shpDBFeditor.chm");
            using (var reader = new BinaryReader(File.OpenRead(chm)))
                Assert.Equal("ITSF", new string(reader.ReadChars(4)));
        }
    }
}
