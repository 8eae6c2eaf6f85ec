/*
 * Opens the cities table and checks what the form shows, and that edits enable Apply and are
 * written to the .dbf. Also checks that closing with unsaved changes asks first, and that clicking
 * a cell holding a file URI asks before starting the file. The last test needs a shell and chmod,
 * because it runs a script that appends one line to a marker file each time it starts.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class LoadAndEditTests : EditorTest
    {
        [Fact]
        public void LoadShowsShapeIdAndEveryFieldWithTheirValues()
        {
            Load(Cities());
            Assert.Equal(new[] { "SHAPE__ID", "NAME", "POP", "AREA" }, Grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // SHAPE__ID matches the row index, so row 3 begins with 3.
            Assert.Equal(new object[] { 3, "札幌", 196, 1121.26 }, Grid.Rows[3].ItemArray);
            Assert.Equal("DataCount =5", Form.Selected_Label.Text);
            Assert.Equal("ShpDBF Editor - cities.shp", Form.Text);
        }

        [Fact]
        public void TypedEditEnablesApplyWhichWritesTheDbf()
        {
            string shp = Cities();
            Load(shp);
            var grid = Form.TableEditorDataGrid;
            grid.CurrentCell = new DataGridCell(2, 1);
            grid[2, 1] = "Kyoto-shi";
            // Apply stays off while the edit sits in the current cell and turns on once the
            // current cell moves to another row.
            Assert.False(Form.btnApply.Enabled);
            grid.CurrentCell = new DataGridCell(3, 1);
            Assert.True(Form.btnApply.Enabled);
            Apply();
            var dbf = ReadDbf(shp);
            Assert.Equal(new object[] { "Kyoto-shi", 146, 827.83 }, dbf.Rows[2]);
            // An untouched row must be written back unchanged.
            Assert.Equal(new object[] { "Osaka", 270, 225.21 }, dbf.Rows[1]);
        }

        [Fact]
        public void DeleteKeyBlanksTheCell()
        {
            string shp = Cities();
            Load(shp);
            Form.TableEditorDataGrid.CurrentCell = new DataGridCell(1, 2);
            // Row 1, column 2 is Osaka's POP; in the .dbf, which has no SHAPE__ID, it is column 1.
            Call("DataGridCell_KeyDown", null, new KeyEventArgs(Keys.Delete));
            Assert.True(Form.btnApply.Enabled);
            Apply();
            Assert.Null(ReadDbf(shp).Rows[1][1]);
        }

        [Fact]
        public void CloseWithUnsavedChangesAsksFirst()
        {
            Load(Cities());
            Form.TableEditorDataGrid[0, 1] = "Edo";
            Form.m_TrulyChanged = true;
            // Answering Cancel to the prompt must leave the form open.
            using (var answerer = new Answerer(f => DialogResult.Cancel))
            {
                Form.btnClose.PerformClick();
                Assert.Equal(new[] { "変更点を保存せずに終了しますか？" }, answerer.Texts);
            }
            Assert.True(Form.Visible);
        }

        [Fact]
        public void ClickOnAFileLinkStartsItOnceTheUserAgrees()
        {
            Load(Cities());
            string mark = Path.Combine(Dir, "clicked");
            string script = Path.Combine(Dir, "link.sh");
            File.WriteAllText(script, "#!/bin/sh\necho run >> '" + mark + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            var grid = Form.TableEditorDataGrid;
            grid[4, 1] = new System.Uri(script).AbsoluteUri;
            var cell = grid.GetCellBounds(4, 1);
            int clicks = 0;
            // The first prompt is answered No and the second Yes, so the script should run exactly
            // once.
            using (var answerer = new Answerer(f => clicks++ == 0 ? DialogResult.No : DialogResult.Yes))
            {
                for (int n = 0; n < 2; n++)
                    Call("TableEditorDataGrid_MouseDown", grid, new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
                Assert.Equal(new[] { script + " を開きますか？", script + " を開きますか？" }, answerer.Texts);
            }
            // Waits up to 50 × 100 ms for the marker, then 300 ms more so that a second run would
            // have time to add a line.
            for (int i = 0; i < 50 && !File.Exists(mark); i++)
                Thread.Sleep(100);
            Thread.Sleep(300);
            Assert.Equal(new[] { "run" }, File.ReadAllLines(mark));
        }
    }
}
