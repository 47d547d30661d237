/*
 * Checks the Vout table grid and the settings file against Form1's static tables. Each test builds
 * a Window, changes presets, interpolation fields, grid cells or combo boxes, and reads back the
 * grid columns or the file written. Save and Load go through the menu items, with the file dialog
 * answered by Window.Menu. The settings file holds 170 numbers, 85 per Vout column, followed by
 * the settings fields and a closing "&". One test repeats a round trip under a culture that uses a
 * comma as its decimal separator.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JAW.Tests
{
    public class TableTests
    {
        /// <summary>
        /// The grid has 85 rows, one per table entry; this reads one column of it as doubles.
        /// </summary>
        static double[] Column(Window window, int column)
        {
            return Enumerable.Range(0, 85).Select(row => window.Cell(row, column)).ToArray();
        }

        [Fact]
        public void StartLoadsTheVoutTableAndTheHeaderRow()
        {
            using (var window = new Window())
            {
                Assert.Equal(85, window.Get<DataGridView>("Vout_dataGridView").Rows.Count);
                Assert.Equal(Form1.Tables.AFR, Column(window, 0));
                Assert.Equal(Form1.Tables.Lambda, Column(window, 1));
                Assert.Equal(Form1.Tables.Vout_Initial_Value, Column(window, 2));
                Assert.Equal(Form1.Tables.Vout_Initial_Value, Column(window, 3));
                var header = window.Get<DataGridView>("Header_dataGridView").Rows[0].Cells;
                Assert.Equal(new[] { "AFR", "Lambda", "Vout1", "Vout2" }, Enumerable.Range(0, 4).Select(i => header[i].Value));
            }
        }

        [Fact]
        public void PresetFillsItsColumnFromTheMatchingTable()
        {
            using (var window = new Window())
            {
                // Index i of this array is the table that preset i selects.
                var tables = new[] { Form1.Tables.Vout_Initial_Value, Form1.Tables.LC1, Form1.Tables.NB };
                foreach (int preset in new[] { 1, 2, 0 })
                {
                    window.Get<ComboBox>("Vout1_comboBox").SelectedIndex = preset;
                    // (preset + 1) % 3 always differs from preset, so the two columns never hold
                    // the same table: 1→2, 2→0, 0→1.
                    window.Get<ComboBox>("Vout2_comboBox").SelectedIndex = (preset + 1) % 3;
                    Assert.Equal(tables[preset], Column(window, 2));
                    Assert.Equal(tables[(preset + 1) % 3], Column(window, 3));
                }
            }
        }

        [Fact]
        public void InterpolationFillsItsColumnFromStoichVoltsAndVoltsPerAFR()
        {
            using (var window = new Window())
            {
                window.Type("Interp_Stoich_Volt_textBox", "2.5");
                window.Type("Interp_Volts_Per_AFR_textBox", "0.2");
                window.Click("Vout1_Interp_button");
                // Only the stoich volts change for Vout2; 0.2 volts per AFR carries over from
                // Vout1.
                window.Type("Interp_Stoich_Volt_textBox", "1");
                window.Click("Vout2_Interp_button");

                // Row 36 takes exactly the stoich volts; at row 84 both columns sit 0.9 below it
                // (2.5→1.6 and 1→0.1), since the slope is the same.
                Assert.Equal(2.5, window.Cell(36, 2));
                Assert.Equal(6.42, window.Cell(0, 2));
                Assert.Equal(1.6, window.Cell(84, 2));
                Assert.Equal(1, window.Cell(36, 3));
                Assert.Equal(0.1, window.Cell(84, 3));
            }
        }

        [Fact]
        public void TypingInAVoutCellChangesTheTableButTheAFRColumnIsReadOnly()
        {
            using (var window = new Window())
            {
                var grid = window.Get<DataGridView>("Vout_dataGridView");
                grid.CurrentCell = grid.Rows[10].Cells[2];
                Assert.True(grid.BeginEdit(true));
                // Typing goes through the grid's editing control, and EndEdit commits it to the
                // Vout DataTable behind the grid.
                grid.EditingControl.Text = "3.21";
                Assert.True(grid.EndEdit());
                Assert.Equal(3.21, Form1.Tables.Vout.Rows[10][2]);

                grid.CurrentCell = grid.Rows[10].Cells[0];
                // BeginEdit returns false on the AFR column because that column is read-only.
                Assert.False(grid.BeginEdit(true));
            }
        }

        [Fact]
        public void SaveSettingsWritesTheTableAndTheSettings()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            using (var window = new Window())
            {
                window.Get<ComboBox>("Vout2_comboBox").SelectedIndex = 1;
                window.Get<ComboBox>("ComPort_combobox").SelectedIndex = 2;
                window.Get<ComboBox>("AFR_Lambda_Ext_Disp_comboBox").SelectedIndex = 1;
                window.Type("Hz_comboBox", "20");
                window.Type("Ext_Display_Hz_comboBox", "16");

                Assert.Empty(window.Menu("saveToolStripMenuItem", "saveFileDialog", file));

                var fields = File.ReadAllText(file).Split(',');
                // The first 85 fields are Vout1, still on its initial preset, and the next 85 are
                // Vout2, on preset 1 (LC1).
                Assert.Equal(Form1.Tables.Vout_Initial_Value.Concat(Form1.Tables.LC1), fields.Take(170).Select(double.Parse));
                // Then the port index, Hz, display mode, display rate and RPM conversion, each as
                // saved, and the closing "&".
                Assert.Equal(new[] { "2", "20", "Lambda", "16", "60", "&" }, fields.Skip(170));

                var saved = File.ReadAllText(file);
                // Cancelling the datalog save dialog must leave the file as it was.
                Assert.Empty(window.Menu("saveDatalogToolStripMenuItem", "saveFileDialog", file, false));
                Assert.Equal(saved, File.ReadAllText(file));
            }
            File.Delete(file);
        }

        [Fact]
        public void LoadSettingsReadsTheTableAndTheSettings()
        {
            var file = Path.GetTempFileName();
            // Fields are separated by a comma plus a line break, so the loader has to accept
            // whitespace between fields.
            File.WriteAllText(file, string.Join(",\r\n", Form1.Tables.NB.Concat(Form1.Tables.LC1)) + ",3,30,Lambda,32,120,&");
            using (var window = new Window())
            {
                Assert.Empty(window.Menu("loadToolStripMenuItem", "openFileDialog", file));

                Assert.Equal(Form1.Tables.NB, Column(window, 2));
                Assert.Equal(Form1.Tables.LC1, Column(window, 3));
                Assert.Equal(3, window.Get<ComboBox>("ComPort_combobox").SelectedIndex);
                Assert.Equal("30", window.Text("Hz_comboBox"));
                Assert.Equal("Lambda", window.Text("AFR_Lambda_Ext_Disp_comboBox"));
                Assert.Equal("32", window.Text("Ext_Display_Hz_comboBox"));
                Assert.Equal("120", window.Text("RPM_Conv_comboBox"));
            }
            File.Delete(file);
        }

        [Fact]
        public void SettingsSavedWhereTheDecimalSeparatorIsACommaLoadBack()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE writes decimals with a comma, which is also the field separator, so this
            // checks that the file still loads.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                using (var window = new Window())
                {
                    window.Get<ComboBox>("Vout1_comboBox").SelectedIndex = 2;
                    Assert.Empty(window.Menu("saveToolStripMenuItem", "saveFileDialog", file));
                }
                using (var window = new Window())
                {
                    Assert.Empty(window.Menu("loadToolStripMenuItem", "openFileDialog", file));
                    Assert.Equal(Form1.Tables.NB, Column(window, 2));
                    Assert.Equal(Form1.Tables.Vout_Initial_Value, Column(window, 3));
                }
            }
            finally
            {
                // Restored in finally so that later tests run in the original culture.
                Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
            }
        }

        [Fact]
        public void LoadSettingsCancelledOrOfAnotherFileChangesNothing()
        {
            var file = Path.GetTempFileName();
            File.WriteAllText(file, string.Join(",", Form1.Tables.NB.Concat(Form1.Tables.LC1)) + ",3,30,Lambda,32,120,&");
            using (var window = new Window())
            {
                // A cancelled open dialog leaves the table on its initial values.
                Assert.Empty(window.Menu("loadToolStripMenuItem", "openFileDialog", file, false));
                Assert.Equal(Form1.Tables.Vout_Initial_Value, Column(window, 2));

                // A file of non-numeric fields is rejected with a FormatException message, and the
                // table is left unchanged.
                File.WriteAllText(file, "AFR,Lamdba,RPM&");
                Assert.Contains("FormatException", Assert.Single(window.Menu("loadToolStripMenuItem", "openFileDialog", file)));
                Assert.Equal(Form1.Tables.Vout_Initial_Value, Column(window, 2));
            }
            File.Delete(file);
        }
    }
}
