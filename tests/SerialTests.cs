using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nephlometer_OEM;
using Xunit;

/// <summary>
/// The serial jobs against the sensor stand-in (stubs/sensor) on a virtual serial line. The test
/// process runs under stubs/sensor/with-shim.sh, so the program's SerialPort opens the line.
/// </summary>
public class SerialTests : IClassFixture<SerialTests.Sensor>
{
    /// <summary>The line (line.sh) and the stand-in on its end, shared by the tests here.</summary>
    public class Sensor : IDisposable
    {
        public static readonly string Stubs = Path.Combine(Path.GetDirectoryName(Ui.ProgramDir), "stubs", "sensor");
        public readonly string Port, Image = Path.GetTempFileName();
        readonly Process line, standIn;
        readonly List<string> printed = new List<string>();

        public Sensor()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            line = Start("sh", Path.Combine(Stubs, "line.sh") + " " + dir);
            Port = line.StandardOutput.ReadLine();
            Assert.True(System.Threading.SpinWait.SpinUntil(() => File.Exists(Path.Combine(dir, "sensor")) && File.Exists(Port), 10000));
            standIn = Start("mono", string.Join(" ", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SensorStandIn.exe"),
                Path.Combine(dir, "sensor"), Path.Combine(Stubs, "sensor_memory.txt"), Image, "256"));
            standIn.OutputDataReceived += (s, e) => { lock (printed) printed.Add(e.Data); };
            standIn.BeginOutputReadLine();
            Assert.True(System.Threading.SpinWait.SpinUntil(() => printed.Count > 0, 10000));
        }

