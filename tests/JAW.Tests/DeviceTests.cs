/*
 * Runs the real form against the Python device stub to check each device command end to end. A
 * test sets the form's controls and clicks a button, then asserts on the message boxes that the
 * click raised and on the lines the stub logged. Each test owns one Device and one Window, and the
 * window is disposed first as the using blocks unwind. Datalogging is observed through the static
 * Form1.DL_Data and Form1.Tables, which every window shares. So each test that starts logging
 * either clicks the button again to stop it or waits for the full buffer to stop it.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JAW.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// These controls are disabled while datalogging runs and enabled again once it stops.
        /// </summary>
        static readonly string[] OtherDeviceControls =
        {
            "Get_Cal_Val_button", "Write_Cal_Val_button", "Download_button", "Firmware_Update_button", "Calibrate_button",
            "Query_Device_button", "Hz_comboBox", "ComPort_combobox", "Write_Display_Settings_button", "Write_IPR_button",
        };

        /// <summary>
        /// Only types the stub's pty path into the port box; the port is opened later, when a
        /// device button is clicked.
        /// </summary>
        static Window Connect(Device device)
        {
            var window = new Window();
            window.Type("ComPort_combobox", device.Port);
            return window;
        }

        // Lets the form's timer run until done holds, or for at most 10 seconds.
        static void Until(Func<bool> done)
        {
            // Until returns quietly on timeout, so callers assert the condition again themselves.
            var deadline = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < deadline)
            {
                // DoEvents pumps the message queue, which lets the form's timer tick on this test
                // thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Starts datalogging and lets the timer log at least the given number of rows; logging goes on.
        static void StartLogging(Window window, int rows)
        {
            // Click returns the texts of the message boxes that opened, so an empty list means no
            // error was shown.
            Assert.Empty(window.Click("Datalogging_button"));
            Until(() => Form1.DL_Data.RowCounter >= rows);
            Assert.True(Form1.DL_Data.RowCounter >= rows);
        }

        [Fact]
        public void QueryDeviceShowsTheDevicesVersions()
        {
            using (var device = new Device("--device-id 5 --hw-version 20 --bl-version 7 --firmware-version 12"))
            using (var window = Connect(device))
            {
                Assert.Empty(window.Click("Query_Device_button"));

                // Each expected text equals 1 + n/100 of the stub's number: 5 gives 1.05, 7 gives
                // 1.07, 12 gives 1.12, and 20 gives 1.2 with the trailing zero dropped.
                Assert.Equal("1.05", window.Text("Device_ID_textBox"));
                Assert.Equal("1.2", window.Text("HW_Version_textBox"));
                Assert.Equal("1.07", window.Text("BL_Version_textBox"));
                Assert.Equal("1.12", window.Text("FW_Version_textBox"));
            }
        }

        [Fact]
        public void DownloadWritesTheTableToTheDevice()
        {
            using (var device = new Device())
            using (var window = Connect(device))
            {
                // Vout1 and Vout2 get different presets, so the stored table shows whether each
                // column went to its own slot.
                window.Get<ComboBox>("Vout1_comboBox").SelectedIndex = 1;
                window.Get<ComboBox>("Vout2_comboBox").SelectedIndex = 2;

                Assert.Equal("Table Update Success", Assert.Single(window.Click("Download_button")));
                // Only the first entry of each stored table is checked, in the form the stub logs
                // it.
                Assert.Equal("table stored: Vout1[0]=255 Vout2[0]=1", device.Next("table stored"));
            }
        }

        [Fact]
        public void FirmwareUpdateWritesTheFileToTheDevice()
        {
            var file = Path.GetTempFileName();
            // Bytes vary with i (i*7 mod 251), so the summed checksum depends on every byte being
            // sent.
            var image = Enumerable.Range(0, 7168).Select(i => (byte)(i * 7 % 251)).ToArray();
            using (var device = new Device())
            using (var window = Connect(device))
            {
                window.Get<FileDialog>("openFirmwareDialog").FileName = file;
                // A 7000-byte file is refused before anything is sent, because the image must be
                // 7168 bytes long.
                File.WriteAllBytes(file, image.Take(7000).ToArray());
                Assert.Equal("Firmware file is shorter than 7168 bytes, data was not downloaded", Assert.Single(window.Click("Firmware_Update_button")));
                File.WriteAllBytes(file, image);
                // With accept false the file dialog is cancelled, and no message box may follow.
                Assert.Empty(window.Click("Firmware_Update_button", false));

                Assert.Equal("Firmware Update Success", Assert.Single(window.Click("Firmware_Update_button")));
                // Next("") takes the very next log line, so this also checks the order: bootloader
                // entry, then synch, then the stored image.
                Assert.Equal("enter bootloader", device.Next(""));
                Assert.StartsWith("synch", device.Next(""));
                Assert.Equal("firmware stored: 7168 bytes, checksum " + image.Sum(b => b), device.Next(""));
            }
            File.Delete(file);
        }

        [Fact]
        public void CalValWrittenReadsBackWithItsSign()
        {
            using (var device = new Device())
            using (var window = Connect(device))
            {
                // One negative and one positive value, so the sign must survive the write and the
                // read-back.
                foreach (var value in new[] { "-5", "100" })
                {
                    window.Type("CalVal_textBox", value);
                    Assert.Empty(window.Click("Write_Cal_Val_button"));
                    Assert.Equal("cal value stored: " + value, device.Next("cal value stored"));
                    // Clearing the box first means that only Get_Cal_Val_button can put the value
                    // back.
                    window.Type("CalVal_textBox", "");
                    Assert.Empty(window.Click("Get_Cal_Val_button"));
                    Assert.Equal(value, window.Text("CalVal_textBox"));
                }
            }
        }

        [Fact]
        public void CalibrateWarnsThenTheDeviceMeasuresItsCalValue()
        {
            using (var device = new Device("--sensor-offset -9"))
            using (var window = Connect(device))
            {
                // The warning text starts with a space, hence the space in the expected prefix.
                Assert.StartsWith(" Make sure:", Assert.Single(window.Click("Calibrate_button")));
                // Waits for the stub to log its calibration, so that the read below sees the
                // measured value and not an older one.
                device.Next("free-air calibration");

                Assert.Empty(window.Click("Get_Cal_Val_button"));
                // The stub's sensor offset of -9 comes back as the calibration value.
                Assert.Equal("-9", window.Text("CalVal_textBox"));
            }
        }

        [Fact]
        public void WriteDisplaySettingsSendsTheDivisorAndTheMode()
        {
            using (var device = new Device())
            using (var window = Connect(device))
            {
                window.Type("Ext_Display_Hz_comboBox", "16");
                window.Get<ComboBox>("AFR_Lambda_Ext_Disp_comboBox").SelectedIndex = 1;

                Assert.Empty(window.Click("Write_Display_Settings_button"));
                // For a display rate of 16, the stub records divisor 50; the mode follows as a
                // separate command.
                Assert.Equal("display divisor stored: 50", device.Next("display divisor"));
                Assert.Equal("display mode stored: 1", device.Next("display mode"));
            }
        }

        [Fact]
        public void WriteIPRSetsTheDevicesRPMReading()
        {
            using (var device = new Device("--rpm 2400 --pulses-per-rev 4"))
            using (var window = Connect(device))
            {
                // The IPR sent matches the stub's pulses per revolution, so the logged RPM equals
                // the stub's 2400.
                window.Type("IPR_comboBox", "4");
                Assert.Empty(window.Click("Write_IPR_button"));
                Assert.Equal("IPR stored: 4", device.Next("IPR stored"));

                StartLogging(window, 1);
                Assert.Equal("2400", window.Text("RPM_textBox"));
                // Stops logging so the timer no longer polls the port once the stub is killed.
                window.Click("Datalogging_button");
            }
        }

        [Fact]
        public void DataloggingShowsThePacketsAndLocksTheOtherDeviceButtons()
        {
            using (var device = new Device("--rpm 3000 --pulses-per-rev 2"))
            using (var window = Connect(device))
            {
                window.Get<ComboBox>("Vout1_comboBox").SelectedIndex = 1;
                window.Get<ComboBox>("Vout2_comboBox").SelectedIndex = 2;
                // Downloading the presets first makes the logged input volts follow the LC1 and NB
                // tables.
                window.Click("Download_button");

                StartLogging(window, 4);
                Assert.Equal("Stop Datalogging", window.Text("Datalogging_button"));
                Assert.All(OtherDeviceControls, name => Assert.False(window.Get<Control>(name).Enabled));
                // Rows_textBox shows the index of the last logged row, one less than RowCounter.
                int row = int.Parse(window.Text("Rows_textBox"));
                Assert.Equal(Form1.DL_Data.RowCounter - 1, row);
                Assert.Equal(Form1.Tables.AFR[row].ToString(), window.Text("AFR_textBox"));
                Assert.Equal(Form1.Tables.Lambda[row].ToString(), window.Text("Lambda_textBox"));
                Assert.Equal("3000", window.Text("RPM_textBox"));
                // The shown voltage is the table value rounded to the nearest multiple of 1/51, so
                // 1.0 stays 51/51 = 1.
                Assert.Equal((Math.Round(Form1.Tables.LC1[row] * 51) / 51).ToString(), window.Text("Volt1_textBox"));
                Assert.Equal((Math.Round(Form1.Tables.NB[row] * 51) / 51).ToString(), window.Text("Volt2_textBox"));
                // Heat is twice the row index, capped at 16: row 3 gives 6, and row 9 or later
                // gives 16.
                Assert.Equal(Math.Min(2 * row, 16).ToString(), window.Text("Heat_textBox"));

                Assert.Empty(window.Click("Datalogging_button"));
                Assert.Equal("Start Datalogging", window.Text("Datalogging_button"));
                Assert.All(OtherDeviceControls, name => Assert.True(window.Get<Control>(name).Enabled));
            }
        }

        [Fact]
        public void DataloggingStopsWhenItsBufferIsFull()
        {
            using (var device = new Device())
            using (var window = Connect(device))
            {
                StartLogging(window, 1);
                // Moves the counter to one below the buffer's row count, so the next packet fills
                // the buffer.
                Form1.DL_Data.RowCounter = Form1.DL_Data.Data.GetLength(0) - 1;

                // After the buffer fills, logging must stop by itself: the button resets and the
                // locked controls unlock.
                Until(() => Form1.DL_Data.RowCounter == Form1.DL_Data.Data.GetLength(0));
                Assert.Equal("Start Datalogging", window.Text("Datalogging_button"));
                Assert.All(OtherDeviceControls, name => Assert.True(window.Get<Control>(name).Enabled));
            }
        }

        [Fact]
        public void SaveDatalogWritesTheHeaderAndTheLoggedRows()
        {
            // A fresh GUID name keeps runs from clashing; the save dialog receives this full path.
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".CSV");
            using (var device = new Device())
            using (var window = Connect(device))
            {
                window.Type("Delimiter_textBox", ";");
                StartLogging(window, 4);
                window.Click("Datalogging_button");

                Assert.Empty(window.Menu("saveDatalogToolStripMenuItem", "saveFileDialog", file));

                var lines = File.ReadAllText(file).Split('\n');
                // The header is compared exactly, including its spelling and trailing space, with
                // the chosen delimiter between fields.
                Assert.Equal("AFR;Lamdba;RPM;Voltage_In_1;Voltage_In_2;Heat ", lines[0]);
                // The split leaves the header plus an empty piece after the final newline, hence
                // the -2; the rows logged are the last index + 1.
                Assert.Equal(int.Parse(window.Text("Rows_textBox")) + 1, lines.Length - 2);
                // Each row ends with the delimiter, so its split yields a trailing empty field;
                // with no table downloaded, both voltages log as 0.
                for (int row = 0; row < lines.Length - 2; row++)
                    Assert.Equal(new[] { Form1.Tables.AFR[row].ToString(), Form1.Tables.Lambda[row].ToString(), "3000", "0", "0", Math.Min(2 * row, 16).ToString(), "" },
                        lines[row + 1].Split(';'));
            }
            File.Delete(file);
        }

        [Fact]
        public void APortThatIsNotThereIsReportedAndLoggingDoesNotStart()
        {
            using (var window = new Window())
            {
                // A path under the temp folder that does not exist, so opening the port fails.
                window.Type("ComPort_combobox", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));

                // The failure is reported in one message box that names IOException, and the
                // device buttons stay unlocked.
                Assert.Contains("IOException", Assert.Single(window.Click("Datalogging_button")));
                Assert.Equal("Start Datalogging", window.Text("Datalogging_button"));
                Assert.True(window.Get<Control>("Download_button").Enabled);
            }
        }
    }
}
