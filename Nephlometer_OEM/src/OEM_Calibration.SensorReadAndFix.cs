/*
 * Reads a sensor's calibration and configuration over the serial link into the form's controls,
 * and builds piecewise-linear fix tables from fix points the user enters. get_data_from_sensor
 * sends one command byte and reads a single reply line of comma-separated name=value pairs into
 * recevied_call_data_from_sensor, then fills controls through get_read_sensors_parameters. It then
 * sends a second command, collects lines until "end", and
 * load_compainsation_tables_from_sensor_after_read fills six grids from that same shared buffer.
 * For fixes, multi_point_fix picks a range and restores its saved point list, and addt0fixlist and
 * fix_list_re_arrange keep listBox1 as sorted "solution>measured" entries. make_comp_table turns
 * those points into multipliers in column 1 of the range's grid, and load_list stores each range's
 * list so it can be restored later.
 */
namespace Nephlometer_OEM
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class OEM_Calibration : Form
    {
        /// <summary>
        /// Runs two request/response exchanges in order, each in its own try block, so a failure in
        /// the first still lets the tables be read. Both write into recevied_call_data_from_sensor,
        /// which get_read_sensors_parameters parses. The second read therefore replaces the first
        /// reply, and every control must be filled from the first reply before the 0x24 request is
        /// sent. data_been_reading_from_sensor is true for the whole run and is cleared at the end
        /// on both the success and the error path.
        /// </summary>
        private void get_data_from_sensor()
        {
            // Fixes the thread culture so that float.TryParse and ToString below use the en-AU
            // number format, with a dot as the decimal point, whatever the machine's own setting
            // is.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            try
            {
                data_been_reading_from_sensor = true;
                recevied_call_data_from_sensor = "";
                // Waits, sends command byte 0x66, waits again, then takes exactly one line from
                // the port. The whole configuration reply must therefore arrive as a single line
                // of comma-separated name=value pairs.
                Public_Class.Timer_delay(600);
                Public_Class.one_wire_byte_tx(0x66);
                Public_Class.Timer_delay(800);
                recevied_call_data_from_sensor = Public_Class.comm_port.ReadLine();
                // debug_1 keeps the raw reply; button42_Click later shows it in textBox19.
                debug_1 = recevied_call_data_from_sensor;
                // Text fields take the looked-up string as it is, so a missing key puts the
                // literal word "nodata" into the control.
                textBox6.Text = get_read_sensors_parameters("d");
                float value = 0f;
                // A missing key returns "nodata", TryParse then leaves value at 0, and so a missing
                // flag acts like a sent 0.
                float.TryParse(get_read_sensors_parameters("a").Trim(), out value);
                // The sense is inverted here: 0 checks checkBox6 and sets sensor_enabeld, while 1
                // clears both. Any other number leaves both unchanged.
                if (value == 0f)
                {
                    checkBox6.Checked = true;
                    sensor_enabeld = true;
                }
                if (value == 1f)
                {
                    checkBox6.Checked = false;
                    sensor_enabeld = false;
                }
                comboBox42.Text = get_read_sensors_parameters("b");
                // Same 0/1 pattern as "a" but not inverted: 1 checks checkBox7 and 0 clears it.
                float.TryParse(get_read_sensors_parameters("c").Trim(), out value);
                if (value == 0f)
                {
                    checkBox7.Checked = false;
                }
                if (value == 1f)
                {
                    checkBox7.Checked = true;
                }
                // Codes 1 to 3 each check one radio button and bring the matching tab forward. Any
                // other code, including a missing key read as 0, changes neither.
                float.TryParse(get_read_sensors_parameters("e").Trim(), out value);
                if (value == 1f)
                {
                    radioButton4.Checked = true;
                    tabControl6.SelectedTab = tabPage9;
                }
                if (value == 2f)
                {
                    radioButton5.Checked = true;
                    tabControl6.SelectedTab = tabPage10;
                }
                if (value == 3f)
                {
                    radioButton6.Checked = true;
                    tabControl6.SelectedTab = tabPage11;
                }
                // Runs after the "e" block, so a 1 here selects tabPage12 in place of the tab
                // chosen above.
                float.TryParse(get_read_sensors_parameters("f").Trim(), out value);
                if (value == 1f)
                {
                    radioButton7.Checked = true;
                    tabControl6.SelectedTab = tabPage12;
                }
                if (value == 0f)
                {
                    radioButton7.Checked = false;
                }
                // Lets the form repaint and handle queued input between groups of fields during
                // this long synchronous fill.
                Application.DoEvents();
                float divider = 0f;
                // Keys "g" to "m", "n" to "t" and "u" to "aa" fill three parallel groups of five
                // boxes, using the same steps in the same order.
                float.TryParse(get_read_sensors_parameters("g").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("h").Trim(), out divider);
                textBox70.Text = value.ToString();
                float.TryParse(get_read_sensors_parameters("i").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("j").Trim(), out divider);
                // Shown as the quotient of two sent numbers; for example i=123 and j=100 show
                // 1.23. A missing or zero divider stays 0, and float division then yields Infinity
                // or NaN text instead of throwing.
                textBox68.Text = (value / divider).ToString();
                textBox69.Text = get_read_sensors_parameters("k");
                textBox71.Text = get_read_sensors_parameters("l");
                float.TryParse(get_read_sensors_parameters("m").Trim(), out value);
                // Rounded to two places, so 12.3456 shows as 12.35. button45_Click later reads
                // this box as the maximum fix point for the "high" fix.
                textBox66.Text = Math.Round(value, 2).ToString();
                Application.DoEvents();
                float.TryParse(get_read_sensors_parameters("n").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("o").Trim(), out divider);
                textBox64.Text = value.ToString();
                float.TryParse(get_read_sensors_parameters("p").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("q").Trim(), out divider);
                textBox62.Text = (value / divider).ToString();
                textBox63.Text = get_read_sensors_parameters("r");
                textBox65.Text = get_read_sensors_parameters("s");
                float.TryParse(get_read_sensors_parameters("t").Trim(), out value);
                // button44_Click reads this box as the maximum for the "mid" fix.
                textBox8.Text = Math.Round(value, 2).ToString();
                Application.DoEvents();
                float.TryParse(get_read_sensors_parameters("u").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("v").Trim(), out divider);
                textBox55.Text = value.ToString();
                float.TryParse(get_read_sensors_parameters("w").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("x").Trim(), out divider);
                textBox53.Text = (value / divider).ToString();
                textBox56.Text = get_read_sensors_parameters("y");
                textBox54.Text = get_read_sensors_parameters("z");
                float.TryParse(get_read_sensors_parameters("aa").Trim(), out value);
                // button43_Click reads this box as the maximum for the "low" fix.
                textBox4.Text = Math.Round(value, 2).ToString();
                Application.DoEvents();
                comboBox34.Text = get_read_sensors_parameters("ab");
                comboBox35.Text = get_read_sensors_parameters("ac");
                comboBox37.Text = get_read_sensors_parameters("ae");
                comboBox36.Text = get_read_sensors_parameters("ad");
                comboBox39.Text = get_read_sensors_parameters("af");
                comboBox38.Text = get_read_sensors_parameters("ag");
                // 1 checks radioButton3 and 2 checks radioButton8; any other value leaves both as
                // they were.
                float.TryParse(get_read_sensors_parameters("ah").Trim(), out value);
                if (value == 1f)
                {
                    radioButton3.Checked = true;
                }
                if (value == 2f)
                {
                    radioButton8.Checked = true;
                }
                Application.DoEvents();
                comboBox4.Text = get_read_sensors_parameters("ai");
                comboBox5.Text = get_read_sensors_parameters("aj");
                float.TryParse(get_read_sensors_parameters("ak").Trim(), out value);
                if (value == 0f)
                {
                    checkBox18.Checked = false;
                }
                if (value == 1f)
                {
                    checkBox18.Checked = true;
                }
                comboBox15.Text = get_read_sensors_parameters("al");
                comboBox16.Text = get_read_sensors_parameters("am");
                comboBox17.Text = get_read_sensors_parameters("an");
                comboBox18.Text = get_read_sensors_parameters("ao");
                comboBox19.Text = get_read_sensors_parameters("ap");
                comboBox20.Text = get_read_sensors_parameters("aq");
                Application.DoEvents();
                comboBox11.Text = get_read_sensors_parameters("aw");
                // Same 0/1 pattern: 1 checks checkBox20, 0 clears it, and other values leave it
                // unchanged.
                float.TryParse(get_read_sensors_parameters("ax").Trim(), out value);
                if (value == 0f)
                {
                    checkBox20.Checked = false;
                }
                if (value == 1f)
                {
                    checkBox20.Checked = true;
                }
                // All three boxes are cleared first, so the code checks at most one of them. 1, 2
                // and 4 each check one box, and any other value leaves all three clear.
                float.TryParse(get_read_sensors_parameters("ay").Trim(), out value);
                checkBox19.Checked = false;
                checkBox21.Checked = false;
                checkBox5.Checked = false;
                if (value == 0f)
                {
                    checkBox19.Checked = false;
                    checkBox21.Checked = false;
                    checkBox5.Checked = false;
                }
                if (value == 1f)
                {
                    checkBox19.Checked = true;
                }
                if (value == 2f)
                {
                    checkBox21.Checked = true;
                }
                if (value == 4f)
                {
                    checkBox5.Checked = true;
                }
                // "az" picks the link type, but only when "ay" is 0, 1 or 2. The 0 case must be
                // tested here because value still holds the "ay" value at this point.
                if ((value == 0f) || (value == 1f) || (value == 2f))
                {
                    float.TryParse(get_read_sensors_parameters("az").Trim(), out value);
                    if (value == 0f)
                    {
                        comboBox14.Text = "3.6V_Serial";
                    }
                    if (value == 1f)
                    {
                        comboBox14.Text = "RS422";
                    }
                }
                textBox5.Text = get_read_sensors_parameters("ba");
                textBox2.Text = get_read_sensors_parameters("bd");
                comboBox12.Text = get_read_sensors_parameters("be");
                // Same quotient pattern as above, so bb=500 and bc=10 show 50.
                float.TryParse(get_read_sensors_parameters("bb").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("bc").Trim(), out divider);
                value /= divider;
                textBox13.Text = value.ToString();
                comboBox26.Text = get_read_sensors_parameters("bf");
                // Codes 0 to 2 pick one of three output layout texts; any other code leaves
                // comboBox23 as it was.
                float.TryParse(get_read_sensors_parameters("bg").Trim(), out value);
                if (value == 0f)
                {
                    comboBox23.Text = "#,Sensor_ID,NTU,Temperature";
                }
                if (value == 1f)
                {
                    comboBox23.Text = "#,Sensor_ID,NTU,Uncompensated NTU,Temperature,CS";
                }
                if (value == 2f)
                {
                    comboBox23.Text = "#,Sensor_ID,NTU";
                }
                // Serial setting code: 0, 1, 2, 4, 5 and 7 each map to a fixed text, for example 5
                // gives "9600,7,E,1". Codes 3, 6 and any others leave comboBox22 unchanged.
                float.TryParse(get_read_sensors_parameters("bh").Trim(), out value);
                if (value == 0f)
                {
                    comboBox22.Text = "1200,8,N,1";
                }
                if (value == 1f)
                {
                    comboBox22.Text = "4800,8,N,1";
                }
                if (value == 2f)
                {
                    comboBox22.Text = "9600,8,N,1";
                }
                if (value == 4f)
                {
                    comboBox22.Text = "4800,7,E,1";
                }
                if (value == 5f)
                {
                    comboBox22.Text = "9600,7,E,1";
                }
                if (value == 7f)
                {
                    comboBox22.Text = "1200,7,E,1";
                }
                // comboBox47 first gets the "bj" number. Then "bi" equal to 1 overwrites it with
                // "OFF", so the order of these two reads lets the flag win.
                float.TryParse(get_read_sensors_parameters("bj").Trim(), out value);
                comboBox47.Text = value.ToString();
                float.TryParse(get_read_sensors_parameters("bi").Trim(), out value);
                if (value == 1f)
                {
                    comboBox47.Text = "OFF";
                }
                comboBox30.Text = get_read_sensors_parameters("bl");
                // Same code table as "bh", applied to comboBox32.
                float.TryParse(get_read_sensors_parameters("bk").Trim(), out value);
                if (value == 0f)
                {
                    comboBox32.Text = "1200,8,N,1";
                }
                if (value == 1f)
                {
                    comboBox32.Text = "4800,8,N,1";
                }
                if (value == 2f)
                {
                    comboBox32.Text = "9600,8,N,1";
                }
                if (value == 4f)
                {
                    comboBox32.Text = "4800,7,E,1";
                }
                if (value == 5f)
                {
                    comboBox32.Text = "9600,7,E,1";
                }
                if (value == 7f)
                {
                    comboBox32.Text = "1200,7,E,1";
                }
                // Same layout codes as "bg", applied to comboBox33.
                float.TryParse(get_read_sensors_parameters("bm").Trim(), out value);
                if (value == 0f)
                {
                    comboBox33.Text = "#,Sensor_ID,NTU,Temperature";
                }
                if (value == 1f)
                {
                    comboBox33.Text = "#,Sensor_ID,NTU,Uncompensated NTU,Temperature,CS";
                }
                if (value == 2f)
                {
                    comboBox33.Text = "#,Sensor_ID,NTU";
                }
                float.TryParse(get_read_sensors_parameters("bn").Trim(), out value);
                // The number is a character code shown as that character, so 65 shows "A". The
                // cast truncates first, so 65.9 also gives "A". A missing key gives 0, the NUL
                // character. A value outside 0 to 65535 makes Convert.ToChar throw, which ends
                // this import at the catch below.
                comboBox40.Text = Convert.ToChar((int) value).ToString();
                comboBox41.Text = get_read_sensors_parameters("bo");
                // Codes 0 to 3 name one of four wipe modes; any other code leaves comboBox13
                // unchanged.
                float.TryParse(get_read_sensors_parameters("bp").Trim(), out value);
                if (value == 0f)
                {
                    comboBox13.Text = "Single_direction_Wipe";
                }
                if (value == 1f)
                {
                    comboBox13.Text = "Return_Wipe#1";
                }
                if (value == 2f)
                {
                    comboBox13.Text = "Return_Wipe#2";
                }
                if (value == 3f)
                {
                    comboBox13.Text = "Scrub_wipe";
                }
                comboBox29.Text = get_read_sensors_parameters("bs");
                textBox17.Text = get_read_sensors_parameters("br");
                // 1 checks checkBox31 and 0 clears it; any other value leaves it unchanged.
                float.TryParse(get_read_sensors_parameters("bq").Trim(), out value);
                if (value == 1f)
                {
                    checkBox31.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox31.Checked = false;
                }
                comboBox3.Text = get_read_sensors_parameters("bt");
                // Two keys share textBox37. A "bu" above 1 is shown with a minus sign, then a "bv"
                // above 1 overwrites it as a positive number. For example bu=5 and bv=0 show "-5",
                // while bu=5 and bv=3 show "3". If neither is above 1, the box keeps its earlier
                // text.
                float.TryParse(get_read_sensors_parameters("bu").Trim(), out value);
                if (value > 1f)
                {
                    textBox37.Text = "-" + value.ToString();
                }
                float.TryParse(get_read_sensors_parameters("bv").Trim(), out value);
                if (value > 1f)
                {
                    textBox37.Text = value.ToString();
                }
                // Quotient of "bw" over "bx" for textBox35, with the same zero-divider behaviour
                // as the other quotients.
                float.TryParse(get_read_sensors_parameters("bw").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("bx").Trim(), out divider);
                value /= divider;
                textBox35.Text = value.ToString();
                // Same signed pair as "bu"/"bv", here for textBox41.
                float.TryParse(get_read_sensors_parameters("by").Trim(), out value);
                if (value > 1f)
                {
                    textBox41.Text = "-" + value.ToString();
                }
                float.TryParse(get_read_sensors_parameters("bz").Trim(), out value);
                if (value > 1f)
                {
                    textBox41.Text = value.ToString();
                }
                float.TryParse(get_read_sensors_parameters("ca").Trim(), out value);
                float.TryParse(get_read_sensors_parameters("cb").Trim(), out divider);
                value /= divider;
                textBox39.Text = value.ToString();
                // Keys "cc" to "ch" each drive one check box: 1 checks it, 0 clears it, and any
                // other value leaves it unchanged.
                float.TryParse(get_read_sensors_parameters("cc").Trim(), out value);
                if (value == 0f)
                {
                    checkBox12.Checked = false;
                }
                if (value == 1f)
                {
                    checkBox12.Checked = true;
                }
                float.TryParse(get_read_sensors_parameters("cd").Trim(), out value);
                if (value == 1f)
                {
                    checkBox13.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox13.Checked = false;
                }
                float.TryParse(get_read_sensors_parameters("ce").Trim(), out value);
                if (value == 1f)
                {
                    checkBox29.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox29.Checked = false;
                }
                float.TryParse(get_read_sensors_parameters("cf").Trim(), out value);
                if (value == 1f)
                {
                    checkBox32.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox32.Checked = false;
                }
                float.TryParse(get_read_sensors_parameters("cg").Trim(), out value);
                if (value == 1f)
                {
                    checkBox30.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox30.Checked = false;
                }
                float.TryParse(get_read_sensors_parameters("ch").Trim(), out value);
                if (value == 1f)
                {
                    checkBox33.Checked = true;
                }
                if (value == 0f)
                {
                    checkBox33.Checked = false;
                }
                // Sent in tenths, then divided by 10 and truncated, so 125 shows "12" and 9 shows
                // "0".
                float.TryParse(get_read_sensors_parameters("ci").Trim(), out value);
                value /= 10f;
                comboBox45.Text = ((int) value).ToString();
                float.TryParse(get_read_sensors_parameters("cj").Trim(), out value);
                comboBox44.Text = ((int) value).ToString();
                // These five calls and the success message run only when every lookup and
                // assignment above has finished without an exception.
                this.SET_eeprom_temp_option();
                this.SET_eeprom_modbus_option();
                this.SET_eeprom_sdi12_option();
                this.SET_eeprom_RS422_option();
                this.SET_eeprom_analoge_option();
                this.Print_TXT_Line("Calibration & configuration data has been imported from attached sensor.   ");
                this.alart_calibration_GUI_sync(true);
            }
            catch
            {
                // Any exception in the block above lands here. Controls filled before the failing
                // step keep their new values, and the later ones keep their old values.
                this.Print_TXT_Line("Error - Calibration & configuration data import from attached sensor.  Re-try ");
            }
            Application.DoEvents();
            this.reset_btn_colour(true);
            try
            {
                // Second exchange: sends command 0x24, then reads lines until one equals "end"
                // exactly. If ReadLine throws, for example on a read timeout, the loop also stops
                // and no error is shown.
                recevied_call_data_from_sensor = "";
                Public_Class.one_wire_byte_tx(0x24);
                Public_Class.Timer_delay(200);
                string line = "";
                while ("end" != line)
                {
                    try
                    {
                        line = Public_Class.comm_port.ReadLine();
                    }
                    catch
                    {
                        break;
                    }
                    // Lines are joined with nothing between them, and the "end" line is appended
                    // too. The pair parser later splits this one string on commas.
                    recevied_call_data_from_sensor = recevied_call_data_from_sensor + line;
                    Application.DoEvents();
                }
                // debug_2 keeps the raw table data as collected.
                debug_2 = recevied_call_data_from_sensor;
                Application.DoEvents();
                // Must run after the loop, because it reads the newly collected buffer through
                // get_read_sensors_parameters.
                this.load_compainsation_tables_from_sensor_after_read();
                this.Print_TXT_Line("Compensation data tables have been imported from attached sensor.      ");
                this.read_serial();
                // The title shows the serial number and firmware text currently in textBox7 and
                // textBox31.
                this.Text = "OEM Calibration - Turbidity sensor /SN-" + this.textBox7.Text + "/Firmware-" + this.textBox31.Text;
            }
            catch
            {
                this.Print_TXT_Line("Error - Compensation data tables data import from attached sensor.    Re-try  ");
            }
            // Runs on both paths, before the busy flag is cleared.
            this.alart_calibration_GUI_sync(true);
            data_been_reading_from_sensor = false;
        }

        /// <summary>
        /// Fills the two compensation flags, three step boxes and six grids from the table reply in
        /// recevied_call_data_from_sensor. Each grid row's y value is a ratio parsed from a
        /// "numerator&gt;denominator" record. Temperature grids use fixed x values 0 to 45 in steps
        /// of 5. Linearity grids use x equal to the row index times the step parsed from the
        /// matching box.
        /// </summary>
        private void load_compainsation_tables_from_sensor_after_read()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            // Only the exact text "1" checks the box; "nodata" or any other value clears it.
            if (this.get_read_sensors_parameters("lin_com_e") == "1")
            {
                this.checkBox27.Checked = true;
            }
            else
            {
                this.checkBox27.Checked = false;
            }
            if (this.get_read_sensors_parameters("tem_com_e") == "1")
            {
                this.checkBox28.Checked = true;
            }
            else
            {
                this.checkBox28.Checked = false;
            }
            this.textBox16.Text = this.get_read_sensors_parameters("hi_r_lin_stp");
            this.textBox15.Text = this.get_read_sensors_parameters("mid_r_lin_stp");
            this.textBox14.Text = this.get_read_sensors_parameters("low_r_lin_stp");
            Application.DoEvents();
            int step;
            float ratio = 0f;
            float value = 0f;
            float divider = 0f;
            // Rows are cleared first so that a repeated import replaces the rows instead of adding
            // to them.
            this.dataGridView5.Rows.Clear();
            // Keys t_hi_cou_0 to t_hi_cou_9 give x from 0 to 45, and a record like "250>200" gives
            // a ratio of 1.25. These keys have no "nodata" fallback: a missing key has no '>', so
            // fields[1] throws and the caller reports the table import error.
            for (int i = 0; i < 10; i++)
            {
                string[] fields = this.get_read_sensors_parameters("t_hi_cou_" + i.ToString()).Trim().Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                this.dataGridView5.Rows.Add((i * 5).ToString(), ratio.ToString());
            }
            Application.DoEvents();
            this.dataGridView6.Rows.Clear();
            // If the step text is not an integer, step stays 0 and every x label in that grid
            // becomes 0.
            int.TryParse(this.textBox16.Text.Trim(), out step);
            for (int i = 0; i <= 15; i++)
            {
                string record = this.get_read_sensors_parameters("l_hi_cou_" + i.ToString());
                record = record.Trim();
                // A missing record becomes "1>1>1", which gives a ratio of 1. Only the first two
                // fields are used.
                if (record == "nodata")
                {
                    record = "1>1>1";
                }
                string[] fields = record.Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                // The high linearity grid gets 16 rows, with x equal to i times the step. For
                // example a step of 40 gives 0, 40 … 600.
                this.dataGridView6.Rows.Add((i * step).ToString(), ratio.ToString());
            }
            Application.DoEvents();
            this.dataGridView7.Rows.Clear();
            // Mid temperature grid, with the same 10 rows and the same record rules as the high
            // one.
            for (int i = 0; i < 10; i++)
            {
                string[] fields = this.get_read_sensors_parameters("t_mid_cou_" + i.ToString()).Trim().Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                this.dataGridView7.Rows.Add((i * 5).ToString(), ratio.ToString());
            }
            Application.DoEvents();
            this.dataGridView8.Rows.Clear();
            // Mid linearity x values use the step from textBox15; for example a step of 5 gives 0
            // to 105.
            int.TryParse(this.textBox15.Text.Trim(), out step);
            // The mid grid gets 22 rows.
            for (int i = 0; i <= 21; i++)
            {
                string record = this.get_read_sensors_parameters("l_mid_cou_" + i.ToString());
                record = record.Trim();
                if (record == "nodata")
                {
                    record = "1>1>1";
                }
                string[] fields = record.Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                this.dataGridView8.Rows.Add((i * step).ToString(), ratio.ToString());
            }
            Application.DoEvents();
            this.dataGridView9.Rows.Clear();
            // Low temperature grid, built the same way as the other two.
            for (int i = 0; i < 10; i++)
            {
                string[] fields = this.get_read_sensors_parameters("t_low_cou_" + i.ToString()).Trim().Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                this.dataGridView9.Rows.Add((i * 5).ToString(), ratio.ToString());
            }
            Application.DoEvents();
            this.dataGridView10.Rows.Clear();
            // Low linearity x values use the step from textBox14; for example a step of 2 gives 0
            // to 102.
            int.TryParse(this.textBox14.Text.Trim(), out step);
            // The low grid gets 52 rows. make_comp_table reads only the first comp_table_size
            // rows of each grid.
            for (int i = 0; i <= 51; i++)
            {
                string record = this.get_read_sensors_parameters("l_low_cou_" + i.ToString());
                record = record.Trim();
                if (record == "nodata")
                {
                    record = "1>1>1";
                }
                string[] fields = record.Split('>');
                float.TryParse(fields[0], out value);
                float.TryParse(fields[1], out divider);
                ratio = value / divider;
                this.dataGridView10.Rows.Add((i * step).ToString(), ratio.ToString());
            }
        }

        /// <summary>
        /// Looks up one name in the shared buffer. It splits the buffer on commas and each piece on
        /// '=', then compares trimmed names exactly, so case matters. It returns the trimmed text
        /// after the first '=' of the first matching piece, so with a duplicate key the earlier one
        /// wins. It returns "nodata" when no piece matches or anything throws. For example, in
        /// "a=0, b=9600" the name "b" gives "9600". Every call splits the whole buffer again.
        /// </summary>
        private string get_read_sensors_parameters(string parameter_name)
        {
            try
            {
                string[] pairs = this.recevied_call_data_from_sensor.Trim().Split(',');
                // Keeps the form responsive across the many lookups made during one import.
                Application.DoEvents();
                int index = 0;
                while (index < pairs.Length)
                {
                    string[] name_value = pairs[index].Trim().Split('=');
                    if (name_value[0].Trim() != parameter_name.Trim())
                    {
                        index++;
                        continue;
                    }
                    // For a piece like "k=a=b" this returns "a". A matching piece with no '=' has
                    // no second element, so indexing throws and the catch returns "nodata".
                    return name_value[1].Trim();
                }
                return "nodata";
            }
            catch
            {
                return "nodata";
            }
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel6_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.panel6.SendToBack();
        }

        /// <summary>
        /// true enables and false disables tabControl1 and panels 1, 4 and 5. multi_point_fix and
        /// button49_Click call it with false before their serial work and with true after, so the
        /// user cannot start another action in between.
        /// </summary>
        private void enable_or_disable_gui_for_buzzy(bool enable_or_disable)
        {
            if (enable_or_disable)
            {
                this.tabControl1.Enabled = true;
                this.panel1.Enabled = true;
                this.panel4.Enabled = true;
                this.panel5.Enabled = true;
            }
            if (!enable_or_disable)
            {
                this.tabControl1.Enabled = false;
                this.panel1.Enabled = false;
                this.panel4.Enabled = false;
                this.panel5.Enabled = false;
            }
        }

        private void checkBox25_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the raw configuration reply that get_data_from_sensor stored in debug_1.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            this.textBox19.Text = debug_1;
        }

        /// <summary>
        /// Switches the two input labels between a change-password layout and a
        /// serial-number-plus-password layout.
        /// </summary>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox8.Checked)
            {
                this.label92.Text = "Existing password";
                this.label111.Text = "New password";
            }
            else
            {
                this.label92.Text = "Serial Number (7 digits)";
                this.label111.Text = "Password";
            }
        }

        /// <summary>
        /// Marks button4 pink when the choice in comboBox32 changes; the import fills this same
        /// combo from key "bk".
        /// </summary>
        private void comboBox32_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button4.BackColor = Color.LightPink;
        }

        /// <summary>
        /// Marks button36 pink when comboBox22 changes; the import fills this combo from key "bh".
        /// </summary>
        private void comboBox22_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.button36.BackColor = Color.LightPink;
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox9.Checked)
            {
                this.groupBox43.Visible = true;
            }
            else
            {
                this.groupBox43.Visible = false;
            }
        }

        private void label81_Click(object sender, EventArgs e)
        {
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox10.Checked)
            {
                this.groupBox47.Visible = true;
            }
            else
            {
                this.groupBox47.Visible = false;
            }
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox11.Checked)
            {
                this.groupBox50.Visible = true;
            }
            else
            {
                this.groupBox50.Visible = false;
            }
        }

        /// <summary>
        /// Each of these six handlers copies label131's text into one box that the import fills
        /// from keys "l", "k", "s", "r", "z" and "y".
        /// </summary>
        private void label130_Click(object sender, EventArgs e)
        {
            this.textBox71.Text = this.label131.Text;
        }

        private void label129_Click(object sender, EventArgs e)
        {
            this.textBox69.Text = this.label131.Text;
        }

        private void label125_Click(object sender, EventArgs e)
        {
            this.textBox65.Text = this.label131.Text;
        }

        private void label124_Click(object sender, EventArgs e)
        {
            this.textBox63.Text = this.label131.Text;
        }

        private void label87_Click(object sender, EventArgs e)
        {
            this.textBox54.Text = this.label131.Text;
        }

        private void label88_Click(object sender, EventArgs e)
        {
            this.textBox56.Text = this.label131.Text;
        }

        /// <summary>
        /// Saves listBox1's entries and their count into the store for current_fix_running_range.
        /// multi_point_fix later restores them when that range is opened again after another one. A
        /// range name other than "high", "mid" or "low" saves nothing. Each stored array must have
        /// room for every list item.
        /// </summary>
        private void load_list()
        {
            int i;
            if (this.current_fix_running_range == "high")
            {
                this.listbox_list_high_count = this.listBox1.Items.Count;
                i = 0;
                while (i < this.listBox1.Items.Count)
                {
                    this.listbox_list_high[i] = this.listBox1.Items[i].ToString();
                    i++;
                }
            }
            if (this.current_fix_running_range == "mid")
            {
                this.listbox_list_mid_count = this.listBox1.Items.Count;
                i = 0;
                while (i < this.listBox1.Items.Count)
                {
                    this.listbox_list_mid[i] = this.listBox1.Items[i].ToString();
                    i++;
                }
            }
            if (this.current_fix_running_range == "low")
            {
                this.listbox_list_low_count = this.listBox1.Items.Count;
                i = 0;
                while (i < this.listBox1.Items.Count)
                {
                    this.listbox_list_low[i] = this.listBox1.Items[i].ToString();
                    i++;
                }
            }
        }

        /// <summary>
        /// Opens the fix window for one range. The point list is reloaded from that range's store
        /// only when the range differs from prvious_range; reopening the same range keeps the list
        /// as it is. The method also sets the default fix point, calls
        /// disable_enable_compainsations with both flags false, and records the range, its maximum
        /// and comp_table_size for make_comp_table.
        /// </summary>
        private void multi_point_fix(string range, int max_calpoint)
        {
            int i;
            if (range != this.prvious_range)
            {
                this.listBox1.Items.Clear();
                if (range == "low")
                {
                    i = 0;
                    while (i < this.listbox_list_low_count)
                    {
                        this.listBox1.Items.Add(this.listbox_list_low[i]);
                        i++;
                    }
                }
                if (range == "mid")
                {
                    i = 0;
                    while (i < this.listbox_list_mid_count)
                    {
                        this.listBox1.Items.Add(this.listbox_list_mid[i]);
                        i++;
                    }
                }
                if (range == "high")
                {
                    i = 0;
                    while (i < this.listbox_list_high_count)
                    {
                        this.listBox1.Items.Add(this.listbox_list_high[i]);
                        i++;
                    }
                }
            }
            // Default solution value offered in comboBox43 for a new point.
            if (range == "low")
            {
                this.comboBox43.Text = "5";
            }
            if (range == "mid")
            {
                this.comboBox43.Text = "100";
            }
            if (range == "high")
            {
                this.comboBox43.Text = "600";
            }
            // The GUI is disabled only around the serial call. On failure the error is logged and
            // on_comm_error_disconnect_calibration runs, but the window still opens below.
            this.enable_or_disable_gui_for_buzzy(false);
            try
            {
                this.disable_enable_compainsations(false, false);
            }
            catch
            {
                this.Print_TXT_Line("Error - Check USB");
                this.on_comm_error_disconnect_calibration();
            }
            this.enable_or_disable_gui_for_buzzy(true);
            this.current_fix_running_range = range;
            this.max_fix_callpoint = max_calpoint;
            // comp_table_size is the number of grid rows make_comp_table rewrites: 15, 20 or 50.
            // Each fits within the 16, 22 and 52 rows that the import gives the grid that range
            // uses.
            if (this.current_fix_running_range == "low")
            {
                this.comp_table_size = 15;
            }
            if (this.current_fix_running_range == "mid")
            {
                this.comp_table_size = 20;
            }
            if (this.current_fix_running_range == "high")
            {
                this.comp_table_size = 50;
            }
            this.groupBox51.Visible = true;
            this.groupBox51.BringToFront();
            this.label117.Text = "Current Fix range = " + this.current_fix_running_range;
            this.label134.Text = max_calpoint.ToString();
            this.label116.Text = "Maximum fix points = " + this.comp_table_size.ToString();
            this.prvious_range = range;
        }

        /// <summary>
        /// Turns the fix points in listBox1 into a multiplier curve and writes it into column 1 of
        /// the current range's grid. Each point "S&gt;M" gives a multiplier of S/M at measured
        /// value M. Neighbouring points are joined by straight lines in the (measured, multiplier)
        /// plane, starting from (0, 1). Range "high" writes dataGridView10, "mid" writes
        /// dataGridView8 and "low" writes dataGridView6, each for the first comp_table_size rows.
        /// </summary>
        private void make_comp_table()
        {
            // The top point is raised to at least 16 and added as "max>max", so the curve ends at
            // multiplier 1. This replaces any existing entry with the same solution text, and the
            // list is re-sorted.
            if (this.max_fix_callpoint < 16)
            {
                this.max_fix_callpoint = 16;
            }
            this.addt0fixlist(this.max_fix_callpoint.ToString(), this.max_fix_callpoint.ToString());
            // Arrays hold one more slot than the list. Slot 0 is the fixed origin with multiplier
            // 1 and intercept 0.
            double[] solution = new double[this.listBox1.Items.Count + 1];
            solution[solution.Length - 1] = this.max_fix_callpoint;
            double[] measured = new double[this.listBox1.Items.Count + 1];
            measured[measured.Length - 1] = this.max_fix_callpoint;
            double[] multiplier = new double[this.listBox1.Items.Count + 1];
            double[] gradient = new double[this.listBox1.Items.Count + 1];
            double[] intercept = new double[this.listBox1.Items.Count + 1];
            if (this.current_fix_running_range == "high")
            {
                this.comboBox25.Text = this.max_fix_callpoint.ToString();
                this.setup_linear_table_lo_range();
                int.Parse(this.textBox14.Text.Trim());
            }
            if (this.current_fix_running_range == "mid")
            {
                this.comboBox24.Text = this.max_fix_callpoint.ToString();
                this.setup_linear_table_mid_range();
                int.Parse(this.textBox15.Text.Trim());
            }
            if (this.current_fix_running_range == "low")
            {
                this.comboBox10.Text = this.max_fix_callpoint.ToString();
                this.setup_linear_table_hi_range();
                int.Parse(this.textBox16.Text.Trim());
            }
            solution[0] = 0.0;
            measured[0] = 0.0;
            multiplier[0] = 1.0;
            intercept[0] = 0.0;
            // Gradient and intercept in slot i describe the line through the previous point and
            // this one. Example: from the origin (0, 1), "50>40" gives multiplier 1.25, gradient
            // (1.25-1)/40 = 0.00625 and intercept 1.25-40*0.00625 = 1.0. Next, "100>90" gives
            // multiplier 1.1111, gradient -0.002778 and intercept 1.3611. The list is sorted by
            // solution, and the segment search below relies on measured values rising in that same
            // order.
            for (int i = 1; i < (this.listBox1.Items.Count + 1); i++)
            {
                string[] fields = this.listBox1.Items[i - 1].ToString().Trim().Split('>');
                solution[i] = double.Parse(fields[0].Trim());
                measured[i] = double.Parse(fields[1].Trim());
                multiplier[i] = double.Parse(fields[0].Trim()) / double.Parse(fields[1].Trim());
                gradient[i] = (multiplier[i] - multiplier[i - 1]) / (measured[i] - measured[i - 1]);
                intercept[i] = multiplier[i] - (measured[i] * gradient[i]);
            }
            string fix_points_log = "";
            for (int j = 0; j < solution.Length; j++)
            {
                fix_points_log = fix_points_log + Environment.NewLine + "--(" + measured[j] + ")--" + j.ToString() + "=fixed_solution_value(" + solution[j].ToString() + ")--fix_multipler(" + multiplier[j].ToString() + ")--fix_gradient(" + gradient[j].ToString() + ")--fix_C(" + intercept[j].ToString() + ")";
            }
            string table_log = "";
            // For each grid row, the x value in column 0 is matched to the first point whose
            // measured value is above x. That point's segment then gives y = m*x + c, rounded to
            // three places. With the example above, x=60 picks the point at 90: -0.002778*60 +
            // 1.3611 = 1.194. An x at or above every measured value finds no point, so m and c
            // stay 0 and y is 0.
            for (int k = 0; k < this.comp_table_size; k++)
            {
                double x = 0.0;
                if (this.current_fix_running_range == "high")
                {
                    x = double.Parse(this.dataGridView10.Rows[k].Cells[0].Value.ToString().Trim());
                }
                if (this.current_fix_running_range == "mid")
                {
                    x = double.Parse(this.dataGridView8.Rows[k].Cells[0].Value.ToString().Trim());
                }
                if (this.current_fix_running_range == "low")
                {
                    x = double.Parse(this.dataGridView6.Rows[k].Cells[0].Value.ToString().Trim());
                }
                double m = 0.0;
                double c = 0.0;
                for (int p = 1; p < measured.Length; p++)
                {
                    if (measured[p] > x)
                    {
                        m = gradient[p];
                        c = intercept[p];
                        break;
                    }
                }
                double z = 0.0;
                z = (m * x) + c;
                z = Math.Round(z, 3);
                if (this.current_fix_running_range == "high")
                {
                    this.dataGridView10.Rows[k].Cells[1].Value = z;
                }
                if (this.current_fix_running_range == "mid")
                {
                    this.dataGridView8.Rows[k].Cells[1].Value = z;
                }
                if (this.current_fix_running_range == "low")
                {
                    this.dataGridView6.Rows[k].Cells[1].Value = z;
                }
                table_log = table_log + Environment.NewLine + "--cou" + k + "-x" + Math.Round(x, 3) + "-m" + Math.Round(m, 6) + "-c" + Math.Round(c, 3) + "-y" + z;
            }
        }

        /// <summary>
        /// Calls disable_enable_compainsations with the two compensation check boxes that the
        /// import set, then hides the fix window.
        /// </summary>
        private void cancel_linear_fix_window()
        {
            this.disable_enable_compainsations(this.checkBox27.Checked, this.checkBox28.Checked);
            this.groupBox51.Visible = false;
            this.groupBox51.SendToBack();
        }

        /// <summary>
        /// load_list runs first, so the current point list is stored for its range before the
        /// window closes. The GUI stays disabled during the serial call.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            this.load_list();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            this.Print_TXT_Line("Restoring all compensations to previous state.");
            this.enable_or_disable_gui_for_buzzy(false);
            try
            {
                this.cancel_linear_fix_window();
            }
            catch
            {
                this.Print_TXT_Line("Error - Check USB");
                this.on_comm_error_disconnect_calibration();
            }
            this.enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Starts a "high" fix, taking the range maximum from textBox66, which the import fills
        /// from key "m". The value is truncated, so 600.75 gives 600.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            this.alart_calibration_GUI_sync(true);
            // The box may hold the sensor's rounded decimal; a blank or bad text gives 0.
            double max_calpoint;
            double.TryParse(this.textBox66.Text.Trim(), out max_calpoint);
            this.multi_point_fix("high", (int)max_calpoint);
        }

        /// <summary>
        /// Same as above for "mid", with the maximum taken from textBox8 (key "t").
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            this.alart_calibration_GUI_sync(true);
            double max_calpoint;
            double.TryParse(this.textBox8.Text.Trim(), out max_calpoint);
            this.multi_point_fix("mid", (int)max_calpoint);
        }

        /// <summary>
        /// Same as above for "low", with the maximum taken from textBox4 (key "aa").
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            this.alart_calibration_GUI_sync(true);
            double max_calpoint;
            double.TryParse(this.textBox4.Text.Trim(), out max_calpoint);
            this.multi_point_fix("low", (int)max_calpoint);
        }

        /// <summary>
        /// The solution value always comes from comboBox43. The measured value comes from textBox21
        /// when that box is shown, and from label91 otherwise.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            if (this.textBox21.Visible)
            {
                this.addt0fixlist(this.comboBox43.Text, this.textBox21.Text);
            }
            else
            {
                this.addt0fixlist(this.comboBox43.Text, this.label91.Text);
            }
        }

        /// <summary>
        /// Adds or replaces one "solution&gt;measured" entry, then re-sorts the list. The measured
        /// text must parse as a nonzero number, and the solution text as an integer no larger than
        /// max_fix_callpoint. A parse failure shows "error..." and changes nothing. An entry whose
        /// solution text matches an existing one replaces it in place. The match compares trimmed
        /// text, so "50" and "050" count as different.
        /// </summary>
        private void addt0fixlist(string solution_value, string measured)
        {
            int i;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            try
            {
                if (double.Parse(measured.Trim()) == 0.0)
                {
                    MessageBox.Show("Zero NTU is not a valid input");
                }
                else if (this.max_fix_callpoint >= int.Parse(solution_value.Trim()))
                {
                    bool replaced = false;
                    i = 0;
                    while (i < this.listBox1.Items.Count)
                    {
                        if (this.listBox1.Items[i].ToString().Trim().Split('>')[0] == solution_value.Trim())
                        {
                            this.listBox1.Items.RemoveAt(i);
                            this.listBox1.Items.Insert(i, solution_value + ">" + measured);
                            replaced = true;
                            break;
                        }
                        i++;
                    }
                    if (!replaced)
                    {
                        this.listBox1.Items.Add(solution_value + ">" + measured);
                    }
                    this.listBox1.ClearSelected();
                }
                else
                {
                    MessageBox.Show("Selected fix point is higher than the range maximum");
                }
                // Runs even when the point was rejected, so the list is re-sorted on every call
                // that parses.
                this.fix_list_re_arrange();
            }
            catch
            {
                MessageBox.Show("error...");
            }
        }

        /// <summary>
        /// Sorts listBox1 ascending by the integer solution before the '&gt;'. It repeatedly picks
        /// the entry with the largest solution, stores it in sorted and overwrites it with
        /// "0&gt;0". Then it adds sorted back in reverse order, leaving off its last slot. Example:
        /// "100&gt;90" and "50&gt;40" give sorted = "100&gt;90", "50&gt;40", "0&gt;0", and the list
        /// becomes "50&gt;40", "100&gt;90".
        /// </summary>
        private void fix_list_re_arrange()
        {
            // One extra null slot is added at the end. The inner loop stops before it, and the
            // extra outer pass fills the last slot of sorted, which is never added back.
            string[] entries = new string[this.listBox1.Items.Count + 1];
            for (int i = 0; i <= (this.listBox1.Items.Count - 1); i++)
            {
                entries[i] = this.listBox1.Items[i].ToString().Trim();
            }
            this.listBox1.Items.Clear();
            int largest = 0;
            int index = 0;
            string[] sorted = new string[entries.Length];
            for (int j = 0; j < entries.Length; j++)
            {
                largest = 0;
                for (int k = 0; k < (entries.Length - 1); k++)
                {
                    string[] fields = entries[k].Trim().Split('>');
                    // Only solutions above 0 can become the largest, and among equal solutions the
                    // earliest entry is picked first.
                    if (largest < int.Parse(fields[0].Trim()))
                    {
                        largest = int.Parse(fields[0].Trim());
                        index = k;
                    }
                }
                sorted[j] = entries[index];
                entries[index] = "0>0";
            }
            for (int k = 2; k < (sorted.Length + 1); k++)
            {
                this.listBox1.Items.Add(sorted[sorted.Length - k]);
            }
        }

        /// <summary>
        /// Copies the selected point's solution into comboBox43, so the point can be entered again
        /// with a new measured value and replace the old one. When the selection is cleared,
        /// SelectedIndex is -1, the indexing throws, and the empty catch ignores it.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string[] fields = this.listBox1.Items[this.listBox1.SelectedIndex].ToString().Split('>');
                this.comboBox43.Text = fields[0];
            }
            catch
            {
            }
        }
    }
}
