/*
 * Exports a DataTable to an Excel 97-2003 workbook with a single sheet named after the table. Row
 * 0 holds the column names, and each row of the table's default view follows it.
 */
using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;

namespace shpDBFeditor.ExcelOutPut
{
    // Writes the attribute table as an Excel 97-2003 workbook (.xls) through NPOI.
    public class ExcelOutClass
    {
        public void ExcelOut(string fileName, DataTable dt, ref string Dt_Name)
        {
            // The table name goes back to the caller through the ref parameter and also names the
            // sheet.
            Dt_Name = dt.TableName;
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet(Dt_Name);
            var header = sheet.CreateRow(0);
            for (int j = 0; j < dt.Columns.Count; j++)
                header.CreateCell(j).SetCellValue(dt.Columns[j].ColumnName);
            // Rows are read from DefaultView, so its current sort and filter decide which rows are
            // written and in what order. Row i goes to sheet row i + 1, below the header.
            for (int i = 0; i < dt.DefaultView.Count; i++)
            {
                var row = sheet.CreateRow(i + 1);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    object value = dt.DefaultView[i][j];
                    // A null field gets no cell, which leaves it blank in the sheet.
                    if (value is DBNull)
                        continue;
                    if (value is string text)
                        row.CreateCell(j).SetCellValue(text);
                    else
                        row.CreateCell(j).SetCellValue(Convert.ToDouble(value));
                }
            }
            // File.Create overwrites any existing file with that name.
            using (var stream = File.Create(fileName))
                book.Write(stream);
        }
    }
}
