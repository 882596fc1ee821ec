/*
 * Builds a three-column grid with two rows, one with a null customer, widens the Name column, then
 * passes the grid and two column names to the exporter.
 */
using System.Windows.Forms;
using GALRIVAN.Export;

class Program
{
    static void Main()
    {
        var dgv = new DataGridView { AllowUserToAddRows = false };
        dgv.Columns.Add("Code", "Code");
        dgv.Columns.Add("Name", "Customer");
        dgv.Columns.Add("City", "City");
        dgv.Columns["Name"].Width = 150;
        dgv.Rows.Add("C1", "Anna", "Hue");
        dgv.Rows.Add("C2", null, "Hanoi");
        Exporter.DataGridViewToExcel(dgv, "Name", "Code");
    }
}