        static Process Start(string file, string args)
        {
            return Process.Start(new ProcessStartInfo(file, args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
        }

        /// <summary>How many times the stand-in has printed the line.</summary>
        public int Printed(string text)
        {
            lock (printed) return printed.Count(line => line == text);
        }

        public void Restart()
        {
            standIn.StandardInput.WriteLine("restart");
        }

        public void Dispose()
        {
            Public_Class.comm_port.Close();
            // SIGTERM, so socat removes its links.
            Process.Start("kill", standIn.Id + " " + line.Id).WaitForExit();
            File.Delete(Image);
        }
    }

    readonly Sensor sensor;

    public SerialTests(Sensor sensor)
    {
        this.sensor = sensor;
    }

    /// <summary>Connects to the stand-in's line; returns the output pane's log, which the main
    /// window (opened first) shows and Connect_disconnect prints to.</summary>
    TextBox Connect()
    {
        TextBox log = Ui.Field<TextBox>(Ui.Main.MdiChildren.OfType<Outputwindow>().Single(), "textBox1");
        Public_Class.comm_port.Close();
        Public_Class.Port = sensor.Port;
        Public_Class.parity = "None";
        Public_Class.stopbits = "1";
        Public_Class.baud = 9600;
        Public_Class.databits = 8;
        Public_Class.Current_SET_device = "Turbidity_Sensor";
        Public_Class.Current_working_dir = Ui.ProgramDir;
        Assert.Equal(1, Public_Class.Connect_disconnect(true));
        return log;
    }

    /// <summary>Connects and opens Tools > Calibration > OEM Calibration Turbidity.</summary>
    OEM_Calibration OpenCalibration()
    {
        Connect();
        Ui.Call(Ui.Main, "toolStripMenuItem2_Click", null, null);
        return Ui.Main.MdiChildren.OfType<OEM_Calibration>().Last();
    }

    static void CloseAndDisconnect(Form form)
    {
        form.Close();
        Public_Class.Connect_disconnect(false);
    }

    /// <summary>The first group of the pattern in the stand-in's memory file.</summary>
    static string Memory(string pattern)
    {
        return Regex.Match(File.ReadAllText(Path.Combine(Sensor.Stubs, "sensor_memory.txt")), pattern).Groups[1].Value;
    }

    /// <summary>Runs Start, answering Select Device with the device and Set Device Settings with
    /// the port as a user would while the wizard waits for each.</summary>
    static void Start(string port)
    {
        var user = new Timer { Interval = 100 };
        user.Tick += (s, e) =>
        {
            foreach (Form child in Ui.Main.MdiChildren)
            {
                if (child is SelectDevice)
                {
                    Ui.Field<ListBox>(child, "listBox1").SelectedItem = "Turbidity_Sensor";
                    Ui.Field<Button>(child, "button1").PerformClick();
                }
                if (child is Set_Device_Settings)
                {
                    Ui.Field<ComboBox>(child, "comboBox1").Text = port;
                    Ui.Field<Button>(child, "button1").PerformClick();
                }
            }
        };
        user.Start();
        Ui.Field<ToolStripButton>(Ui.Main, "toolStripButton1").PerformClick();
        user.Stop();
    }

    [Fact]
    public void Start_runs_SelectDevice_then_Set_Device_Settings_then_connects_and_enables_the_tools()
    {
        Ui.Run(() =>
        {
            ToolStripMenuItem calibrations = Ui.Field<ToolStripMenuItem>(Ui.Main, "calibrationsToolStripMenuItem");
            ToolStripMenuItem firmware = Ui.Field<ToolStripMenuItem>(Ui.Main, "firmwareProgrammingToolStripMenuItem");
            // A port that does not open leaves the tools off.
            Start("ttyNONE");
            Assert.Equal("Turbidity_Sensor", Ui.Main.Text);
            Assert.Equal("ttyNONE", Public_Class.Port);
            Assert.False(calibrations.Enabled);
            Assert.False(firmware.Enabled);
            Start(sensor.Port);
            Assert.True(Public_Class.comm_port.IsOpen);
            Assert.True(calibrations.Enabled);
            Assert.True(firmware.Enabled);
            Ui.Call(Ui.Main, "disconnectToolStripMenuItem_Click", null, EventArgs.Empty);
        });
    }

    [Fact]
    public void Connect_disconnect_opens_and_closes_the_sensors_line()
    {
        Ui.Run(() =>
        {
            TextBox log = Connect();
            Assert.True(Public_Class.comm_port.IsOpen);
            Assert.Equal(0, Public_Class.Connect_disconnect(false));
            Assert.False(Public_Class.comm_port.IsOpen);
            Assert.Contains(sensor.Port + " Connected...", log.Text);
            Assert.Contains(sensor.Port + " Disconnected...", log.Text);
        });
    }

    [Fact]
    public void Com_commands_replies_each_reach_the_output_pane_while_it_scrolls()
    {
        Ui.Run(() =>
        {
            // A com command on a closed port fails, and normal reception is not left paused.
            Public_Class.comm_port.Close();
            Public_Class.Command_exe("com", "0");
            Assert.Equal(0, Public_Class.pause_nomal_rx);
            TextBox log = Connect();
            // "0" is command byte 48, answered with the firmware version line; "w" is 119, the
            // status line. Twenty replies make the pane scroll.
            for (int i = 0; i < 20; i++)
            {
                string command = i % 2 == 0 ? "0" : "w";
                Regex rx = new Regex(Regex.Escape("RX>>" + sensor.Port + "|") + ".*" + Regex.Escape(Memory(command == "0" ? @"\[48\]\n(.*)" : @"\[119\]\n(.*)")));
                int replies = rx.Matches(log.Text).Count;
                Public_Class.Command_exe("com", command);
                Assert.Contains("TX<<" + sensor.Port + "|" + command, log.Text);
                Assert.True(Ui.WaitFor(() => rx.Matches(log.Text).Count > replies), "no reply to com " + command);
            }
            Public_Class.Connect_disconnect(false);
        }, 60000);
    }

    [Fact]
    public void Firmware_update_writes_every_page_of_the_hex_into_the_boot_loader()
    {
        Ui.Run(() =>
        {
            Connect();
            Ui.Call(Ui.Main, "firmwareProgrammingToolStripMenuItem_Click", null, null);
            Firmware_Programmer form = Ui.Main.MdiChildren.OfType<Firmware_Programmer>().Last();
            Assert.Equal(new[] { "ATxmega128A4U", "ATxmega64A4U" }, Ui.Field<ComboBox>(form, "comboBox1").Items.Cast<string>().OrderBy(n => n));
            sensor.Restart();
            Ui.Answering(null, new[] { "OK" }, () => Ui.Call(form, "button2_Click_1", null, EventArgs.Empty));
            Assert.True(form.connect_successful);
            Ui.Call(form, "button3_Click", null, EventArgs.Empty);
            string log = Ui.Field<TextBox>(form, "textBox1").Text;
            Assert.Contains("Programing Finish", log);
            Assert.Equal(5, Regex.Matches(log, "Page Verified").Count);
            byte[] hex = File.ReadLines(Path.Combine(Ui.ProgramDir, "Firmware", "firmware.hex"))
                .Where(l => l.Substring(7, 2) == "00")
                .SelectMany(l => Enumerable.Range(0, Convert.ToInt32(l.Substring(1, 2), 16)).Select(i => Convert.ToByte(l.Substring(9 + 2 * i, 2), 16)))
                .ToArray();
            Assert.Equal(hex, File.ReadAllBytes(sensor.Image));
            // Jump out of the boot loader, so the sensor runs its application again.
            form.Jump_to_mem("0000");
            CloseAndDisconnect(form);
        });
    }

    [Fact]
    public void Get_data_fills_the_calibration_form_from_the_sensors_memory()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = OpenCalibration();
            Ui.Call(form, "button24_Click", null, EventArgs.Empty);
            Assert.Equal(Memory(@"\bd=([^,]*)"), Ui.Field<TextBox>(form, "textBox6").Text);
            Assert.Equal(Memory(@"hi_r_lin_stp=([^,]*)"), Ui.Field<TextBox>(form, "textBox16").Text);
            Assert.Equal(Memory(@"\[48\]\n([^.]*)"), Ui.Field<TextBox>(form, "textBox31").Text);
            CloseAndDisconnect(form);
        });
    }

    [Fact]
    public void Calibration_Set_buttons_send_their_boxes_in_one_frame()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = OpenCalibration();
            // Reads the sensor first, as the form's splash asks a user to.
            Ui.Call(form, "button24_Click", null, EventArgs.Empty);
            // Statistical analysis (command 116): acquisition in tenths, then the sample length.
            Ui.Field<ComboBox>(form, "comboBox45").Text = "7";
            Ui.Field<ComboBox>(form, "comboBox44").Text = "25";
            Ui.Call(form, "button47_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitFor(() => sensor.Printed("frame 74: 46 19") > 0));
            // Set serial number (command 133): no password change, then serial number and
            // password as 32-bit values, high byte first.
            Ui.Field<TextBox>(form, "textBox7").Text = "123456";
            Ui.Field<TextBox>(form, "textBox29").Text = "4321";
            Ui.Call(form, "button38_Click", null, EventArgs.Empty);
            Assert.True(Ui.WaitFor(() => sensor.Printed("frame 85: 00 00 01 E2 40 00 00 10 E1") > 0));
            CloseAndDisconnect(form);
        });
    }

    [Fact]
    public void A_button_sending_three_commands_gets_each_one_acknowledged()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = OpenCalibration();
            Ui.Call(form, "button24_Click", null, EventArgs.Empty);
            // Set analog power and 0ntu tracking: analog power on (121), reset period 300 and
            // automatic reset on (131), zero tracking on (135), sent back to back.
            Ui.Field<CheckBox>(form, "checkBox6").Checked = true;
            Ui.Field<ComboBox>(form, "comboBox42").Text = "300";
            Ui.Field<CheckBox>(form, "checkBox7").Checked = true;
            Ui.Field<CheckBox>(form, "checkBox12").Checked = true;
            Ui.Call(form, "button8_Click_1", null, EventArgs.Empty);
            Assert.True(Ui.WaitFor(() => sensor.Printed("frame 87: 01") > 0));
            Assert.True(sensor.Printed("frame 79: 00") > 0);
            Assert.True(sensor.Printed("frame 83: 01 2C 01") > 0);
            Assert.DoesNotContain("Error", Ui.Field<TextBox>(form, "textBox1").Text);
            CloseAndDisconnect(form);
        });
    }

    [Fact]
    public void Read_lifetime_log_shows_the_sensors_line_on_every_press()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = OpenCalibration();
            Ui.Call(form, "button24_Click", null, EventArgs.Empty);
            TextBox box = Ui.Field<TextBox>(form, "textBox18");
            string[] log = Memory(@"\[97\]\n(.*)").Split(',');
            for (int i = 0; i < 10; i++)
            {
                box.Text = "";
                Ui.Call(form, "button15_Click", null, EventArgs.Empty);
                Assert.StartsWith(log[0], box.Text);
                Assert.EndsWith("Temperature Max Recorded = " + log[5], box.Text);
            }
            CloseAndDisconnect(form);
        });
    }

    [Fact]
    public void Sync_all_succeeds_and_then_the_status_update_polls()
    {
        Ui.Run(() =>
        {
            OEM_Calibration form = OpenCalibration();
            Ui.Call(form, "button24_Click", null, EventArgs.Empty);
            Ui.Answering(null, new[] { "OK" }, () => Ui.Call(form, "button7_Click", null, EventArgs.Empty));
            Assert.Contains("Successful data synchronizing without errors.", Ui.Field<TextBox>(form, "textBox1").Text);
            // Collect status update every 500 ms: each tick sends 119 and shows its line's values.
            int polls = sensor.Printed("frame 77:");
            Ui.Field<ComboBox>(form, "comboBox2").Text = "500";
            CheckBox status = Ui.Field<CheckBox>(form, "checkBox14");
            status.Checked = true;
            Assert.True(Ui.WaitFor(() => sensor.Printed("frame 77:") >= polls + 2));
            string[] line = Memory(@"\[119\]\n(.*)").Split('_');
            Assert.Equal(line.Skip(1), new[] { "label60", "label65", "label75" }.Select(l => Ui.Field<Label>(form, l).Text));
            status.Checked = false;
            Ui.WaitFor(() => false, 1000);
            polls = sensor.Printed("frame 77:");
            Ui.WaitFor(() => false, 1500);
            Assert.Equal(polls, sensor.Printed("frame 77:"));
            // A blank interval keeps the timer's interval, and the polls go on.
            Ui.Field<ComboBox>(form, "comboBox2").Text = "";
            status.Checked = true;
            Assert.True(Ui.WaitFor(() => sensor.Printed("frame 77:") >= polls + 2));
            status.Checked = false;
            CloseAndDisconnect(form);
        });
    }
}
