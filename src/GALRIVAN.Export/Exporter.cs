/*
 * Copies the named DataGridView columns into a new Excel workbook through COM interop and then
 * shows Excel. The header row comes from each field's HeaderText, and each grid row becomes one
 * sheet row. The two helpers add borders, plus bold and fill on header cells.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace GALRIVAN.Export
{
    public class Exporter
    {
        /// <summary>
        /// Divisor from grid pixel width to Excel column width, so a 100-pixel column becomes width
        /// 10.
        /// </summary>
        private const double PixelPerMilimet = 10;

        private static void SetHeaderCell(ApplicationClass excel, int row, int col, DataGridViewColumn column)
        {
            var xlRange = excel.Cells[row, col] as Range;
            xlRange.EntireColumn.ColumnWidth = column.Width / PixelPerMilimet;
            xlRange.Font.Bold = true;
            xlRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            xlRange.Borders.Weight = XlBorderWeight.xlThin;
            // Palette index 15 of the workbook gives the header fill colour.
            xlRange.Interior.ColorIndex = 15;
            return;
        }

        private static void SetNormalCell(ApplicationClass excel, int row, int col, DataGridViewColumn column)
        {
            var xlRange = excel.Cells[row, col] as Range;
            xlRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            xlRange.Borders.Weight = XlBorderWeight.xlThin;
        }


        public static void DataGridViewToExcel(DataGridView dgv, params string[] fields)
        {
            var excel = new ApplicationClass();
            excel.Application.Workbooks.Add(true);
            // Incremented before use, because Excel cells are 1-based and the first field goes in
            // column 1.
            var excelColIdx = 0;
            foreach (var field in fields)
            {
                excelColIdx++;
                excel.Cells[1, excelColIdx] = dgv.Columns[field].HeaderText;
                SetHeaderCell(excel, 1, excelColIdx, dgv.Columns[field]);
            }


            // Starts at the header row, so the first data row goes to row 2.
            var excelRowIdx = 1;

            foreach (DataGridViewRow dgvrow in dgv.Rows)
            {
                excelRowIdx++;
                excelColIdx = 0;
                foreach (var field in fields)
                {
                    excelColIdx++;
                    excel.Cells[excelRowIdx, excelColIdx] = dgvrow.Cells[field].Value;
                    SetNormalCell(excel, excelRowIdx, excelColIdx, dgv.Columns[field]);
                }
            }

            
            // Excel is shown only after every cell is written.
            excel.Visible = true;
            var worksheet = (Microsoft.Office.Interop.Excel.Worksheet) excel.ActiveSheet;
            ((_Worksheet) worksheet).Activate();
        }
    }
}
