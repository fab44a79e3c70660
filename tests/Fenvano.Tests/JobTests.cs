/*
 * Drives the application's windows end to end against a Modbus drive program on a serial line.
 * Each test opens a main window aimed at the port, calls read to load the parameters, runs one
 * operation, and then checks the parameter arrays in win.vci, the grid cells, or the write lines
 * the drive printed to its log. As these tests use the arrays, index 1 is the value read from the
 * drive, 3 the working value that set_value edits, and 6 and 7 the lower and upper limits. Tests
 * run one at a time, so they take turns on the single port and log, and write counts taken from
 * the log stay in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Fenvano;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenvano.Tests
{
    /// <summary>
    /// One test a job, through the main window and VCI_data, against the drive stand-in on the
    /// virtual serial line that stubs/with-drive.sh starts ($VFD_PORT, log in $VFD_DRIVE_LOG).
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// With VFD_PORT unset, the tests fall back to /tmp/ttyVFD.
        /// </summary>
        internal static readonly string Port = Environment.GetEnvironmentVariable("VFD_PORT") ?? "/tmp/ttyVFD";

        internal static T Find<T>(Form win, string name) where T : Control
        {
            // The search covers nested containers too; a missing name fails at [0], and a control
            // of another type fails at the cast.
            return (T)win.Controls.Find(name, true)[0];
        }

        internal static main_win Open()
        {
            // "VCI" is the name Select_device returns after its confirm button, as the first test
            // checks.
            main_win win = new main_win("VCI");
            // The port goes into the combo before Show, so read(false) picks it up from the form.
            Find<ComboBox>(win, "cb_port").Text = Port;
            win.Show();
            return win;
        }

        internal static DataGridViewRow Row(main_win win, string name)
        {
            // Cell 0 holds the parameter name; First throws if no row has that name.
            return Find<DataGridView>(win, "dgv_param").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name);
        }

        internal static string[] DriveWrites()
        {
            // FileShare.ReadWrite lets the log open while the drive process still holds it for
            // writing.
            using (var reader = new StreamReader(new FileStream(Environment.GetEnvironmentVariable("VFD_DRIVE_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // The drive prints one "write 0xAAAA = value" line for each register store, so
                // these lines are the drive's record of every write.
                return reader.ReadToEnd().Split('\n').Where(l => l.StartsWith("write")).ToArray();
            }
        }

        [Fact]
        public void Start_ConfirmGivesVciAndMainWindowOpensForIt()
        {
            using (Select_device select = new Select_device())
            {
                select.Show();
                ((Button)typeof(Select_device).GetField("button1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(select)).PerformClick();
                Assert.Equal("VCI", select.return_name_dev());
                using (main_win win = new main_win(select.return_name_dev()))
                {
                    win.Show();
                    Assert.Contains("VCI", win.Text);
                    Assert.Equal(304, Find<DataGridView>(win, "dgv_param").Rows.Count);
                }
            }
        }

        [Fact]
        public void Read_BringsEveryParameterFromTheDrive()
        {
            using (main_win win = Open())
            {
                // read(false) takes the connection settings from the form; read(true) reuses the
                // last ones, as the next test shows.
                win.read(false);
                Assert.Equal(5000, win.vci.return_dict_array("P010")[1]);
                Assert.Equal(5000, win.vci.return_dict_array("P010")[3]);
                // The linked limits follow the values just read.
                Assert.Equal(5000, win.vci.return_dict_array("P008")[7]);
                Assert.Equal(1, win.vci.return_dict_array("P523")[1]);
                // No progress window may stay open once read returns.
                Assert.Empty(Application.OpenForms.OfType<load_windows>());
            }
        }

        [Fact]
        public void ReadAgain_UsesTheLastConnectionSettings()
        {
            using (main_win win = Open())
            {
                win.read(false);
                // This writes straight to the drive. The port combo is then broken, so read(true)
                // can only find 123 if it ignores the form.
                win.vci.write_param_modbus(win.vci.read_address("P017"), 123);
                Find<ComboBox>(win, "cb_port").Text = "/nonexistent";
                win.read(true);
                Assert.Equal(123, win.vci.return_dict_array("P017")[3]);
            }
        }

        [Fact]
        public void Table_ShowsNamesDescriptionsScaledValuesAndLimits()
        {
            using (main_win win = Open())
            {
                win.read(false);
                DataGridViewRow row = Row(win, "P010");
                Assert.Equal(win.vci.return_dict_dis("P010"), row.Cells[1].Value);
                // The raw value 5000 appears as "50.00", which means two decimals for P010.
                Assert.Equal(new object[] { "50.00", "0.00", "320.00" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value });
                row = Row(win, "P414");
                // P414 is shown with one decimal and a sign.
                Assert.Equal(new object[] { "-50.0", "-100.0", "100.0" }, new[] { row.Cells[2].Value, row.Cells[3].Value, row.Cells[4].Value });
                row = Row(win, "P707");
                // P707 shows an empty minimum, and its value cell cannot be edited.
                Assert.Equal("", row.Cells[3].Value);
                Assert.True(row.Cells[2].ReadOnly);
            }
        }

        [Fact]
        public void Edit_IsHeldToItsLimitsAndLinkedLimitsFollow()
        {
            using (main_win win = Open())
            {
                win.read(false);
                // null means the value was accepted. "60,5" becomes 6050, so a comma works as the
                // decimal point, and P008's upper limit follows it.
                Assert.Null(win.set_value("P010", "60,5"));
                Assert.Equal(6050, win.vci.return_dict_array("P010")[3]);
                Assert.Equal(6050, win.vci.return_dict_array("P008")[7]);

                // Rejected text returns a message and leaves the working value at 6050.
                Assert.Equal("P010: допустимо от 0.00 до 320.00", win.set_value("P010", "400"));
                Assert.NotNull(win.set_value("P010", ""));
                Assert.NotNull(win.set_value("P010", "abc"));
                Assert.NotNull(win.set_value("P010", "1.234"));
                Assert.Equal(6050, win.vci.return_dict_array("P010")[3]);

                // A signed value is stored as its 16-bit pattern and checked in sign.
                Assert.Null(win.set_value("P414", "-100"));
                // At one decimal, -100 is -1000 raw; its 16-bit pattern is 65536 - 1000 = 64536.
                Assert.Equal(64536, win.vci.return_dict_array("P414")[3]);
                // -100.1 lies below the -100.0 minimum, so it is refused.
                Assert.NotNull(win.set_value("P414", "-100.1"));
            }
        }

        [Fact]
        public void File_SavesAndLoadsBack()
        {
            string path = Path.GetTempFileName();
            using (main_win win = Open())
            {
                win.read(false);
                // Saving happens before the edits, so loading must undo both the P010 value and
                // the narrowed P011 limits.
                win.save_file(path);
                Assert.Null(win.set_value("P010", "60"));
                win.vci.cgange_max_min(0, 1, "P011");
                // The appended lines are an unknown name and a non-numeric value.
                File.AppendAllLines(path, new[] { "P999=1", "P015=abc" });

                // load_file returns the lines it could not apply and applies the rest.
                Assert.Equal(new List<string> { "P999=1", "P015=abc" }, win.load_file(path));
                Assert.Equal(5000, win.vci.return_dict_array("P010")[3]);
                Assert.Equal("50.00", Row(win, "P010").Cells[2].Value);
                Assert.Equal(5000, win.vci.return_dict_array("P008")[7]);
                Assert.Equal(5, win.vci.return_dict_array("P011")[7]);
            }
            File.Delete(path);
        }

        [Fact]
        public void Write_SendsTheWorkingValuesToTheDrive()
        {
            using (main_win win = Open())
            {
                win.read(false);
                // 12.5 at two decimals becomes 1250, which the log shows at register 0xF015.
                Assert.Null(win.set_value("P021", "12.5"));
                win.write_all();
                Assert.Contains("write 0xF015 = 1250", DriveWrites());
                Assert.Empty(Application.OpenForms.OfType<load_windows>());
                // Reading back index 1 confirms that the drive kept the value.
                win.read(true);
                Assert.Equal(1250, win.vci.return_dict_array("P021")[1]);
            }
        }

        [Fact]
        public void FactoryReset_WritesBothRegistersThenReadsAgainAtUnitOne()
        {
            using (main_win win = Open())
            {
                // Parity and rate are moved off their defaults, so the reset can be seen to
                // restore them.
                Find<ComboBox>(win, "cb_parity").SelectedItem = "Odd";
                Find<ComboBox>(win, "cb_rate").SelectedItem = "19200";
                win.read(false);
                // Only the writes made by reset are compared, by skipping those already logged.
                int before = DriveWrites().Length;
                win.reset();
                Assert.Equal(new[] { "write 0x1F00 = 0", "write 0x1F01 = 1" }, DriveWrites().Skip(before));
                Assert.Equal("None", Find<ComboBox>(win, "cb_parity").Text);
                Assert.Equal("9600", Find<ComboBox>(win, "cb_rate").Text);
                Assert.Equal(1, Find<NumericUpDown>(win, "nud_address").Value);
                Assert.Equal(5000, win.vci.return_dict_array("P010")[3]);
            }
        }

        [Fact]
        public void Live_ShowsTheScaledValues()
        {
            using (main_win win = Open())
            {
                win.read(false);
                // The status line lists the live values already scaled, in a fixed order.
                Assert.Equal("Статус: 1   Выходная частота: 50   Выходное напряжение: 220   Выходной ток: 12.34   Напряжение ЗПТ: 540   Выходная мощность: 1.5   Крутящий момент: 25", win.online_text());
            }
        }

        [Fact]
        public void Control_ButtonSendsItsCodeTo0x2000()
        {
            using (main_win win = Open())
            {
                win.read(false);
                Find<TabControl>(win, "tabControl1").SelectedIndex = 1;
                Find<Button>(win, "bt_stop").PerformClick();
                // The stop button's code 6 must be the newest write to register 0x2000.
                Assert.Equal("write 0x2000 = 6", DriveWrites().Last());
            }
        }

        [Fact]
        public void About_OpensWithItsResources()
        {
            using (about_win about = new about_win())
            {
                about.Show();
                Assert.Equal("О программе", about.Text);
                Assert.NotNull(about.Icon);
            }
        }
    }
}
