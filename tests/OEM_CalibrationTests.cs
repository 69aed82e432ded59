using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nephlometer_OEM;
using Xunit;

/// <summary>
/// The OEM calibration form with no sensor attached: the port stays closed, so every exchange the
/// paths start fails at once and takes the program's own error path.
/// </summary>
public class OEM_CalibrationTests
{
    /// <summary>Opens the form from Tools > Calibration > OEM Calibration Turbidity.</summary>
    static OEM_Calibration Open()
    {
        Public_Class.comm_port.Close();
        Public_Class.Current_SET_device = "Turbidity_Sensor";
        Public_Class.Current_working_dir = Ui.ProgramDir;
        Directory.SetCurrentDirectory(Ui.ProgramDir);
        Ui.Call(Ui.Main, "toolStripMenuItem2_Click", null, null);
        return Ui.Main.MdiChildren.OfType<OEM_Calibration>().Last();
    }

    static T C<T>(OEM_Calibration form, string name)
    {
        return Ui.Field<T>(form, name);
    }

    [Fact]
    public void Opens_with_the_default_calibration_file_loaded()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = Open();
            string file = Path.Combine(Ui.ProgramDir, "Calibration", "default.cfg");
            Assert.True(form.Visible);
            Assert.Equal(form.Get_Properties_from_cfg(file, "Highgain_Multiplier"), C<TextBox>(form, "textBox53").Text);
            Assert.Equal(form.Get_Properties_from_cfg(file, "Vout_bottom_value"), C<TextBox>(form, "textBox5").Text);
            Assert.Equal(form.Get_Properties_from_cfg(file, "Vout_top_value"), C<TextBox>(form, "textBox2").Text);
            Assert.Equal(form.Get_Properties_from_cfg(file, "Wiping_mode"), C<ComboBox>(form, "comboBox13").Text);
            Assert.Equal(52, C<DataGridView>(form, "dataGridView10").Rows.Count - 1);
            form.Close();
        });
    }

    [Fact]
    public void Save_writes_a_cfg_that_Load_reads_back_into_the_same_controls()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = Open();
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cfg");
            TextBox bottom = C<TextBox>(form, "textBox5"), top = C<TextBox>(form, "textBox2"), offset = C<TextBox>(form, "textBox55");
            CheckBox slew = C<CheckBox>(form, "checkBox18");
            ComboBox line = C<ComboBox>(form, "comboBox22");
            DataGridViewCell cell = C<DataGridView>(form, "dataGridView6").Rows[3].Cells[1];
            bottom.Text = "200"; top.Text = "900"; offset.Text = "123"; slew.Checked = true; line.Text = "4800,7,E,1"; cell.Value = "1.25";
            Ui.Answering(file, new[] { "Save" }, () => Ui.Call(form, "button19_Click", null, EventArgs.Empty));
            Assert.True(File.Exists(file));
            // A cancelled save leaves the file as it was.
            offset.Text = "999";
            Ui.Answering(file, new[] { "Cancel" }, () => Ui.Call(form, "button19_Click", null, EventArgs.Empty));

            bottom.Text = "0"; top.Text = "0"; offset.Text = "0"; slew.Checked = false; line.Text = ""; cell.Value = "1";
            // Open the file, close the import summary, decline sending it to the sensor.
            Ui.Answering(file, new[] { "Open", "OK", "No" }, () => Ui.Call(form, "button18_Click", null, EventArgs.Empty));
            cell = C<DataGridView>(form, "dataGridView6").Rows[3].Cells[1];
            Assert.Equal(new object[] { "200", "900", "123", true, "4800,7,E,1", "1.25" },
                new object[] { bottom.Text, top.Text, offset.Text, slew.Checked, line.Text, cell.Value });
            form.Close();
            File.Delete(file);
        });
    }

    [Fact]
    public void Fix_points_entered_rebuild_that_ranges_linearity_grid()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = Open();
            // The range maximum as Get data shows it, rounded to two decimals.
            C<TextBox>(form, "textBox4").Text = "100.4";
            Ui.Call(form, "button43_Click", null, EventArgs.Empty);
            Assert.True(C<GroupBox>(form, "groupBox51").Visible);
            // Each point: the standard's NTU and the NTU the runtime poll shows in label91 for it.
            foreach (string[] point in new[] { new[] { "5", "4" }, new[] { "50", "50" } })
            {
                C<ComboBox>(form, "comboBox43").Text = point[0];
                C<Label>(form, "label91").Text = point[1];
                Ui.Call(form, "button46_Click", null, EventArgs.Empty);
            }
            Assert.Equal(new[] { "5>4", "50>50" }, C<ListBox>(form, "listBox1").Items.Cast<string>());
            Ui.Answering(null, new[] { "Yes" }, () => Ui.Call(form, "button48_Click", null, EventArgs.Empty));
            // Range 0-100 in 16 steps of 7, so the last row reaches past 100: 1.25 at a reading
            // of 4, back to 1 from 50 on; the last row, past the 15 the fix rewrites, keeps its 1.
            DataGridView grid = C<DataGridView>(form, "dataGridView6");
            double[] expected = { 1, 1.234, 1.196, 1.158, 1.12, 1.082, 1.043, 1.005, 1, 1, 1, 1, 1, 1, 1, 1 };
            Assert.Equal(expected, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDouble(r.Cells[1].Value)));
            Assert.Equal("105", grid.Rows[15].Cells[0].Value.ToString());
            form.Close();
        });
    }

    [Fact]
    public void Auto_calculate_fills_each_ranges_own_offset_and_multiplier()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = Open();
            // 0 NTU raw, top raw, span -> offset, multiplier; per button: high, mid, low gain.
            var ranges = new[]
            {
                new { button = "button30_Click", boxes = new[] { "textBox56", "textBox54", "textBox4", "textBox55", "textBox53" }, values = new[] { "100", "1100", "500", "100", "0.5" } },
                new { button = "button31_Click", boxes = new[] { "textBox63", "textBox65", "textBox8", "textBox64", "textBox62" }, values = new[] { "200", "2200", "4000", "200", "2" } },
                new { button = "button32_Click", boxes = new[] { "textBox69", "textBox71", "textBox66", "textBox70", "textBox68" }, values = new[] { "10", "4010", "1000", "10", "0.25" } },
            };
            foreach (var range in ranges)
                for (int i = 0; i < 3; i++)
                    C<TextBox>(form, range.boxes[i]).Text = range.values[i];
            foreach (var range in ranges)
                Ui.Call(form, range.button, null, EventArgs.Empty);
            foreach (var range in ranges)
                Assert.Equal(range.values.Skip(3), range.boxes.Skip(3).Select(b => C<TextBox>(form, b).Text));
            form.Close();
        });
    }

    [Fact]
    public void A_failed_runtime_poll_stops_polling_and_drops_the_connection()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = Open();
            CheckBox polling = C<CheckBox>(form, "checkBox26");
            Timer timer = C<Timer>(form, "Get_Runtime_data_timer");
            // A blank interval keeps the timer's own, and the sending controls are locked.
            C<ComboBox>(form, "comboBox28").Text = "";
            Assert.True(C<Button>(form, "button33").Enabled);
            polling.Checked = true;
            Assert.True(timer.Enabled);
            Assert.False(C<Button>(form, "button33").Enabled);
            polling.Checked = false;
            C<ComboBox>(form, "comboBox28").Text = "1000";
            polling.Checked = true;
            Assert.True(timer.Enabled);
            Ui.Call(form, "Get_Runtime_data_timer_Tick", timer, EventArgs.Empty);
            Assert.False(polling.Checked);
            Assert.False(timer.Enabled);
            Assert.Contains("Error - Communication with the sensor failed", C<TextBox>(form, "textBox1").Text);
            Assert.False(Public_Class.comm_port.IsOpen);
            form.Close();
        });
    }
}
