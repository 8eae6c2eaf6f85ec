/*
 * Tests the main table editor's attribute query, its error path and the query builder dialog, with
 * every test starting from the five-row cities shapefile. Query selects the matching rows, updates
 * the "n of m Selected" line and returns the match count, or -999 after a message box. The builder
 * lists a field's values, inserts a chosen value into the query text and runs the query when F5 is
 * pressed.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class QueryTests : EditorTest
    {
        [Fact]
        public void QuerySelectsTheMatchingRows()
        {
            Load(Cities());
            // POP above 200 matches Tokyo 900, Osaka 270 and Nagoya 230, so 3. Row 4 (Nagoya) is
            // selected and row 2 (Kyoto, 146) is not; My.MyProject.Forms.frmTableMain is the same
            // instance Load stored in Form.
            Assert.Equal(3, My.MyProject.Forms.frmTableMain.Query("[POP] > 200"));
            Assert.Equal("3 of 5 Selected", Form.Selected_Label.Text);
            Assert.True(Form.TableEditorDataGrid.IsSelected(4));
            Assert.False(Form.TableEditorDataGrid.IsSelected(2));
            // Text values are compared inside double quotes; only Osaka matches, at row 1.
            Assert.Equal(1, Form.Query("[NAME] = \"Osaka\""));
            Assert.True(Form.TableEditorDataGrid.IsSelected(1));
        }

        [Fact]
        public void BadQueriesReturnMinus999WithTheirMessage()
        {
            Load(Cities());
            using (var answerer = new Answerer())
            {
                // The Answerer closes each box that opens, and its recorded texts must be exactly
                // these two strings in order.
                Assert.Equal(-999, Form.Query("[POP] >"));
                Assert.Equal(-999, Form.Query("[NOPE] > 1"));
                Assert.Equal(new[] { "Syntax Error", "The query you have entered is not valid. Please adjust your query syntax" }, answerer.Texts);
            }
        }

        [Fact]
        public void BuilderListsValuesInsertsThemAndRunsOnF5()
        {
            Load(Cities());
            var dlg = new frmQueryBuilder2 { t_sf = Get<MapWinGIS.Shapefile>("shpfile") };
            dlg.Show();
            // With no field chosen, and then with field 0 (NAME) chosen but no value picked, the
            // double-click leaves the query empty. Choosing the field fills the list with the
            // sorted names.
            CallOn(dlg, "lsbFieldValue_DoubleClick", null, EventArgs.Empty);
            dlg.lsbFields.SelectedIndex = 0;
            CallOn(dlg, "lsbFieldValue_DoubleClick", null, EventArgs.Empty);
            Assert.Equal("", dlg.txtQuery.Text);
            Assert.Equal(new object[] { "Kyoto", "Nagoya", "Osaka", "Tokyo", "札幌" }, ToArray(dlg.lsbFieldValue.Items));
            dlg.lsbFieldValue.SelectedIndex = 2;
            CallOn(dlg, "lsbFieldValue_DoubleClick", null, EventArgs.Empty);
            // A text value is inserted wrapped in double quotes.
            Assert.Equal("\"Osaka\"", dlg.txtQuery.Text);
            dlg.lsbFields.SelectedIndex = 1;
            // Choosing field 1 (POP) relists its values as strings in ascending order.
            Assert.Equal(new object[] { "146", "196", "230", "270", "900" }, ToArray(dlg.lsbFieldValue.Items));
            dlg.txtQuery.Text = "[POP] < 200";
            // Delivers F5 to the query box as a raw key message. POP below 200 matches Kyoto 146
            // and 札幌 196, giving 2.
            var key = Message.Create(dlg.txtQuery.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
            CallOn(dlg.txtQuery, "ProcessKeyMessage", key);
            Assert.Equal("2 shape(s) found.", dlg.lblNumFoundRows.Text);
            // The dialog is not the Form that EditorTest.Dispose closes, so it is disposed here.
            dlg.Dispose();
        }

        /// <summary>
        /// Copies the list items into a plain array so xUnit can compare them element by element
        /// with an expected object[].
        /// </summary>
        private static object[] ToArray(ListBox.ObjectCollection items)
        {
            var array = new object[items.Count];
            items.CopyTo(array, 0);
            return array;
        }
    }
}
