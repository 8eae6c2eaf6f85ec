/*
 * Loads the cities table and checks both exports: a CSV written after an ascending sort on one
 * grid column and read back as Shift_JIS, and an Excel workbook read back with NPOI.
 */
using System.Data;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace shpDBFeditor.Tests
{
    public class ExportTests : EditorTest
    {
        [Fact]
        public void CsvHoldsTheRowsInGridOrderAsShiftJis()
        {
            Load(Cities());
            // Column 2 is POP, so the rows come out in the order 146, 196, 230, 270, 900, each led
            // by its SHAPE__ID.
            Form.gb_selected_column = 2;
            Form.SortASCToolStripMenuItem.PerformClick();
            string csv = Path.Combine(Dir, "out.csv");
            Form.SaveCsv(csv);
            var lines = File.ReadAllLines(csv, Encoding.GetEncoding("shift_jis"));
            Assert.Equal(new[] { "2,Kyoto,146,827.83", "3,札幌,196,1121.26", "4,Nagoya,230,326.45", "1,Osaka,270,225.21", "0,Tokyo,900,2194.07" }, lines);
        }

        [Fact]
        public void ExcelWorkbookReadsBackWithHeaderValuesAndNumbers()
        {
            Load(Cities());
            string xls = Path.Combine(Dir, "out.xls");
            string name = "";
            new ExcelOutPut.ExcelOutClass().ExcelOut(xls, Grid, ref name);
            Assert.Equal("DBF", name);
            using (var stream = File.OpenRead(xls))
            {
                var sheet = new HSSFWorkbook(stream).GetSheet("DBF");
                Assert.Equal("AREA", sheet.GetRow(0).GetCell(3).StringCellValue);
                // Sheet row 0 holds the headers, so grid row 3, 札幌's, is sheet row 4; POP and AREA
                // must stay numeric cells.
                Assert.Equal("札幌", sheet.GetRow(4).GetCell(1).StringCellValue);
                Assert.Equal(CellType.Numeric, sheet.GetRow(4).GetCell(2).CellType);
                Assert.Equal(1121.26, sheet.GetRow(4).GetCell(3).NumericCellValue);
            }
        }
    }
}
