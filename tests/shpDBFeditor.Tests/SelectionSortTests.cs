/*
 * Tests the select-all, select-none and invert menu commands against the "n of m Selected" status
 * line on 150 rows. Also checks that an ascending or descending sort on a column reorders the grid
 * rows while the selected record stays selected at its new position.
 */
using System.Linq;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class SelectionSortTests : EditorTest
    {
        [Fact]
        public void SelectAllNoneAndInvertAgreeWithTheStatusLine()
        {
            // Rows run from Town0 with POP 0 to Town149 with POP 1490, so index 149 is the last
            // row.
            Load(MakeShapefile("big", Enumerable.Range(0, 150).Select(i => new object[] { "Town" + i, i * 10, i * 1.5 })));
            var grid = Form.TableEditorDataGrid;
            Form.ToolStripMenuItemAllSelect.PerformClick();
            Assert.Equal("150 of 150 Selected", Form.Selected_Label.Text);
            Assert.True(grid.IsSelected(149));
            Form.ToolStripMenuItemSelectNone.PerformClick();
            Assert.Equal("0 of 150 Selected", Form.Selected_Label.Text);
            Form.ToolStripMenuItemAllSelect.PerformClick();
            // Inverting a full selection leaves nothing selected, which is checked on the label
            // and on every row index.
            Form.ToolStripMenuItemSelectChange.PerformClick();
            Assert.Equal("0 of 150 Selected", Form.Selected_Label.Text);
            Assert.DoesNotContain(Enumerable.Range(0, 150), grid.IsSelected);
        }

        [Fact]
        public void SortOrdersRowsAndKeepsTheSelection()
        {
            Load(Cities());
            var grid = Form.TableEditorDataGrid;
            grid.Select(0);
            // Column 2 holds POP and column 0 each row's record number, so ascending order 146,
            // 196, 230, 270, 900 gives records 2, 3, 4, 1, 0. Tokyo, selected at row 0, moves to
            // row 4, then back to row 0 after the descending sort.
            Form.gb_selected_column = 2;
            Form.SortASCToolStripMenuItem.PerformClick();
            Assert.Equal(new object[] { 2, 3, 4, 1, 0 }, Enumerable.Range(0, 5).Select(i => grid[i, 0]));
            Assert.True(grid.IsSelected(4));
            Form.SortDSCToolStripMenuItem.PerformClick();
            Assert.Equal(new object[] { 0, 1, 4, 3, 2 }, Enumerable.Range(0, 5).Select(i => grid[i, 0]));
            Assert.True(grid.IsSelected(0));
        }
    }
}
