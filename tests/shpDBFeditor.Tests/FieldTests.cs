/*
 * Exercises adding, removing and renaming fields through the table form. Each test then writes
 * with Apply and reads the .dbf back to see which fields and values reached the file. The grid
 * shows SHAPE__ID before NAME, POP and AREA, but the .dbf never holds it, so grid and file indexes
 * differ by one. Refusals are checked through the message texts gathered while the form runs, and
 * a read-only .dbf must switch field editing off.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class FieldTests : EditorTest
    {
        [Fact]
        public void AddedFieldComesLastAndIsWritten()
        {
            string shp = Cities();
            Load(shp);
            // 3 is the new field's .dbf index after NAME, POP and AREA; in the grid it is column 4
            // because SHAPE__ID comes first.
            Assert.Equal(3, Call("CreateField", "NOTE", "String", 0, 30));
            Call("RefreshGrid");
            Assert.Equal("NOTE", Grid.Columns[4].ColumnName);
            Apply();
            var dbf = ReadDbf(shp);
            Assert.Equal(new[] { "NAME", "POP", "AREA", "NOTE" }, dbf.Fields);
            // Existing rows get an empty value in the new field, which reads back as null.
            Assert.Equal(new object[] { "Osaka", 270, 225.21, null }, dbf.Rows[1]);
        }

        [Fact]
        public void AddFieldRefusesAnEmptyOrTakenName()
        {
            string shp = Cities(), name = "";
            Load(shp);
            // Every dialog gets the current value of name as its field name and is answered OK, so
            // the first AddField tries an empty name.
            using (var answerer = new Answerer(f => { if (f is frmNewField n) n.txtFieldName.Text = name; return DialogResult.OK; }))
            {
                Form.AddField();
                Assert.Equal(-999, Call("CreateField", "POP", "Integer", 0, 9));
                // The lower-case name gets past the form's own check but is refused by the table's
                // case-insensitive one, whose error text follows the colon in the last message.
                name = "pop";
                Form.AddField();
                Assert.Equal(new[] { "フィールド追加", "Please enter a valid field name", "The field POP already exists!", "フィールド追加",
                    "The field could not be added", "The field could not be added: A field of that name already exists" }, answerer.Texts);
            }
            // Four columns means nothing was added: SHAPE__ID and the three original fields.
            Assert.Equal(4, Grid.Columns.Count);
            Apply();
            Assert.Equal(new[] { "NAME", "POP", "AREA" }, ReadDbf(shp).Fields);
        }

        [Fact]
        public void CheckedFieldsAreRemovedAndTheRestKeepTheirValues()
        {
            string shp = Cities();
            Load(shp);
            using (new Answerer())
                Call("RemoveField");
            // Only NAME is gone; SHAPE__ID stays in the grid, and row 3 keeps 札幌's POP and AREA.
            Assert.Equal(new[] { "SHAPE__ID", "POP", "AREA" }, Grid.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { 3, 196, 1121.26 }, Grid.Rows[3].ItemArray);
            Apply();
            var dbf = ReadDbf(shp);
            Assert.Equal(new[] { "POP", "AREA" }, dbf.Fields);
            Assert.Equal(new object[] { 196, 1121.26 }, dbf.Rows[3]);
        }

        [Fact]
        public void RenamedFieldKeepsItsValues()
        {
            string shp = Cities();
            Load(shp);
            // Row 0, column 2 makes POP the current field, which is the one renamed.
            Form.TableEditorDataGrid.CurrentCell = new DataGridCell(0, 2);
            using (new Answerer(f => { ((frmRenameField)f).txtNewName.Text = "POP2020"; return DialogResult.OK; }))
                Call("RenameField");
            Assert.Equal("POP2020", Grid.Columns[2].ColumnName);
            Apply();
            var dbf = ReadDbf(shp);
            Assert.Equal(new[] { "NAME", "POP2020", "AREA" }, dbf.Fields);
            Assert.Equal(new object[] { "Nagoya", 230, 326.45 }, dbf.Rows[4]);
        }

        [Fact]
        public void RenameToATakenNameIsRefused()
        {
            Load(Cities());
            using (var answerer = new Answerer(f => { if (f is frmRenameField r) r.txtNewName.Text = "area"; return DialogResult.OK; }))
            {
                Call("RenameField");
                // The name is refused although it differs from AREA only in case.
                Assert.StartsWith("The field 'area' already exists.", answerer.Texts.Last());
            }
            Assert.Equal("NAME", Grid.Columns[1].ColumnName);
        }

        [Fact]
        public void ReadOnlyDbfDisablesFieldEditing()
        {
            string shp = Cities();
            // The attribute is set before Load, so the form sees a read-only table from the start.
            File.SetAttributes(Path.ChangeExtension(shp, ".dbf"), FileAttributes.ReadOnly);
            Load(shp);
            Assert.False(Form.ToolStripMenuItemAdd.Enabled || Form.ToolStripMenuItemRemove.Enabled || Form.ToolStripMenuItemRename.Enabled);
            using (var answerer = new Answerer())
            {
                Form.AddField();
                Assert.Equal(new[] { "The shapefile table is read only, so cannot be edited" }, answerer.Texts);
            }
        }
    }
}
