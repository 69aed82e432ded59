using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nephlometer_OEM;
using Xunit;

/// <summary>The firmware programmer's hex file and device steps, with no sensor attached.</summary>
public class Firmware_ProgrammerTests
{
    /// <summary>One Intel HEX record: count, address, type, data and checksum.</summary>
    static string Record(int type, int address, params byte[] data)
    {
        var bytes = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type };
        bytes.AddRange(data);
        bytes.Add((byte)(256 - bytes.Sum(b => b) % 256));
        return ":" + string.Concat(bytes.Select(b => b.ToString("X2")));
    }

    static void Load(Firmware_Programmer form, params string[] records)
    {
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, records);
        try { form.load_data_from_hexfile(file); }
        finally { File.Delete(file); }
    }

    [Fact]
    public void The_hex_loader_puts_each_data_record_at_its_own_address()
    {
        Ui.Run(() =>
        {
            var form = new Firmware_Programmer();
            // 256 pages of 256 bytes.
            form.load_data_from_xml_data_file(Path.Combine(Ui.ProgramDir, "CPU_list", "ATxmega64A4U.xml"));
            byte[,] image = Firmware_Programmer.Hex_file_as_multi;

            // A first record inside page 0 starts at its own offset.
            Load(form, Record(0, 0x0010, 1, 2));
            Assert.Equal(new byte[] { 0, 1, 2 }, new[] { image[0, 15], image[0, 16], image[0, 17] });
            // One on a page boundary starts that page.
            Load(form, Record(0, 0x0200, 3));
            Assert.Equal((byte)3, image[2, 0]);
            Assert.Equal(2, Firmware_Programmer.hex_file_total_Page_use);
            // Address records add no bytes and place the data after them; a gap stays a gap.
            Load(form, Record(2, 0, 0, 0), Record(0, 0x0000, 4), Record(0, 0x0120, 5), Record(2, 0, 0x00, 0x10), Record(0, 0x0010, 6), Record(1, 0));
            Assert.Equal(new byte[] { 4, 0, 6, 5 }, new[] { image[0, 0], image[0, 1], image[1, 0x10], image[1, 0x20] });
            Assert.Equal(1, Firmware_Programmer.hex_file_total_Page_use);
            // Data past the application area stops the load with a message.
            Ui.Answering(null, new[] { "OK" }, () =>
                Assert.Throws<InvalidDataException>(() => Load(form, Record(4, 0, 0x00, 0x01), Record(0, 0, 7))));
            form.Dispose();
        });
    }

    [Fact]
    public void The_devices_folder_selects_its_first_file_and_a_new_device_waits_for_a_hex_file()
    {
        Ui.Run(() =>
        {
            Public_Class.Current_SET_device = "Turbidity_Sensor";
            Public_Class.Current_working_dir = Ui.ProgramDir;
            Ui.Call(Ui.Main, "firmwareProgrammingToolStripMenuItem_Click", null, null);
            Firmware_Programmer form = Ui.Main.MdiChildren.OfType<Firmware_Programmer>().Last();
            GroupBox connect = Ui.Field<GroupBox>(form, "group_step2");
            ComboBox cpu = Ui.Field<ComboBox>(form, "comboBox1");
            // The device file's CPU and hex file are loaded, so Connect is offered.
            Assert.True(connect.Enabled);
            Ui.Answering(null, new[] { "OK" }, () => Ui.Call(form, "button5_Click", null, EventArgs.Empty));
            Assert.Equal(cpu.Items[0], cpu.Text);
            Assert.Equal("", Ui.Field<TextBox>(form, "textBox2").Text);
            Assert.False(connect.Enabled);
            form.Close();
        });
    }
}
