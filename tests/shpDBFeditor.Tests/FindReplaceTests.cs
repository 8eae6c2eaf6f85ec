/*
 * Drives find through its prompt box and replace through Replace_sub. Checks that matching ignores
 * case, that the found row becomes selected and current, and that replaced string cells are
 * counted, enable Apply and reach the .dbf.
 */
using System.Windows.Forms;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class FindReplaceTests : EditorTest
    {
        /// <summary>
        /// Fills every text box on the prompt with the given text and answers OK.
        /// </summary>
        private static DialogResult Answer(Form box, string text)
        {
            foreach (Control control in box.Controls)
                if (control is TextBox input)
                    input.Text = text;
            return DialogResult.OK;
        }

        [Fact]
        public void FindSelectsTheFirstRowHoldingTheTextInAnyCase()
        {
            Load(Cities());
            using (new Answerer(box => Answer(box, "NAGO")))
                Form.ToolStripMenuItemFind.PerformClick();
            Assert.True(Form.TableEditorDataGrid.IsSelected(4));
            Assert.Equal(4, Form.TableEditorDataGrid.CurrentRowIndex);
            using (var answerer = new Answerer(box => Answer(box, "Sendai")))
            {
                Form.ToolStripMenuItemFind.PerformClick();
                Assert.Equal("String could not be found", answerer.Texts[1]);
            }
        }

        [Fact]
        public void ReplaceChangesStringCellsAndApplyWritesThem()
        {
            string shp = Cities();
            Load(shp);
            using (var answerer = new Answerer())
            {
                Form.Replace_sub("", "x");
                Assert.Empty(answerer.Texts);
                // The count is of cells, not matches: Tokyo, Osaka, Kyoto and Nagoya change, and
                // Tokyo and Kyoto hold two o each, so counting matches would give 6.
                Form.Replace_sub("O", "0");
                Assert.Equal(new[] { "4 Replacements were made" }, answerer.Texts);
            }
            Assert.Equal("T0ky0", Form.TableEditorDataGrid[0, 1]);
            Assert.True(Form.btnApply.Enabled);
            Apply();
            Assert.Equal("0saka", ReadDbf(shp).Rows[1][0]);
        }
    }
}
