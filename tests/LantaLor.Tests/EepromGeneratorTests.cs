using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LantaLor.Tests
{
    public class EepromGeneratorTests
    {
        // Runs a context menu handler on the path cell of the given row, as a right click there does.
        private static void MenuOnRow(EepromGenerator window, string handler, int row)
        {
            Private.Set(window, "mouseLocation", new DataGridViewCellEventArgs(1, row));
            Private.Call(window, handler, window, EventArgs.Empty);
        }

        [Fact]
        public void DownUpAndRemoveReorderTheListedSourcesAndRenumberThem()
        {
            using (EepromGenerator window = new EepromGenerator())
            {
                window.Show();
                DataTable table = Private.Field<DataTable>(window, "myXMLSourcesTable");
                foreach (string path in new[] { "a.xml", "b.xml", "c.xml" })
                {
                    // What AddSource does with the file chosen in its dialog.
                    DataRow row = table.NewRow();
                    row["Path to xml-file"] = path;
                    table.Rows.Add(row);
                    Private.Call(window, "CheckRowID");
                }

                MenuOnRow(window, "itemDown_Click", 0);   // b a c
                MenuOnRow(window, "itemUp_Click", 2);     // b c a
                MenuOnRow(window, "itemRemove_Click", 0); // c a

                DataGridView grid = Private.Field<DataGridView>(window, "dataGridViewTable");
                Assert.Equal(new[] { "0 c.xml", "1 a.xml" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["#"].Value + " " + r.Cells["Path to xml-file"].Value));
            }
        }
    }
}
