/*
 * Loads a saved sensor setup from a key=value .cfg file into the form's controls, and sends parts
 * of that form state to the sensor over the shared serial port in Public_Class.
 * Load_cal_data_from_file fills each box, check box and table by calling Get_Properties_from_cfg
 * once per key, and that helper reads the file again from the top on every call. Set_output_type,
 * Set_Motor_controll and Set_Wiper_mode each send a command byte, wait 50 ms, and go on only if
 * the next byte read back equals DEV_ACKs.ACK_st. The parameter bytes then follow in a fixed
 * order, with 16-bit values sent high byte first. add_to_running_graph keeps a 100-slot history
 * per trace in the graph_data arrays and rebuilds all seven traces on chart1 on each call.
 */
namespace Nephlometer_OEM
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class OEM_Calibration : Form
    {
        /// <summary>
        /// Fills the form from a .cfg file: the stored default path when load_defaults is true,
        /// otherwise a file the user picks, after an info box about it. Numeric fields go through
        /// int.TryParse, so a missing or non-integer value shows as 0. Text fields take the raw
        /// value, so a missing key empties them. Flag keys count as set only when the value is
        /// exactly "True", which is case-sensitive, so "true" or a missing key clears the control.
        /// Exceptions from opening or reading the file reach the caller.
        /// </summary>
        public void Load_cal_data_from_file(bool load_defaults)
        {
            // The culture stays set on the calling thread after this method returns, so it also
            // governs later number parsing and formatting on that thread, not just this load.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");

            string inputfilename = "";
            if (load_defaults == true)
            {
                // If this yields an empty string, the first Get_Properties_from_cfg call below
                // throws, because StreamReader rejects an empty path.
                inputfilename = loadsettings("Device_default_calfile");
            }
            else
            {
                openFileDialog1.FileName = "";
                openFileDialog1.Filter = "QuariZo NEPOEM Calibrated Data File | *.cfg";
                openFileDialog1.FileName = "";
                // Cancelling returns before Populate_Data_grid_Defaults or any control is touched,
                // so the form keeps its current values.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    inputfilename = openFileDialog1.FileName.ToString();
                }
                else{
                    inputfilename = "";
                    return;
                }
            }
            Populate_Data_grid_Defaults();

            int temp;
            // The summary is built and shown only for a user-picked file. Loading defaults skips
            // both the log line and the modal box, so that path asks nothing of the user. Each of
            // the four lookups is a separate full read of the file.
            if (load_defaults ==false)
            {
                string data_to_print = "";
                data_to_print = "-----------------Import file info----------------------------";
                data_to_print = data_to_print + Environment.NewLine + "Calibration file export or calibration date = " + Get_Properties_from_cfg(inputfilename, "CFG_export_date");
                data_to_print = data_to_print + Environment.NewLine + "Export sensor's serial number = " + Get_Properties_from_cfg(inputfilename, "Serial_Number");
                data_to_print = data_to_print + Environment.NewLine + "Export sensor's firmware ver = " + Get_Properties_from_cfg(inputfilename, "Sensor_firmware_version");
                data_to_print = data_to_print + Environment.NewLine + "Export sensor's PC software ver = " + Get_Properties_from_cfg(inputfilename, "PC_software_version");
                data_to_print = data_to_print + Environment.NewLine + "-------------------------------------------------------------";

                Print_TXT_Line(data_to_print);
                // MessageBox.Show blocks until the box is closed, so none of the fields below are
                // loaded before the user dismisses it.
                MessageBox.Show(data_to_print   );
            }

            // temp is shared by every numeric field below. Each TryParse overwrites it, setting it
            // to 0 on failure, so no value carries over from one field to the next.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "sensor_ID"),out temp);
            textBox6.Text = temp.ToString();
            // The four gain keys are read and applied one after another, each deciding only its
            // own button.
            if (Get_Properties_from_cfg(inputfilename, "Highgain") == "True")
            {
                this.radioButton4.Checked = true;
            }
            else{        
                this.radioButton4.Checked = false; 
            }

            if (Get_Properties_from_cfg(inputfilename, "Mediumgain") == "True")
            {
                this.radioButton5.Checked = true;
            }
            else
            {
                this.radioButton5.Checked = false;
            }

            if (Get_Properties_from_cfg(inputfilename, "Lowgain") == "True")
            {
                this.radioButton6.Checked = true;
            }
            else
            {
                this.radioButton6.Checked = false;
            }

            if (Get_Properties_from_cfg(inputfilename, "Autogain") == "True")
            {
                this.radioButton7.Checked = true;
            }
            else
            {
                this.radioButton7.Checked = false;
            }

            // Setting Text on a combo box takes the string as it is, even when it is not one of
            // the list items.
            this.comboBox34.Text = Get_Properties_from_cfg(inputfilename, "Autorange-Low_low");
            this.comboBox35.Text = Get_Properties_from_cfg(inputfilename, "Autorange-Low_high");
            this.comboBox37.Text = Get_Properties_from_cfg(inputfilename, "Autorange-mid_low");
            this.comboBox36.Text = Get_Properties_from_cfg(inputfilename, "Autorange-mid_high");
            this.comboBox39.Text = Get_Properties_from_cfg(inputfilename, "Autorange-high_low");
            this.comboBox38.Text = Get_Properties_from_cfg(inputfilename, "Autorange-high_high");

            this.textBox56.Text = Get_Properties_from_cfg(inputfilename, "Highgain_0NTU");
            this.textBox54.Text = Get_Properties_from_cfg(inputfilename, "Highgain_TOP_RAW");
            this.textBox4.Text = Get_Properties_from_cfg(inputfilename, "Highgain_SPN");
            this.textBox55.Text = Get_Properties_from_cfg(inputfilename, "Highgain_OFFSET");
            this.textBox53.Text = Get_Properties_from_cfg(inputfilename, "Highgain_Multiplier");

            this.textBox63.Text = Get_Properties_from_cfg(inputfilename, "Mediumgain_0NTU");
            this.textBox65.Text = Get_Properties_from_cfg(inputfilename, "Mediumgain_TOP_RAW");
            this.textBox8.Text = Get_Properties_from_cfg(inputfilename, "Mediumgain_SPN");
            this.textBox64.Text = Get_Properties_from_cfg(inputfilename, "Mediumgain_OFFSET");
            this.textBox62.Text = Get_Properties_from_cfg(inputfilename, "Mediumgain_Multiplier");

            this.textBox69.Text = Get_Properties_from_cfg(inputfilename, "Lowgain_0NTU");
            this.textBox71.Text = Get_Properties_from_cfg(inputfilename, "Lowgain_TOP_RAW");
            this.textBox66.Text = Get_Properties_from_cfg(inputfilename, "Lowgain_SPN");
            this.textBox70.Text = Get_Properties_from_cfg(inputfilename, "Lowgain_OFFSET");
            this.textBox68.Text = Get_Properties_from_cfg(inputfilename, "Lowgain_Multiplier");

            // For example, "RAW_AVG_Length = 16" shows "16", while "16.5" or a missing key shows
            // "0".
            int.TryParse(Get_Properties_from_cfg(inputfilename, "RAW_AVG_Length"), out temp);
            this.comboBox4.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Calculate_NTU_Every_number_of_Samples"), out temp);
            this.comboBox5.Text = temp.ToString();


            if (Get_Properties_from_cfg(inputfilename, "Slew_Rate_On-OFF") == "True")
            {
                this.checkBox18.Checked = true;
            }
            else
            {
                this.checkBox18.Checked = false;
            }

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate"), out temp);
            this.comboBox15.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate_mid"), out temp);
            this.comboBox16.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate_low"), out temp);
            this.comboBox17.Text = temp.ToString();

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate_high_trg"), out temp);
            this.comboBox18.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate_mid_trg"), out temp);
            this.comboBox19.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Slew_Rate_low_trg"), out temp);
            this.comboBox20.Text = temp.ToString();

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Output_Update_After_Number_Of_Readings"), out temp);
            this.comboBox11.Text = temp.ToString();


            // The four output-mode flags load independently, so a file can switch on more than
            // one. Set_output_type later sends only one mode, checking Freeflow, then Polled, then
            // SDI-12.
            if (Get_Properties_from_cfg(inputfilename, "Freeflow Digital") == "True")
            {
                this.checkBox19.Checked = true;
            }
            else
            {
                this.checkBox19.Checked = false;
            }
            if (Get_Properties_from_cfg(inputfilename, "Analogue_Out_V") == "True")
            {
                this.checkBox20.Checked = true;
            }
            else
            {
                this.checkBox20.Checked = false;
            }
            if (Get_Properties_from_cfg(inputfilename, "Polled_Digital") == "True")
            {
                this.checkBox21.Checked = true;
            }
            else
            {
                this.checkBox21.Checked = false;
            }
            if (Get_Properties_from_cfg(inputfilename, "sdi_12") == "True")
            {
                this.checkBox5.Checked = true;
            }
            else
            {
                this.checkBox5.Checked = false;
            }


            // These communication and wiping settings are copied as raw text. Set_output_type and
            // Set_Wiper_mode later compare some of them with exact strings such as "RS422" or
            // "OFF".
            this.comboBox14.Text = Get_Properties_from_cfg(inputfilename, "Freeflow_polledmode_comtype");
            this.comboBox26.Text = Get_Properties_from_cfg(inputfilename, "Freeflow_data_interval");
            this.comboBox22.Text = Get_Properties_from_cfg(inputfilename, "Freeflow_data_Communication_settings");
            this.comboBox23.Text = Get_Properties_from_cfg(inputfilename, "Freeflow_data_Output_Sentence");
            this.comboBox47.Text = Get_Properties_from_cfg(inputfilename, "Auto_Wiping_Options");
            this.comboBox30.Text = Get_Properties_from_cfg(inputfilename, "polled_data_acquisition_period");
            this.comboBox32.Text = Get_Properties_from_cfg(inputfilename, "polled_data_Communication_settings");
            this.comboBox33.Text = Get_Properties_from_cfg(inputfilename, "polled_data_Read_Output_Sentence");
            // The SDI-12 address and period are parsed as integers, so a non-numeric address in
            // the file shows as 0.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "sdi12_Address"), out temp);
            this.comboBox40.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "sdi12_acquisition_period"), out temp);
            this.comboBox41.Text = temp.ToString();

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Vout_set_ntu_range"), out temp);
            this.comboBox12.Text = temp.ToString();

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Vout_bottom_value"), out temp);
            this.textBox5.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Vout_top_value"), out temp);
            this.textBox2.Text = temp.ToString();
         
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Vout_NTU_ROW_DATA_Multiplier"), out temp);
            this.textBox11.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Vout_NTU_ROW_DATA_Divider"), out temp);
            this.textBox12.Text = temp.ToString();


            // Offsets are parsed as integers while gains are copied as text. A fractional offset
            // such as 1.5 therefore fails TryParse and shows 0, whereas a gain of 1.5 is kept as
            // written.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Temperature_OFFSET"), out temp);
            this.textBox37.Text = temp.ToString();
            this.textBox35.Text = Get_Properties_from_cfg(inputfilename, "Input_Temperature_Gain");
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Out_Temperature_OFFSET"), out temp);
            this.textBox41.Text = temp.ToString();
            this.textBox39.Text = Get_Properties_from_cfg(inputfilename, "Out_Temperature_Gain");
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Analog_(-)_Voltage_OFFSET"), out temp);
            this.textBox45.Text = temp.ToString();
            this.textBox43.Text = Get_Properties_from_cfg(inputfilename, "Analog_(-)_Voltage_Gain");
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Analog_(+)_Voltage_OFFSET"), out temp);
            this.textBox49.Text = temp.ToString();
            this.textBox47.Text = Get_Properties_from_cfg(inputfilename, "Analog_(+)_Voltage_Gain");

            if (Get_Properties_from_cfg(inputfilename, "auto_analoge_power_reset_enable") == "True")
            {
                this.checkBox7.Checked = true;
            }
            else
            {
                this.checkBox7.Checked = false;
            }

            this.comboBox42.Text = Get_Properties_from_cfg(inputfilename, "auto_analoge_power_reset_time_period");

            if (Get_Properties_from_cfg(inputfilename, "0ntu_tracking") == "True")
            {
                this.checkBox12.Checked = true;
            }
            else
            {
                this.checkBox12.Checked = false;
            }

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Sensors_update_rate"), out temp);
            this.comboBox3.Text = temp.ToString();

            if (Get_Properties_from_cfg(inputfilename, "Enable_Linearity_Compensation") == "True")
            {
                this.checkBox27.Checked = true;
            }
            else
            {
                this.checkBox27.Checked =false;
            }

            if (Get_Properties_from_cfg(inputfilename, "Enable_Temperature_Compensation") == "True")
            {
                this.checkBox28.Checked = true;
            }
            else
            {
                this.checkBox28.Checked = false;
            }

            // Unlike the other text fields, the linearization values are trimmed here as well.
            this.comboBox10.Text = Get_Properties_from_cfg(inputfilename, "Linearization_LOW").Trim();
            this.textBox16.Text = Get_Properties_from_cfg(inputfilename, "Linearization_LOW_Step").Trim();
            this.comboBox24.Text = Get_Properties_from_cfg(inputfilename, "Linearization_MID").Trim();
            this.textBox15.Text = Get_Properties_from_cfg(inputfilename, "Linearization_MID_Step").Trim();
            this.comboBox25.Text = Get_Properties_from_cfg(inputfilename, "Linearization_HI").Trim();
            this.textBox14.Text = Get_Properties_from_cfg(inputfilename, "Linearization_HI_Step").Trim();

            // Wiping_mode must match one of the names Set_Wiper_mode checks for, or no mode byte
            // is sent later.
            this.comboBox13.Text = Get_Properties_from_cfg(inputfilename, "Wiping_mode");
            if (Get_Properties_from_cfg(inputfilename, "Wipe_On_PowerUp") == "True")
            {
                this.checkBox31.Checked = true;
            }
            else
            {
                this.checkBox31.Checked = false;
            }
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Wipe_OnPowerUp_Vout"), out temp);
            this.textBox17.Text = temp.ToString();
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Wipe_Timeout"), out temp);
            this.comboBox29.Text = temp.ToString();

            // Each table is stored as a _Table_length count followed by keys _row_0 to _row_(n-1),
            // each holding two comma-separated fields. The grid is cleared first so rows from an
            // earlier load do not stay.
            dataGridView5.Rows.Clear();

            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_HI_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                // Every row key up to the count must exist and contain a comma. A missing key
                // returns "", which splits into one field, so read_data[1] then throws. Fields
                // after the second are ignored. For example, "25, 1.02" adds the row ("25",
                // "1.02").
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_HI_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView5.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }


            // The HI_RANGE fixed values go into listbox_list_low. Its count is stored first, then
            // the values fill indices 0 to count-1, and slots past the count are left as they
            // were.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_number_of_points"), out temp);
            listbox_list_low_count = temp;
            for (int x = 0; x < temp; x++)
            {
                string fix_value = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_" + x.ToString());
                fix_value= fix_value.Trim();
                listbox_list_low[x] = fix_value;
            }


            dataGridView6.Rows.Clear();

            // Same row format and rule as the temperature table above. A missing or zero length
            // leaves dataGridView6 empty.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_HI_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_HI_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView6.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }



            dataGridView7.Rows.Clear();

            // MID_RANGE temperature rows go into dataGridView7 in the same two-field form.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_MID_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_MID_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView7.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }


            // The MID_RANGE fixed values and their count go into listbox_list_mid, in the same way
            // as the HI_RANGE values.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_MID_RANGE_Table_fix_values_number_of_points"), out temp);
            listbox_list_mid_count = temp;
            for (int x = 0; x < temp; x++)
            {
                string fix_value = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_MID_RANGE_Table_fix_values_" + x.ToString());
                fix_value=fix_value.Trim();
                listbox_list_mid[x] = fix_value; 
            }


            dataGridView8.Rows.Clear();

            // MID_RANGE linearization rows fill dataGridView8.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_MID_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_MID_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView8.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }



            dataGridView9.Rows.Clear();

            // LOW_RANGE temperature rows fill dataGridView9.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_LOW_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Temp_Comp_LOW_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView9.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }


            // The LOW_RANGE fixed values are stored in listbox_list_high, with their count in
            // listbox_list_high_count.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_number_of_points"), out temp);
            listbox_list_high_count = temp;
            for (int x = 0; x < temp; x++)
            {
                string fix_value = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_" + x.ToString());
                fix_value= fix_value.Trim();
                listbox_list_high[x] = fix_value; 
            }


            dataGridView10.Rows.Clear();

            // LOW_RANGE linearization rows fill dataGridView10. This is the last table read before
            // the completion line is logged.
            int.TryParse(Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_LOW_RANGE_Table_length"), out temp);

            for (int x = 0; x < temp; x++)
            {
                string[] read_data = Get_Properties_from_cfg(inputfilename, "Input_Stage_Linearization_Comp_LOW_RANGE_row_" + x.ToString()).Trim().Split(',');
                dataGridView10.Rows.Add(read_data[0].Trim(), read_data[1].Trim());
            }

            Print_TXT_Line("Finish Loading data from QuariZo NEPOEM Calibrated Data File " + inputfilename);

 

        }

        /// <summary>
        /// Returns the trimmed text after the first '=' on the first line whose trimmed key matches
        /// propertie_name, or "" when no line matches. The file is opened and read from the top on
        /// each call, so a later duplicate key is never seen, and text after a second '=' is
        /// dropped, e.g. "a = b = c" gives "b". For example, "  Slew_Rate = 12 " gives "12" for the
        /// name "Slew_Rate".
        /// </summary>
        public string Get_Properties_from_cfg(string file_name, string propertie_name)
        {
            StreamReader MyFile;
            string MyString;
            string[] chop_data;


            MyFile = new StreamReader(file_name);
            while ((MyString = MyFile.ReadLine()) != null)
            {
                // A line with no '=' splits into one element holding the whole line, which is then
                // compared as if it were a key.
                chop_data = MyString.Split('=');
                if (chop_data[0].Trim() == propertie_name.Trim())
                {
                    MyFile.Close();
                    return chop_data[1].Trim();
                }
            }
            // Reaching the end without a match closes the file before returning "", so every
            // caller gets an empty string for an absent key.
            MyFile.Close();
            return "";

        }

        /// <summary>
        /// Sends command 99, then after ACK: update count high byte, update count low byte,
        /// analogue flag (1 or 0), digital mode byte, and interface byte. Without ACK nothing more
        /// is sent and nothing is logged. ReadByte blocks until a byte arrives, or throws
        /// TimeoutException once the port's ReadTimeout passes.
        /// </summary>
        public void Set_output_type()
        {
            Public_Class.one_wire_byte_tx(99);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                int temp1;
                // Non-numeric text sends 0. The count is split high byte first: 300 (0x012C) goes
                // out as 1 then 44. Only the low 16 bits reach the sensor.
                int.TryParse(this.comboBox11.Text.Trim(), out temp1);
                Public_Class.one_wire_byte_tx((byte)(temp1 >> 8));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(temp1));
                Public_Class.Timer_delay(50);
                if (checkBox20.Checked == true)
                {
                    temp1 = 1;
                }
                else { temp1 = 0; }
                Public_Class.one_wire_byte_tx((byte)(temp1));
                Public_Class.Timer_delay(50);
                // Exactly one mode byte is sent. When several boxes are checked the first in this
                // chain wins (Freeflow 1, Polled 2, SDI-12 4), and none checked sends 0.
                if (checkBox19.Checked == true)
                {
                    temp1 = 1;
                    Public_Class.one_wire_byte_tx((byte)(temp1));
                    Public_Class.Timer_delay(50);
                }
                else if (checkBox21.Checked == true)
                {
                    temp1 = 2;
                    Public_Class.one_wire_byte_tx((byte)(temp1));
                    Public_Class.Timer_delay(50);
                }
                else if (checkBox5.Checked == true)
                {
                    temp1 = 4;
                    Public_Class.one_wire_byte_tx((byte)(temp1));
                    Public_Class.Timer_delay(50);
                }
                else
                {
                    temp1 = 0;
                    Public_Class.one_wire_byte_tx((byte)(temp1));
                    Public_Class.Timer_delay(50);
                }


                Public_Class.Timer_delay(50);

                // With SDI-12 checked the interface byte is always 1. Otherwise it is 1 for
                // "RS422" and 0 for "3.6V_Serial". Any other text sends no interface byte, so the
                // message has one byte fewer.
                if (!checkBox5.Checked)
                {
                    if (this.comboBox14.Text.Trim() == "RS422")
                    {      //RS
                        temp1 = 1;
                        Public_Class.one_wire_byte_tx((byte)(temp1));
                    }


                    if (this.comboBox14.Text.Trim() == "3.6V_Serial")
                    {  // RS232
                        temp1 = 0;
                        Public_Class.one_wire_byte_tx((byte)(temp1));
                    }
                }
                else
                {
                    temp1 = 1;
                    Public_Class.one_wire_byte_tx((byte)(temp1));
                }

                Print_TXT_Line("Out mode settting up - done");
            }

        }

        /// <summary>
        /// Sends command 20 and, after ACK, one motor action byte from comboBox6: Standby 1,
        /// Reverse 2, Forward 3, Brake 4, Single_direction_Wipe 5, Return_Wipe#1 6, Return_Wipe#2
        /// 7, Scrub_wipe 8. Text that matches none of these sends no action byte and never enters
        /// the wait. Without ACK the method ends silently.
        /// </summary>
        public void Set_Motor_controll()
        {
            int read_byte;
            byte reader;

            Public_Class.one_wire_byte_tx(20);
            Public_Class.Timer_delay(50);
            reader = (Byte)Public_Class.comm_port.ReadByte();
            if (reader == (int)DEV_ACKs.ACK_st)
            {
                if (this.comboBox6.Text.Trim() == "Standby")
                {
                    Public_Class.one_wire_byte_tx(1);
                }
                if (this.comboBox6.Text.Trim() == "Reverse")
                {
                    Public_Class.one_wire_byte_tx(2);
                }
                if (this.comboBox6.Text.Trim() == "Forward")
                {
                    Public_Class.one_wire_byte_tx(3);
                }
                if (this.comboBox6.Text.Trim() == "Brake")
                {
                    Public_Class.one_wire_byte_tx(4);
                }
                if (this.comboBox6.Text.Trim() == "Single_direction_Wipe")
                {
                    Public_Class.one_wire_byte_tx(5);
                }
                if (this.comboBox6.Text.Trim() == "Return_Wipe#1")
                {
                    Public_Class.one_wire_byte_tx(6);
                }
                if (this.comboBox6.Text.Trim() == "Return_Wipe#2")
                {
                    Public_Class.one_wire_byte_tx(7);
                }
                if (this.comboBox6.Text.Trim() == "Scrub_wipe")
                {
                    Public_Class.one_wire_byte_tx(8);
                }

                // The wait runs only once the wipe command has been acknowledged and sent.
                if (this.comboBox6.Text.Trim() == "Return_Wipe#1" || this.comboBox6.Text.Trim() == "Return_Wipe#2" || this.comboBox6.Text.Trim() == "Single_direction_Wipe" || this.comboBox6.Text.Trim() == "Scrub_wipe")
                {
                    Print_TXT_Line("Wiping (cleaning optic) is in process. Please wait…..");
                    // wait until motor wiping is over
                    read_byte = 2;
                    // The loop ends as soon as any byte is waiting on the port, and that byte is
                    // left unread. A sensor that sends nothing for a minute ends it with a
                    // TimeoutException, which the callers handle as a comm error. DoEvents keeps
                    // the form responsive while it spins.
                    DateTime wipe_end = DateTime.Now.AddMinutes(1);
                    while (read_byte == 2)
                    {
                        if (Public_Class.comm_port.BytesToRead > 0)
                        { read_byte = 0; }
                        if (DateTime.Now > wipe_end)
                        { throw new TimeoutException("No end of wiping from the sensor"); }
                        Application.DoEvents();
                    }
                    Print_TXT_Line("Wiping has completed successfully.");

                }
            }

        }

        /// <summary>
        /// Sends command 21 and, after ACK, these bytes in order: wipe mode, power-up wipe flag,
        /// power-up Vout from textBox17 and timeout from comboBox29 (each 16-bit, high byte first),
        /// then the auto-wiping option byte and its 16-bit value. A 16-bit value above 65535 keeps
        /// only its low 16 bits, so 70000 arrives as 17 then 112, which reads as 4464.
        /// </summary>
        public void Set_Wiper_mode()
        {
            int temp;
            Public_Class.one_wire_byte_tx(21);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                // The mode bytes are 0 for Single_direction_Wipe, 1 for Return_Wipe#1, 2 for
                // Return_Wipe#2 and 3 for Scrub_wipe. Any other text sends no mode byte, so every
                // later byte moves up one position.
                if (this.comboBox13.Text.Trim() == "Single_direction_Wipe")
                {
                    Public_Class.one_wire_byte_tx(0);
                }
                if (this.comboBox13.Text.Trim() == "Return_Wipe#1")
                {
                    Public_Class.one_wire_byte_tx(1);
                }
                if (this.comboBox13.Text.Trim() == "Return_Wipe#2")
                {
                    Public_Class.one_wire_byte_tx(2);
                }
                if (this.comboBox13.Text.Trim() == "Scrub_wipe")
                {
                    Public_Class.one_wire_byte_tx(3);
                }

                // Exactly one of these two checks is true, so the flag byte is always sent. Unlike
                // the bytes after it, no delay follows it.
                if (this.checkBox31.Checked == true)
                {
                    Public_Class.one_wire_byte_tx(1);
                }
                if (this.checkBox31.Checked == false)
                {
                    Public_Class.one_wire_byte_tx(0);
                }

                // Non-numeric text in either field sends 0 as both bytes.
                int.TryParse(this.textBox17.Text.Trim(), out temp);
                Public_Class.one_wire_byte_tx((byte)(temp >> 8));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(temp));
                Public_Class.Timer_delay(50);
                int.TryParse(this.comboBox29.Text.Trim(), out temp);
                Public_Class.one_wire_byte_tx((byte)(temp >> 8));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(temp));
                Public_Class.Timer_delay(50);


                // The option byte is 1 for "OFF" and 2 for "Wiper_Logic_Signal", each followed by
                // a fixed 10 sent as 0 then 10. Any other text is read as a number and sent after
                // a 0 byte, e.g. "30" sends 0, 0, 30, and non-numeric text sends 0, 0, 0.
                if (this.comboBox47.Text.Trim() == "OFF")
                {
                    temp = 1;
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);
                    temp = 10;
                    Public_Class.one_wire_byte_tx((byte)(temp >> 8));
                    Public_Class.Timer_delay(50);
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);
                }
                else if (this.comboBox47.Text.Trim() == "Wiper_Logic_Signal")
                {
                    temp = 2;
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);
                    temp = 10;
                    Public_Class.one_wire_byte_tx((byte)(temp >> 8));
                    Public_Class.Timer_delay(50);
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);
                }
                else
                {
                    temp = 0;
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);
                    int.TryParse(this.comboBox47.Text.Trim(), out temp);
                    Public_Class.one_wire_byte_tx((byte)(temp >> 8));
                    Public_Class.Timer_delay(50);
                    Public_Class.one_wire_byte_tx((byte)(temp));
                    Public_Class.Timer_delay(50);

                }

                Public_Class.Timer_delay(50);
            }

        }

        /// <summary>
        /// Adds one sample per trace and redraws chart1 from scratch. All series are removed, the Y
        /// limits are applied to my_chart_area, and seven new line series are built from slots 0–98
        /// of graph_data1 to graph_data7. The arguments map in order to range, NTU, Min, Max,
        /// Median, Avg and RAW. Each graph_data array must hold at least 100 elements.
        /// </summary>
        private void add_to_running_graph(float y_val_1, float y_val_2, float y_val_3, float y_val_4, float y_val_5, float y_val_6, float y_val_7)
        {
        
            chart1.Series.Clear();
            // Any exception while setting the axis or swapping the chart area is swallowed, and
            // the series are still rebuilt below.
            try
            {
                int min, max;
                int.TryParse(comboBox7.Text, out max);
                int.TryParse(comboBox8.Text, out min);
                // Max comes from comboBox7 and min from comboBox8, and unparsed text counts as 0.
                // Two empty boxes therefore give 0 <= 0 and fall back to 0–200, as does max 50
                // with min 80.
                if (max <= min)
                {
                    max = 200;
                    min = 0;
                    this.my_chart_area.AxisY.Maximum = max;
                    this.my_chart_area.AxisY.Minimum = min;
                }
                else 
                {
                    this.my_chart_area.AxisY.Maximum = max;
                    this.my_chart_area.AxisY.Minimum = min;
                }
                // The area is removed and added back so that chart1 uses my_chart_area with the
                // limits just set.
                chart1.ChartAreas.Clear();
                chart1.ChartAreas.Add(this.my_chart_area);


            }
            catch (Exception)
            {
        
            }

            // New series objects are made on every call, so the colours, names and widths here are
            // applied again at each redraw.
            Series series1 = new Series();
            series1.ChartType = SeriesChartType.Line;
            series1.Color = Color.Black;
            series1.YValueType = ChartValueType.Auto;
            series1.Name = "range";
            series1.BorderWidth = 3;
            Series series2 = new Series();
            series2.ChartType = SeriesChartType.Line;
            series2.Color = Color.Purple;
            series2.YValueType = ChartValueType.Auto;
            series2.Name = "NTU";
            series2.BorderWidth = 3;
            Series series3 = new Series();
            series3.ChartType = SeriesChartType.Line;
            series3.Color = Color.Green;
            series3.YValueType = ChartValueType.Auto;
            series3.Name = "Min";
            series3.BorderWidth = 3;
            Series series4 = new Series();
            series4.ChartType = SeriesChartType.Line;
            series4.Color = Color.Blue;
            series4.YValueType = ChartValueType.Auto;
            series4.Name = "Max";
            series4.BorderWidth = 3;
            Series series5 = new Series();
            series5.ChartType = SeriesChartType.Line;
            series5.Color = Color.YellowGreen;
            series5.YValueType = ChartValueType.Auto;
            series5.Name = "Median";
            series5.BorderWidth = 3;
            Series series6 = new Series();
            series6.ChartType = SeriesChartType.Line;
            series6.Color = Color.MediumPurple;
            series6.YValueType = ChartValueType.Auto;
            series6.Name = "Avg";
            series6.BorderWidth = 3;

            Series series7 = new Series();
            series7.ChartType = SeriesChartType.Line;
            series7.Color = Color.Red;
            series7.YValueType = ChartValueType.Auto;
            series7.Name = "RAW";
            series7.BorderWidth = 3;

            // The new values go into slot 99 before the shift, so slots 0–98, read after it, end
            // with this call's sample.
            graph_data1[99] = y_val_1;
            graph_data2[99] = y_val_2;
            graph_data3[99] = y_val_3;
            graph_data4[99] = y_val_4;
            graph_data5[99] = y_val_5;
            graph_data6[99] = y_val_6;
            graph_data7[99] = y_val_7;
            // Each call shifts every slot one place left, so the oldest sample drops off. The loop
            // plots 99 points at x 0 to 98. Slot 99 ends holding the same value as slot 98 and is
            // never plotted.
            for (int i = 0; i < 99; i++)
            {
                graph_data1[i] = graph_data1[i + 1];
                graph_data2[i] = graph_data2[i + 1];
                graph_data3[i] = graph_data3[i + 1];
                graph_data4[i] = graph_data4[i + 1];
                graph_data5[i] = graph_data5[i + 1];
                graph_data6[i] = graph_data6[i + 1];
                graph_data7[i] = graph_data7[i + 1];

                series1.Points.AddXY(i, graph_data1[i]);
                series2.Points.AddXY(i, graph_data2[i]);
                series3.Points.AddXY(i, graph_data3[i]);
                series4.Points.AddXY(i, graph_data4[i]);
                series5.Points.AddXY(i, graph_data5[i]);
                series6.Points.AddXY(i, graph_data6[i]);
                series7.Points.AddXY(i, graph_data7[i]);

            }
            // The series are attached to chart1 only after all 99 points are in place, one series
            // per argument in argument order.
            chart1.Series.Add(series1);
            chart1.Series.Add(series2);
            chart1.Series.Add(series3);
            chart1.Series.Add(series4);
            chart1.Series.Add(series5);
            chart1.Series.Add(series6);
            chart1.Series.Add(series7);
        }

        private void Populate_Input_stage_tempature_linear()
        {
        }
        private void Populate_output_stage_tempature_linear()
        {
        }
    }
}
