/*
 * Exercises the main window and its MDI forms. Tests check the menu order, the docked output pane
 * and its on/off flag, and that commands typed into the pane print their replies there. Others
 * check that a closed pane reopens from View, that device selection and port settings land in
 * Public_Class statics, and that each Select Device menu call waits for the user's answer. Those
 * statics are shared between tests, so each test sets the ones it checks before acting.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Nephlometer_OEM;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// Single() throws unless exactly one Outputwindow child is open, so every caller also checks
    /// that the pane is not duplicated.
    /// </summary>
    static Outputwindow Pane()
    {
        return Ui.Main.MdiChildren.OfType<Outputwindow>().Single();
    }

    [Fact]
    public void Main_window_opens_with_its_menus_and_the_output_pane()
    {
        Ui.Run(() =>
        {
            MenuStrip menu = Ui.Field<MenuStrip>(Ui.Main, "menuStrip1");
            // Only the first four items and their order are checked; any items after them are not.
            Assert.Equal(new[] { "File", "Edit", "View", "Tools" }, menu.Items.Cast<ToolStripItem>().Take(4).Select(i => i.Text));
            Assert.Equal(DockStyle.Bottom, Pane().Dock);
            Assert.True(Public_Class.out_put_window_on_off);
            Assert.Equal(Ui.ProgramDir, Public_Class.Current_working_dir);
        });
    }

    [Fact]
    public void Typed_commands_reach_Command_exe_and_print_in_the_pane()
    {
        Ui.Run(() =>
        {
            Outputwindow pane = Pane();
            TextBox log = Ui.Field<TextBox>(pane, "textBox1");
            TextBox line = Ui.Field<TextBox>(pane, "textBox2");
            foreach (string command in new[] { "help", "time" })
            {
                line.Text = command;
                // Enter goes through the pane's own key handler, the same path a user's keystroke
                // takes.
                Ui.Call(pane, "textBox2_KeyDown", line, new KeyEventArgs(Keys.Enter));
            }
            // Trimming each piece after splitting on '\n' drops the '\r' of Windows line endings.
            // The last three lines are then the tail of help's output followed by time's single
            // reply.
            string[] lines = log.Text.Trim().Split('\n').Select(l => l.Trim()).ToArray();
            Assert.Equal("com to send command to probe [eg com 6]", lines[lines.Length - 3]);
            Assert.Equal("time to send command to probe [time]", lines[lines.Length - 2]);
            System.DateTime shown;
            Assert.True(System.DateTime.TryParse(lines[lines.Length - 1], out shown));
            // The entry box is emptied after every Enter.
            Assert.Equal("", line.Text);
        });
    }

    [Fact]
    public void Closing_the_pane_lets_View_open_it_again()
    {
        Ui.Run(() =>
        {
            Pane().Close();
            // Closing the pane alone clears the flag.
            Assert.False(Public_Class.out_put_window_on_off);
            Ui.Call(Ui.Main, "outputWindowToolStripMenuItem_Click", null, null);
            Assert.True(Ui.WaitFor(() => Ui.Main.MdiChildren.OfType<Outputwindow>().Count() == 1));
        });
    }

    [Fact]
    public void SelectDevice_lists_the_device_files_and_sets_the_chosen_one()
    {
        Ui.Run(() =>
        {
            Public_Class.Current_SET_device = null;
            Public_Class.Current_SET_device_act = 0;
            var closedWithoutChoice = new SelectDevice { MdiParent = Ui.Main };
            closedWithoutChoice.Show();
            closedWithoutChoice.Close();
            // Closing without a choice still counts as an answer: act becomes 1 while the device
            // stays null.
            Assert.Equal(1, Public_Class.Current_SET_device_act);
            Assert.Null(Public_Class.Current_SET_device);

            Public_Class.Current_SET_device_act = 0;
            var form = new SelectDevice { MdiParent = Ui.Main };
            form.Show();
            ListBox list = Ui.Field<ListBox>(form, "listBox1");
            Assert.Contains("Turbidity_Sensor", list.Items.Cast<string>());
            list.SelectedItem = "Turbidity_Sensor";
            Ui.Field<Button>(form, "button1").PerformClick();
            Assert.Equal("Turbidity_Sensor", Public_Class.Current_SET_device);
            Assert.Equal(1, Public_Class.Current_SET_device_act);
            // A confirmed choice also closes and disposes the selector.
            Assert.True(form.IsDisposed);

            // Tools > Select Device, twice: each time the menu waits for the selector's answer.
            int answered = 0;
            // This Windows Forms timer ticks on the UI thread only while messages are pumped. Its
            // clicks therefore land inside each menu handler's wait, and two calls must yield
            // exactly two answers.
            var user = new Timer { Interval = 100 };
            user.Tick += (s, e) =>
            {
                foreach (SelectDevice child in Ui.Main.MdiChildren.OfType<SelectDevice>())
                {
                    Ui.Field<ListBox>(child, "listBox1").SelectedItem = "Turbidity_Sensor";
                    Ui.Field<Button>(child, "button1").PerformClick();
                    answered++;
                }
            };
            user.Start();
            Ui.Call(Ui.Main, "setDeviseToolStripMenuItem_Click", null, null);
            Ui.Call(Ui.Main, "setDeviseToolStripMenuItem_Click", null, null);
            // Stopped before asserting so that no later tick can change the count.
            user.Stop();
            Assert.Equal(2, answered);
        });
    }

    [Fact]
    public void Set_Device_Settings_starts_from_the_port_and_stores_the_choice()
    {
        Ui.Run(() =>
        {
            Public_Class.enabel_connect_menu = 0;
            Public_Class.comm_port.StopBits = StopBits.OnePointFive;
            var form = new Set_Device_Settings { MdiParent = Ui.Main };
            form.Show();
            // The form opens showing the port's current stop bits.
            Assert.Equal("1.5", Ui.Field<ComboBox>(form, "comboBox4").Text);
            // The port is changed after loading, so the stored stopbits at 121 can only come from
            // the combo box.
            Public_Class.comm_port.StopBits = StopBits.One;
            // comboBox1 to comboBox5 hold port, baud, parity, stop bits and data bits. Baud and
            // data bits are stored as ints, the rest as strings.
            string[] chosen = { "ttyTEST0", "19200", "Even", "2", "7" };
            for (int i = 0; i < 5; i++)
                Ui.Field<ComboBox>(form, "comboBox" + (i + 1)).Text = chosen[i];
            Ui.Field<Button>(form, "button1").PerformClick();
            Assert.Equal(new object[] { "ttyTEST0", 19200, "Even", "2", 7 },
                new object[] { Public_Class.Port, Public_Class.baud, Public_Class.parity, Public_Class.stopbits, Public_Class.databits });
            Assert.Equal(1, Public_Class.enabel_connect_menu);
        });
    }

}
