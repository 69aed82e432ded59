/*
 * Configures a sensor over a serial link by sending it commands one byte at a time, and keeps a
 * record of the settings on disk. Each command sender follows the same handshake. It sends a
 * command byte, waits briefly and reads one byte back; only when that byte is ACK_st does it send
 * the payload, with a 50 ms pause after each byte and 16- and 32-bit values sent high byte first.
 * The small helpers at the end of the class build those payloads from box text, while the DEV_cmds
 * senders spell the same steps out inline, and the three compensation senders stream grid tables
 * and wait for ACK_cd after each one. Save_cal_data_to_file writes the boxes, the six compensation
 * grids and the per-range point lists as key = value lines, and a timer polls one line of live
 * readings for the labels and the running graph; all log text goes through Print_TXT_Line.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace Nephlometer_OEM
{
    public partial class OEM_Calibration : Form
    {
        public OEM_Calibration()
        {
            // InitializeComponent creates the designer controls (the numbered text boxes, combo
            // boxes, grids and timers) that every method below reads, so none of those methods may
            // run before it.
            InitializeComponent();
        }

        // Fix-window state: the range being fixed, the range shown last (its list is kept when
        // the same range is reopened), its top fix point and how many grid rows it rewrites.
        string current_fix_running_range = "";
        string prvious_range = "";
        int max_fix_callpoint;
        int comp_table_size;
        int low_ntu_range_table_max;
        int mid_ntu_range_table_max;
        int high_ntu_range_table_max;
        // Fix points kept per range as "solution>measured", with room for more points than the
        // largest grid (52 rows) can use.
        string[] listbox_list_low = new string[100];
        string[] listbox_list_mid = new string[100];
        string[] listbox_list_high = new string[100];
        /// <summary>
        /// Number of filled entries in the matching listbox_list array. Save_cal_data_to_file
        /// writes exactly this many entries per list, so anything stored past the count is never
        /// saved.
        /// </summary>
        int listbox_list_low_count;
        int listbox_list_mid_count;
        int listbox_list_high_count;
        // Running graph history: add_to_running_graph reads index i + 1 up to 99.
        float[] graph_data1 = new float[101];
        float[] graph_data2 = new float[101];
        float[] graph_data3 = new float[101];
        float[] graph_data4 = new float[101];
        float[] graph_data5 = new float[101];
        float[] graph_data6 = new float[101];
        float[] graph_data7 = new float[101];
        System.Windows.Forms.DataVisualization.Charting.ChartArea my_chart_area = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
        bool data_been_reading_from_sensor;
        bool sensor_enabeld;
        string recevied_call_data_from_sensor = "";
        string debug_1 = "";
        string debug_2 = "";
        string error_list = "";
        string red_serial_number = "";
        int backboor_count;
        bool backboor_on_off;
        int stats_set_values_acquisition_time;
        int stats_set_values_sample_length;

        /// <summary>
        /// Command 200 carries the same frame that send_Vout_frame builds, with textBox2, the top
        /// value, in both value slots. The frame is a length field of 2, the top value as 16 bits,
        /// the multiplier (textBox11) and divider (textBox12) as 32 bits each, a zero 32-bit slot,
        /// the top value again, then the NTU range (comboBox12).
        /// Set_Vout_cal_data_Temp_apply_0_offset sends the same frame with the bottom value in both
        /// slots.
        /// </summary>
        public void Set_Vout_cal_data_Temp_apply_top_end()
        {
            int tmp_var;
            byte[] ulint_hex16;

            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Set_Vout_cal_data_Temp_apply_top_end);
            Public_Class.Timer_delay(50);
            // One byte is read back. On anything other than ACK_st the method sends nothing more
            // and writes nothing to the log, so a refused command passes silently.
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                // Every 16-bit field in this method is split the same way, high byte then low
                // byte, each followed by a 50 ms pause; the length 2 goes as 0 and then 2.
                tmp_var = 2;//send number of bytes 
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                // When textBox2 is blank or not a whole number, int.TryParse leaves tmp_var at 0,
                // so the frame still goes out with 0, 0 in this slot. A value over 65535 keeps
                // only its low 16 bits, so 70000 goes as 17, 112.
                int.TryParse(textBox2.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout top value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);


                int.TryParse(textBox11.Text.Trim(), out tmp_var);
                // BitConverter.GetBytes returns the int in the machine's byte order. On a
                // little-endian PC, as x86 and x64 are, index 3 is the most significant byte, so
                // sending indexes 3, 2, 1, 0 puts the high byte first, the order send_32bit_value
                // produces. For example, a multiplier of 1000 (0x000003E8) goes as 0, 0, 3, 232.
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);

                int.TryParse(textBox12.Text.Trim(), out tmp_var);
                // The divider follows the multiplier in the same four-byte layout; a blank or
                // non-integer divider box sends four zero bytes.
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);

                // Parsing the literal "0" always yields 0, so this third 32-bit slot is four zero
                // bytes. Set_Vout_cal_data_Test_NTU_value puts its test value in this slot
                // instead.
                int.TryParse("0", out tmp_var);
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);


                // The top value goes a second time, now in the frame's top-value slot. It comes
                // from the same textBox2 text, so both slots always carry the same number in this
                // command.
                int.TryParse(textBox2.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout top value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);



                // The comboBox12 text is parsed as an integer, so a range entry that is not a
                // plain whole number sends 0, 0.
                int.TryParse(comboBox12.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send NTU range
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);



                // This line is printed once the last byte has gone. No reply is read after the
                // payload, so the message confirms the sending, not that the sensor accepted the
                // values.
                Print_TXT_Line("Only highest NTU limit will be shown at the analog output");

            }
        }
        /// <summary>
        /// Command 201 uses the V-out frame layout with the bottom value (textBox5) in the first
        /// slot and the test value from textBox10 in the third 32-bit slot, where Set_Vout_cal_data
        /// sends zero. The top value and NTU range close the frame as in command 200.
        /// </summary>
        public void Set_Vout_cal_data_Test_NTU_value()
        {
            int tmp_var;
            byte[] ulint_hex16;

            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Set_Vout_cal_data_Test_NTU_value);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                tmp_var = 2;//send number of bytes 
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                int.TryParse(textBox5.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout bottom value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                int.TryParse(textBox11.Text.Trim(), out tmp_var);
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);

                int.TryParse(textBox12.Text.Trim(), out tmp_var);
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);

                // textBox10 also feeds Test_Vout. Here it fills the third 32-bit slot, four bytes
                // high first, and is 0 when the box is blank or not an integer.
                int.TryParse(textBox10.Text.Trim(), out tmp_var);
                ulint_hex16 = BitConverter.GetBytes(tmp_var);
                Public_Class.one_wire_byte_tx(ulint_hex16[3]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[2]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[1]);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(ulint_hex16[0]);
                Public_Class.Timer_delay(50);

                int.TryParse(textBox2.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout top value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                int.TryParse(comboBox12.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send NTU range
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                Print_TXT_Line("Test NTU Will be shown in analoge output");
            }
        }

        /// <summary>
        /// Announces a 4-byte payload and sends the test value as those four bytes, most
        /// significant first, then prints them in the log.
        /// </summary>
        public void Test_Vout()
        {
            int tmp_var;
            uint test_value;
            byte byte_3;
            byte byte_2;
            byte byte_1;
            byte byte_0;
            string byte_list;

            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Test_Vout);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                tmp_var = 4;//send number of bytes 
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                // The int is reinterpreted as a uint before shifting, so a negative entry goes as
                // its two's complement: -1 sends 255, 255, 255, 255. As an example, 70000 is
                // 0x00011170 and goes as 0, 1, 17, 112, the same bytes send_32bit_value would
                // produce.
                int.TryParse(textBox10.Text.Trim(), out tmp_var);
                test_value = (uint)tmp_var;
                byte_3 = (byte)((test_value >> 24) & 0XFF);
                byte_2 = (byte)((test_value >> 16) & 0XFF);
                byte_1 = (byte)((test_value >> 8) & 0XFF);
                byte_0 = (byte)(test_value & 0XFF);
                Public_Class.one_wire_byte_tx(byte_3);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(byte_2);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(byte_1);
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx(byte_0);
                Public_Class.Timer_delay(50);
                // The log shows the four bytes as decimals joined by " - ", such as "0 - 1 - 17 -
                // 112", under the value itself, so the bytes on the wire can be checked against
                // the box.
                byte_list = byte_3.ToString() + " - " + byte_2.ToString() + " - " + byte_1.ToString() + " - " + byte_0.ToString();
                Print_TXT_Line(test_value.ToString());
                Print_TXT_Line(byte_list);
                Print_TXT_Line("Test V-out set done");
            }
        }

        /// <summary>
        /// Command 203 sends a length field of 0 and no payload bytes. As with the other senders,
        /// the log line appears only when the sensor answers ACK_st.
        /// </summary>
        public void Nomal_Vout_mode()
        {
            int tmp_var;

            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Nomal_Vout_mode);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                tmp_var = 0;//send number of bytes 
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                  Print_TXT_Line("V-out set to nomal");
            }
        }

        public void Save_to_eeprom()
        {
            // The culture set on the current thread stays in force after this method returns, so
            // later number and date formatting on the same thread also follows en-AU rules.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");



            // Command 204 carries no length field and no payload, so the single ACK_st read is the
            // whole exchange.
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Save_to_eeprom);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Print_TXT_Line("Save_to_eeprom Done");

            }
        }

        /// <summary>
        /// sending high range lineriaty compensation and the high region input stage temperature compensation to sensor
        /// there is 2 cunks of data need to send
        /// chunk 1 - input-stage linearization compensation- high region
        /// chunk 2 - input-stage temerature compensation- high region
        /// </summary>
        public void input_satge_high_compensation_set()
        {
            int tmp_var;
            tmp_var = 0;
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.input_satge_high_compensation_set);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                // The payload starts with two flag bytes, each 1 or 0: checkBox27 (saved as
                // Enable_Linearity_Compensation) and then checkBox28 (saved as
                // Enable_Temperature_Compensation). The mid and low senders start with the same
                // two flags.
                if (checkBox27.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                if (checkBox28.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                //send Linearization step
                int.TryParse(textBox16.Text.Trim(), out tmp_var);
                // The step comes from textBox16, the box that Save_cal_data_to_file writes as
                // Linearization_LOW_Step, and goes as 16 bits. The grid sent next, dataGridView6,
                // is the one Populate_Data_grid_Defaults lays out with this same step.
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                Print_TXT_Line(">>Setting up of low range linearity compensations. Please wait..(5-12s) ");


                // The loop reads rows 0 to 14 of dataGridView6, column 1 (the multiplier),
                // although Populate_Data_grid_Defaults gives that grid 16 rows. Each kept value is
                // multiplied by 1000, truncated and sent as 16 bits, followed by a fixed 16-bit
                // 1000. For example, 1.234 becomes 1234 and goes as 4, 210, then 3, 232. Each
                // point is four bytes with a 50 ms pause after each, so 15 points take about 3 s.
                for (int i = 0; i < 15; i++)
                {
                    float tmp_f;
                    try
                    {
                        // A row index past the grid's rows, or a null cell, throws, and the catch
                        // substitutes 1, which sends 1000 and 1000. Text that float.TryParse
                        // rejects does not throw; it leaves 0, which sends 0 and 1000.
                        float.TryParse(dataGridView6.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    // Values of 10 or more are skipped, so fewer than 15 pairs may go, and the
                    // sensor receives only the pairs that pass. The cap keeps the scaled value
                    // below 10000, inside 16 bits. A negative value is not skipped and goes as the
                    // low 16 bits of its two's complement.
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }

                // After the table the sensor is expected to answer ACK_cd. Any other byte only
                // skips the "done" line; the method still goes on to the temperature table without
                // resending anything.
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>Seting up of low range linearity compensation - done");
                }
                Print_TXT_Line(">>Setting up of low range temperature compensations.Please wait..(~5s) ");
                /// send the data for hi input- stage temperature comp- for high ntu
                for (int i = 0; i < 10; i++)
                {
                    float tmp_f;
                    try
                    {
                        float.TryParse(dataGridView5.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }

                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>Setting up of low range temperature compensation - done");
                }
                // This line is printed whether or not either ACK_cd arrived; only the two "done"
                // lines above reflect the sensor's replies.
                Print_TXT_Line("<low range compensations has completed successfully");
            }
        }


        /// <summary>
        /// sending mid range lineriaty compensation and the mid region input stage temperature compensation to sensor
        /// there is 2 cunks of data need to send
        /// chunk 1 - input-stage linearization compensation- mid region
        /// chunk 2 - input-stage temerature compensation- mid region
        /// </summary>
        public void input_satge_mid_compensation_set()
        {
            int tmp_var;
            tmp_var = 0;
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.input_satge_mid_compensation_set);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                if (checkBox27.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                if (checkBox28.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                //send Linearization step
                int.TryParse(textBox15.Text.Trim(), out tmp_var);
                // This sender uses textBox15 (saved as Linearization_MID_Step) for the step and
                // dataGridView8 for the table. Populate_Data_grid_Defaults gives that grid 22
                // rows, of which the loop below reads 21.
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                Print_TXT_Line(">>Setting up of mid range linearity compensations.please wait..(5-12s) ");

                // Points are encoded as in the high sender: column 1 times 1000, truncated, then
                // 1000, with values of 10 or more skipped. At 200 ms of pauses per point, 21
                // points take about 4.2 s.
                for (int i = 0; i < 21; i++)
                {
                    float tmp_f;
                    try
                    {
                        float.TryParse(dataGridView8.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }
                // A 100 ms pause comes before each ACK_cd read in this method; neither the high
                // nor the low sender pauses before its ACK_cd reads.
                Public_Class.Timer_delay(100);
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>mid range linearity compensation -done");
                }
                Print_TXT_Line(">>Setting up of mid range temperature compensations.please wait..(5s)");
                /// send the data for mid input- stage temperature comp- for midntu
                for (int i = 0; i < 10; i++)
                {
                    float tmp_f;
                    try
                    {
                        float.TryParse(dataGridView7.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }
                Public_Class.Timer_delay(100);
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>mid range temperature compensation -done");
                }
                // This line is printed regardless of what the two ACK_cd reads returned.
                Print_TXT_Line("MID range compensations has completed successfully");
            }
        }

        /// <summary>
        /// sending low range lineriaty compensation and the low region input stage temperature compensation to sensor
        /// there is 2 cunks of data need to send
        /// chunk 1 - input-stage linearization compensation- low region
        /// chunk 2 - input-stage temerature compensation- low region
        /// </summary>
        public void input_satge_low_compensation_set()
        {
            int tmp_var;
            tmp_var = 0;
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.input_satge_low_compensation_set);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                if (checkBox27.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                if (checkBox28.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                //send Linearization step
                int.TryParse(textBox14.Text.Trim(), out tmp_var);
                // This sender uses textBox14 (saved as Linearization_HI_Step) for the step and
                // dataGridView10, the 52-row grid, for the table; its log lines name the high
                // range.
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);
                Print_TXT_Line(">>Setting up of high range linearity compensations.Please wait..(5-12s) ");

                // Rows 0 to 50 are read. At 200 ms of byte pauses per point, 51 points take about
                // 10.2 s, the top of the 5-12 s the log line announces.
                for (int i = 0; i < 51; i++)
                {
                    float tmp_f;
                    try
                    {
                        float.TryParse(dataGridView10.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>high range linearity compensations- done");
                }
                Print_TXT_Line(">>Setting up of high range temperature compensations. Please wait..(5s)");
                // The third 10-row temperature grid, dataGridView9, goes with the same encoding
                // and point cap.
                for (int i = 0; i < 10; i++)
                {
                    float tmp_f;
                    try
                    {
                        float.TryParse(dataGridView9.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    if (tmp_f < 10)
                    {
                        tmp_f = tmp_f * 1000;
                        tmp_var = (int)tmp_f;
                        //send Linearizatio  point selected
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                        //send input_compensation 
                        tmp_var = 1000;
                        Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                        Public_Class.Timer_delay(50);
                        Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                        Public_Class.Timer_delay(50);
                    }

                }
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>high range temperature compensation done");
                }
                Print_TXT_Line("High range compensations has completed successfully");
            }
        }

        /// <summary>
        /// This method will save the cal data to a .cfg file chosen in the save file dialog
        /// if no file is chosen nothing is saved
        /// </summary>
        public void  Save_cal_data_to_file()
        {
            // Under en-AU the DateTime.UtcNow.ToString call below writes the day before the month;
            // the culture also stays set on this thread after the method returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            saveFileDialog1.Filter = "QuariZo NEPOEM Calibrated Data File | *.cfg";
            // A cancelled dialog writes nothing, though FileName still holds an earlier choice.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) { return; }
            // FileName is read only after OK, so it is the name just chosen in the dialog.
            string filename = saveFileDialog1.FileName.ToString();

            // If OK comes back with an empty name, nothing is written and nothing is logged.
            if (filename != "")
            {


                // This constructor overwrites an existing file rather than appending to it. Close
                // at the end flushes the buffered text to disk; an exception on the way, such as
                // a null cell, still closes the file when it leaves the using block.
                using (System.IO.StreamWriter cal_save_file = new System.IO.StreamWriter(filename))
                {
                string tmp;
                // The first five lines identify the unit: the export time in UTC, then the serial
                // number, firmware version, PC software version and sensor ID, each exactly as it
                // stands in its box.
                tmp = "CFG_export_date = " + DateTime.UtcNow.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Serial_Number = " + textBox7.Text;
                cal_save_file.WriteLine(tmp);
                tmp = "Sensor_firmware_version = " + textBox31.Text;
                cal_save_file.WriteLine(tmp);
                tmp = "PC_software_version = " + textBox22.Text;
                cal_save_file.WriteLine(tmp);
                tmp = "sensor_ID = " + textBox6.Text.ToString();
                cal_save_file.WriteLine(tmp);
                // Lines starting with "//" are plain-text section headers. Headers and settings
                // use "key = value" with spaces around the equals sign, while the grid rows and
                // list entries further down use "key=value" with no spaces.
                tmp = "// Tx config";
                cal_save_file.WriteLine(tmp);
                tmp = "// Autorange values if selected in input stage";
                cal_save_file.WriteLine(tmp);
                // These are the same six autorange combo boxes that setup_sensor_calibration
                // sends, saved as their displayed text.
                tmp = "Autorange-Low_low = " + comboBox34.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autorange-Low_high = " + comboBox35.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autorange-mid_low = " + comboBox37.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autorange-mid_high = " + comboBox36.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autorange-high_low = " + comboBox39.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autorange-high_high = " + comboBox38.Text.ToString();
                cal_save_file.WriteLine(tmp);



                tmp = "// input stage";
                cal_save_file.WriteLine(tmp);
                // bool.ToString writes "True" or "False" for each gain radio button here and for
                // each check box further down.
                tmp = "Highgain = " + radioButton4.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain = " + radioButton5.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain = " + radioButton6.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autogain = " + radioButton7.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                // The high-gain block holds the five boxes that Auto_clac_High_range_values reads
                // and fills and that Set_NTU_cal_data sends last. The medium and low blocks follow
                // the same pattern for the middle and first ranges of that command.
                tmp = "Highgain_0NTU = " + textBox56.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Highgain_TOP_RAW = " + textBox54.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Highgain_SPN = " + textBox4.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Highgain_OFFSET = " + textBox55.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Highgain_Multiplier = " + textBox53.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain_0NTU = " + textBox63.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain_TOP_RAW = " + textBox65.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain_SPN = " + textBox8.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain_OFFSET = " + textBox64.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain_Multiplier = " + textBox62.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain_0NTU = " + textBox69.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain_TOP_RAW = " + textBox71.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain_SPN = " + textBox66.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain_OFFSET = " + textBox70.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain_Multiplier = " + textBox68.Text.ToString().Trim();
                cal_save_file.WriteLine(tmp);


                // comboBox4 and comboBox5 are the "ai" and "aj" values that Set_NTU_cal_data sends
                // after the three gain ranges.
                tmp = "RAW_AVG_Length = " + comboBox4.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Calculate_NTU_Every_number_of_Samples = " + comboBox5.Text.ToString();
                cal_save_file.WriteLine(tmp);
                // The slew-rate lines hold the boxes set_slew_rate sends: checkBox18, then
                // comboBox15 to comboBox20.
                tmp = "Slew_Rate_On-OFF = " + checkBox18.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate = " + comboBox15.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate_mid = " + comboBox16.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate_low = " + comboBox17.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate_high_trg = " + comboBox18.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate_mid_trg = " + comboBox19.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Slew_Rate_low_trg = " + comboBox20.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "// Input Temperature Compensation";
                cal_save_file.WriteLine(tmp);


                

                

                tmp = "// NTU  Out";
                cal_save_file.WriteLine(tmp);
                // These boxes feed command 128 (comboBox26, 23, 22), command 130 (comboBox32, 30,
                // 33) and command 132 (comboBox40, 41). The file keeps their displayed text, not
                // the numeric codes the senders derive from it.
                tmp = "Output_Update_After_Number_Of_Readings = " + comboBox11.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Freeflow Digital = " + checkBox19.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Analogue_Out_V = " + checkBox20.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Polled_Digital = " + checkBox21.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "sdi_12 = " + checkBox5.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Freeflow_polledmode_comtype = " + comboBox14.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Freeflow_data_interval = " + comboBox26.Text.ToString();
                cal_save_file.WriteLine(tmp);

                tmp = "Freeflow_data_Communication_settings = " + comboBox22.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Freeflow_data_Output_Sentence = " + comboBox23.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Auto_Wiping_Options = " + comboBox47.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "polled_data_acquisition_period = " + comboBox30.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "polled_data_Communication_settings = " + comboBox32.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "polled_data_Read_Output_Sentence = " + comboBox33.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "sdi12_Address = " + comboBox40.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "sdi12_acquisition_period = " + comboBox41.Text.ToString();
                cal_save_file.WriteLine(tmp);

                tmp = "// Voltage output stage";
                cal_save_file.WriteLine(tmp);
                // The V-out lines hold the boxes that send_Vout_frame and the inline V-out
                // commands read: the NTU range, the bottom and top values, the multiplier and the
                // divider.
                tmp = "Vout_set_ntu_range = " + comboBox12.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Vout_bottom_value = " + textBox5.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Vout_top_value = " + textBox2.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Vout_NTU_ROW_DATA_Multiplier = " + textBox11.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Vout_NTU_ROW_DATA_Divider = " + textBox12.Text.ToString();
                cal_save_file.WriteLine(tmp);

                tmp = "// Internal sensors";
                cal_save_file.WriteLine(tmp);
                // The offsets and gains here, with comboBox3 below, are the values command 129
                // sends.
                tmp = "Input_Temperature_OFFSET = " + textBox37.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Input_Temperature_Gain = " + textBox35.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Out_Temperature_OFFSET = " + textBox41.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Out_Temperature_Gain = " + textBox39.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Analog_(-)_Voltage_OFFSET = " + textBox45.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Analog_(-)_Voltage_Gain = " + textBox43.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Analog_(+)_Voltage_OFFSET = " + textBox49.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Analog_(+)_Voltage_Gain = " + textBox47.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Sensors_update_rate = " + comboBox3.Text.ToString();
                cal_save_file.WriteLine(tmp);


                tmp = "// Wiper settings";
                cal_save_file.WriteLine(tmp);
                tmp = "Wiping_mode = " + comboBox13.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Wipe_On_PowerUp = " + checkBox31.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Wipe_OnPowerUp_Vout = " + textBox17.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Wipe_Timeout = " + comboBox29.Text.ToString();
                cal_save_file.WriteLine(tmp);
                // checkBox7 and comboBox42 are sent by SET_automatic_analoge_reset, and checkBox12
                // by zero_tracking_reset.
                tmp = "auto_analoge_power_reset_enable = " + checkBox7.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "auto_analoge_power_reset_time_period = " + comboBox42.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "0ntu_tracking = " + checkBox12.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "// Input Stage Temperature Compensation";
                cal_save_file.WriteLine(tmp);
                // checkBox27 and checkBox28 are the two flag bytes that begin each compensation
                // sender's payload.
                tmp = "Enable_Linearity_Compensation = " + checkBox27.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Enable_Temperature_Compensation = " + checkBox28.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_LOW = " + comboBox10.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_LOW_Step = " + textBox16.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_MID = " + comboBox24.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_MID_Step = " + textBox15.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_HI = " + comboBox25.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Linearization_HI_Step = " + textBox14.Text.ToString();
                cal_save_file.WriteLine(tmp);
                // Rows.Count - 1 leaves out the last row. In a grid that allows adding rows, that
                // row is the empty new row, whose null Value would throw at ToString. With the 10
                // default rows this writes a length of 10 and rows _0 to _9.
                tmp = "Input_Stage_Temp_Comp_HI_RANGE_Table_length = " + (dataGridView5.Rows.Count-1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView5.Rows.Count-1; i++)
                {
                    string tmp_d = "";
                    // Each row is saved as its two cell texts joined by a comma; a default row
                    // gives "Input_Stage_Temp_Comp_HI_RANGE_row_1=5,1".
                    tmp_d = dataGridView5.Rows[i].Cells[0].Value.ToString() + "," + dataGridView5.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Temp_Comp_HI_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                // The low list and its count are written under the HI_RANGE keys, and the high
                // list further down under the LOW_RANGE keys. Each entry is written as stored, in
                // the "solution>measured" form the field comment describes.
                tmp = "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_number_of_points = " + listbox_list_low_count.ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < listbox_list_low_count; i++)
                {

                    tmp = "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_" + i.ToString() + "=" + listbox_list_low[i];
                    cal_save_file.WriteLine(tmp);
                }
                // dataGridView6 is the table that input_satge_high_compensation_set streams, saved
                // here with all of its rows except the last.
                tmp = "Input_Stage_Linearization_Comp_HI_RANGE_Table_length = " + (dataGridView6.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView6.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView6.Rows[i].Cells[0].Value.ToString() + "," + dataGridView6.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Linearization_Comp_HI_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                tmp = "Input_Stage_Temp_Comp_MID_RANGE_Table_length = " + (dataGridView7.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView7.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView7.Rows[i].Cells[0].Value.ToString() + "," + dataGridView7.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Temp_Comp_MID_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                tmp = "Input_Stage_Linearization_Comp_MID_RANGE_Table_fix_values_number_of_points = " + listbox_list_mid_count.ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < listbox_list_mid_count; i++)
                {

                    tmp = "Input_Stage_Linearization_Comp_MID_RANGE_Table_fix_values_" + i.ToString() + "=" + listbox_list_mid[i];
                    cal_save_file.WriteLine(tmp);
                }
                // dataGridView8 is the table that input_satge_mid_compensation_set streams.
                tmp = "Input_Stage_Linearization_Comp_MID_RANGE_Table_length = " + (dataGridView8.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView8.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView8.Rows[i].Cells[0].Value.ToString() + "," + dataGridView8.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Linearization_Comp_MID_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                tmp = "Input_Stage_Temp_Comp_LOW_RANGE_Table_length = " + (dataGridView9.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView9.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView9.Rows[i].Cells[0].Value.ToString() + "," + dataGridView9.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Temp_Comp_LOW_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_number_of_points = " + listbox_list_high_count.ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < listbox_list_high_count; i++)
                {

                    tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_" + i.ToString() + "=" + listbox_list_high[i];
                    cal_save_file.WriteLine(tmp);
                }
                // dataGridView10 is the 52-row table that input_satge_low_compensation_set
                // streams.
                tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_length = " + (dataGridView10.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView10.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView10.Rows[i].Cells[0].Value.ToString() + "," + dataGridView10.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                cal_save_file.Close();
                }
                // This line runs after the using block, so reaching it means every write and the
                // close completed without an exception.
                Print_TXT_Line("Save data to QuariZo NEPOEM calibration Data File " + filename);
            }

        }

        /// <summary>
        /// Writes a line at the bottom of the form's log box and scrolls to it.
        /// </summary>
        public void Print_TXT_Line(string inpit_txt)
        {
            // The whole text is reassigned with a newline in front of the new line. The box
            // therefore starts with an empty first line, and each call copies the full log, so the
            // cost grows with the log's length.
            textBox1.Text = textBox1.Text + Environment.NewLine + inpit_txt;
            // DoEvents handles pending window messages now, including repaints, clicks and timer
            // ticks, so handlers wired to those can run in the middle of whatever send sequence
            // called this method.
            Application.DoEvents();
            // Moving the caret to the end and scrolling to it keeps the newest line in view;
            // Refresh repaints at once rather than at the next idle moment.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            textBox1.Refresh();
        }

        /// <summary>
        /// Stops both polling timers, unticks the boxes that run them and closes the port, so a
        /// failed exchange never leaves the sensor half-talked-to with the port still in use.
        /// </summary>
        private void on_comm_error_disconnect_calibration()
        {
            Print_TXT_Line("Error - Communication with the sensor failed. Disconnected; check USB and reconnect.");
            get_status_data_timer.Enabled = false;
            Get_Runtime_data_timer.Enabled = false;
            checkBox14.Checked = false;
            checkBox26.Checked = false;
            checkBox4.Checked = false;
            // The port is released last, after both timers are off, so their ticks have stopped
            // before it goes.
            Public_Class.Connect_disconnect(false);
        }

        /// <summary>
        /// Gives the six compensation grids the rows the sensor read gives them, each multiplier
        /// 1: temperature grids 0, 5 ... 45; linearity grids 16, 22 and 52 rows of their step.
        /// </summary>
        private void Populate_Data_grid_Defaults()
        {
            fill_default_rows(dataGridView5, 10, 5);
            // A blank or non-numeric step box gives 0, so every row of that grid is labelled 0.
            // With a step of 5, the 16 rows run 0, 5 ... 75.
            fill_default_rows(dataGridView6, 16, text_value(textBox16.Text));
            fill_default_rows(dataGridView7, 10, 5);
            fill_default_rows(dataGridView8, 22, text_value(textBox15.Text));
            fill_default_rows(dataGridView9, 10, 5);
            fill_default_rows(dataGridView10, 52, text_value(textBox14.Text));
        }

        private static void fill_default_rows(DataGridView grid, int rows, int step)
        {
            // Clearing first makes the fill repeatable: calling it again replaces the rows instead
            // of appending after them.
            grid.Rows.Clear();
            for (int i = 0; i < rows; i++)
            {
                // The two strings fill columns 0 and 1, so the grid needs at least two columns.
                // Column 1 is the multiplier that the compensation senders multiply by 1000, so
                // the default "1" goes as 1000.
                grid.Rows.Add((i * step).ToString(), "1");
            }
        }

        /// <summary>
        /// One gain range's values for NTU = (RAW - OFFSET) x Multiplier: the offset is the 0 NTU
        /// raw count and the multiplier the span over the raw counts between 0 NTU and the top
        /// standard. Example: 0 NTU read as 100 and a 500 NTU span read as 1100 give 100 and 0.5.
        /// </summary>
        public void Auto_clac_High_range_values()
        {
            auto_clac_range_values(textBox56, textBox54, textBox4, textBox55, textBox53);
        }

        public void Auto_clac_mid_range_values()
        {
            auto_clac_range_values(textBox63, textBox65, textBox8, textBox64, textBox62);
        }

        public void Auto_clac_low_range_values()
        {
            auto_clac_range_values(textBox69, textBox71, textBox66, textBox70, textBox68);
        }

        private void auto_clac_range_values(TextBox zero_ntu, TextBox top_raw, TextBox span, TextBox offset, TextBox multiplier)
        {
            double zero, top, spn;
            // A box that does not parse gives 0 for that term.
            double.TryParse(zero_ntu.Text.Trim(), out zero);
            double.TryParse(top_raw.Text.Trim(), out top);
            double.TryParse(span.Text.Trim(), out spn);
            // The offset is the 0 NTU reading as it is, formatted back by double.ToString under
            // the thread's culture. If the top and 0 NTU readings are equal, the division below
            // gives Infinity (or NaN when the span is also 0) rather than throwing, and that text
            // lands in the multiplier box.
            offset.Text = zero.ToString();
            // Rounded to 5 places so the sent mantissa fits in 32 bits.
            multiplier.Text = Math.Round(spn / (top - zero), 5).ToString();
        }

        /// <summary>
        /// Asks the sensor for one line of live values (byte 118), the same way the status poll
        /// does, and shows NTU and RAW and plots all seven. A failed exchange stops the poll.
        /// </summary>
        private void Get_Runtime_data_timer_Tick(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-AU");
            float[] values = new float[7];
            try
            {
                // Byte 118 goes without the ACK_st handshake; the reply is a text line, read after
                // a fixed 200 ms wait.
                Public_Class.one_wire_byte_tx(118);
                Public_Class.Timer_delay(200);
                // ReadLine waits for a newline, and any exception from the read lands in the catch
                // below.
                string rx_back = Public_Class.comm_port.ReadLine();
                // ReadExisting discards whatever arrived after that line, so the next tick's reply
                // does not start with leftovers.
                Public_Class.comm_port.ReadExisting();
                // Fields 1 to 7: range, NTU, Min, Max, Median, Avg, RAW.
                string[] set_splt_dta = rx_back.Split('_');
                // Field 0, the text before the first underscore, is skipped. For a reply
                // "0_1_12.5_12.0_13.1_12.4_12.6_3456", values[0] is 1, values[1] is 12.5 and
                // values[6] is 3456. A reply with fewer than eight fields throws IndexOutOfRange,
                // which the catch treats as a communication failure; a field that is not a number
                // only gives 0.
                for (int i = 0; i < 7; i++)
                {
                    float.TryParse(set_splt_dta[i + 1].Trim(), out values[i]);
                }
                // The labels show the NTU and RAW fields as received text, not the parsed floats.
                label91.Text = set_splt_dta[2].Trim();
                label131.Text = set_splt_dta[7].Trim();
            }
            catch
            {
                // Stops this timer and unticks its boxes, as the status poll does on a failure.
                on_comm_error_disconnect_calibration();
                return;
            }
            // A chart that cannot plot is not a communication error: it is logged and the poll
            // goes on.
            try
            {
                // The arguments are passed in reply order: range, NTU, Min, Max, Median, Avg, RAW.
                add_to_running_graph(values[0], values[1], values[2], values[3], values[4], values[5], values[6]);
            }
            catch (Exception ex)
            {
                Print_TXT_Line("Error - " + ex.Message.ToString());
            }
        }

        // The senders: command byte, wait, ACK_st from the sensor, then the payload one byte at
        // a time, 16- and 32-bit values high byte first, in the order get_data_from_sensor reads
        // the values back (its keys are named in each summary).

        /// <summary>
        /// Command 120, ambient infrared light compensation (sample and hold), key "ah": one byte,
        /// 1 for radioButton3, 2 for radioButton8.
        /// </summary>
        public void Set_Sample_hold()
        {
            if (send_cmd_wait_ack(120))
            {
                // Any state other than radioButton3 checked sends 2.
                send_byte_value(radioButton3.Checked ? 1 : 2);
                Print_TXT_Line("Ambient infrared light compensation set done");
            }
        }

        /// <summary>
        /// Command 121, analog power, key "a": one byte, 0 when checkBox6 is ticked (on), 1 when not.
        /// </summary>
        public void Controll_ana_power()
        {
            if (send_cmd_wait_ack(121))
            {
                // The sense is inverted: a ticked box sends 0 and an unticked box sends 1.
                send_byte_value(checkBox6.Checked ? 0 : 1);
                Print_TXT_Line("Analog power set done");
            }
        }

        /// <summary>
        /// Command 122, key "d": the sensor ID (0 to 9) as one byte.
        /// </summary>
        public void SET_Sensor_ID()
        {
            if (send_cmd_wait_ack(122))
            {
                // Only the low byte goes, so 10 sends 10 and 300 would send 44; a blank box sends
                // 0.
                send_byte_value(text_value(textBox6.Text));
                Print_TXT_Line("Sensor ID set done");
            }
        }

        /// <summary>
        /// Command 123, gain range: key "e" one byte (1 high, 2 medium, 3 low gain, 0 none), key
        /// "f" one byte (1 autogain), then keys "ab" to "ag", the six autorange limits, 16-bit each.
        /// </summary>
        public void setup_sensor_calibration()
        {
            if (send_cmd_wait_ack(123))
            {
                // Later checks win, so if more than one button were checked the last of 4, 5 and 6
                // would decide; with none checked the byte is 0.
                int gain = 0;
                if (radioButton4.Checked) gain = 1;
                if (radioButton5.Checked) gain = 2;
                if (radioButton6.Checked) gain = 3;
                send_byte_value(gain);
                send_byte_value(radioButton7.Checked ? 1 : 0);
                // In the save file's key names, this order is Low_low, Low_high, mid_high,
                // mid_low, high_low, high_high.
                send_16bit_values(comboBox34, comboBox35, comboBox36, comboBox37, comboBox39, comboBox38);
                Print_TXT_Line("Gain range set done");
            }
        }

        /// <summary>
        /// Command 124, the three gain ranges' calibration, low gain ("g" to "m"), medium ("n" to
        /// "t"), high ("u" to "aa"), each: offset 16-bit, multiplier as ratio, 0 NTU raw 16-bit,
        /// top raw 16-bit, span as ratio; then "ai" RAW average length and "aj" NTU every number
        /// of samples, 16-bit each.
        /// </summary>
        public void Set_NTU_cal_data()
        {
            if (send_cmd_wait_ack(124))
            {
                // Each call takes offset, multiplier, 0 NTU, top raw and span, in that order: the
                // low-gain boxes first, then medium, then high. Each range is 2 + 8 + 2 + 2 + 8 =
                // 22 bytes, so the three ranges take 66 bytes before the two 16-bit combo values.
                send_range_cal_data(textBox70, textBox68, textBox69, textBox71, textBox66);
                send_range_cal_data(textBox64, textBox62, textBox63, textBox65, textBox8);
                send_range_cal_data(textBox55, textBox53, textBox56, textBox54, textBox4);
                send_16bit_values(comboBox4, comboBox5);
                Print_TXT_Line("NTU calibration data set done");
            }
        }

        private void send_range_cal_data(TextBox offset, TextBox multiplier, TextBox zero_ntu, TextBox top_raw, TextBox span)
        {
            // The offset and the raw readings go as whole numbers. A decimal offset such as
            // "100.5" fails int.TryParse and goes as 0, while the multiplier and span keep their
            // decimals through send_ratio_value.
            send_16bit_value(text_value(offset.Text));
            send_ratio_value(multiplier.Text);
            send_16bit_value(text_value(zero_ntu.Text));
            send_16bit_value(text_value(top_raw.Text));
            send_ratio_value(span.Text);
        }

        /// <summary>
        /// Command 125, "ak" slew rate on/off one byte, then "al" to "aq" (slew rate high, mid,
        /// low and their triggers) 16-bit each.
        /// </summary>
        public void set_slew_rate()
        {
            if (send_cmd_wait_ack(125))
            {
                send_byte_value(checkBox18.Checked ? 1 : 0);
                send_16bit_values(comboBox15, comboBox16, comboBox17, comboBox18, comboBox19, comboBox20);
                Print_TXT_Line("Slew rate set done");
            }
        }

        /// <summary>
        /// Command 126, the V-out frame of the temporary V-out commands with the bottom value
        /// first and zero in the third 32-bit slot ("ba", "bb"/"bc", "bd", "be").
        /// </summary>
        public void Set_Vout_cal_data()
        {
            if (send_cmd_wait_ack(126))
            {
                // The bottom value goes in the first slot and the top value in the top slot, so
                // this is the one V-out frame that carries both ends.
                send_Vout_frame(textBox5.Text, textBox2.Text);
                Print_TXT_Line("V-out calibration data set done");
            }
        }

        /// <summary>
        /// Command 127, the counterpart of Set_Vout_cal_data_Temp_apply_top_end: the bottom value
        /// goes in both value slots.
        /// </summary>
        public void Set_Vout_cal_data_Temp_apply_0_offset()
        {
            if (send_cmd_wait_ack(127))
            {
                // The bottom value from textBox5 fills both value slots.
                send_Vout_frame(textBox5.Text, textBox5.Text);
                Print_TXT_Line("Only lowest NTU limit will be shown at the analog output");
            }
        }

        /// <summary>
        /// Length 2, first value 16-bit, multiplier and divider 32-bit, zero 32-bit, top value
        /// 16-bit, NTU range 16-bit.
        /// </summary>
        private void send_Vout_frame(string first_value, string top_value)
        {
            send_16bit_value(2);//send number of bytes
            send_16bit_value(text_value(first_value));
            // Multiplier and divider are sent as whole 32-bit integers; a decimal entry fails to
            // parse and goes as 0.
            send_32bit_value(text_value(textBox11.Text));
            send_32bit_value(text_value(textBox12.Text));
            send_32bit_value(0);
            send_16bit_value(text_value(top_value));
            send_16bit_value(text_value(comboBox12.Text));
        }

        /// <summary>
        /// Command 128, free-flow output: "bf" interval 16-bit, "bg" sentence code one byte, "bh"
        /// line settings code one byte.
        /// </summary>
        public void SET_Data_interval_in_seconds()
        {
            if (send_cmd_wait_ack(128))
            {
                // The interval is the combo's text as an integer; an entry with units or a decimal
                // point sends 0.
                send_16bit_value(text_value(comboBox26.Text));
                send_byte_value(Array.IndexOf(sentence_codes, comboBox23.Text.Trim()));
                send_byte_value(Array.IndexOf(line_settings_codes, comboBox22.Text.Trim()));
                Print_TXT_Line("Free flow data settings set done");
            }
        }

        /// <summary>
        /// Command 129, "bt" update rate 16-bit, then offset (16-bit, two's complement) and gain
        /// (ratio) of the input temperature ("bu"/"bv", "bw"/"bx"), the output temperature ("by"/
        /// "bz", "ca"/"cb"), the analog (-) and the analog (+) voltage.
        /// </summary>
        public void Set_Internal_Sensors_calldata()
        {
            if (send_cmd_wait_ack(129))
            {
                send_16bit_value(text_value(comboBox3.Text));
                // A negative offset goes as its two's complement, so -5 sends 255, 251.
                send_16bit_value(text_value(textBox37.Text));
                send_ratio_value(textBox35.Text);
                send_16bit_value(text_value(textBox41.Text));
                send_ratio_value(textBox39.Text);
                send_16bit_value(text_value(textBox45.Text));
                send_ratio_value(textBox43.Text);
                send_16bit_value(text_value(textBox49.Text));
                send_ratio_value(textBox47.Text);
                Print_TXT_Line("Internal sensors calibration data set done");
            }
        }

        /// <summary>
        /// Command 130, polled output: "bk" line settings code one byte, "bl" acquisition period
        /// 16-bit, "bm" sentence code one byte.
        /// </summary>
        public void SET_polled_data_settings()
        {
            if (send_cmd_wait_ack(130))
            {
                // The field order differs from command 128: the line settings code comes first and
                // the sentence code last.
                send_byte_value(Array.IndexOf(line_settings_codes, comboBox32.Text.Trim()));
                send_16bit_value(text_value(comboBox30.Text));
                send_byte_value(Array.IndexOf(sentence_codes, comboBox33.Text.Trim()));
                Print_TXT_Line("Polled data settings set done");
            }
        }

        /// <summary>
        /// Command 131, "b" reset period 16-bit, "c" automatic analog power reset on/off one byte.
        /// </summary>
        public void SET_automatic_analoge_reset()
        {
            if (send_cmd_wait_ack(131))
            {
                // The period goes before the flag, the reverse of the order in which the save file
                // lists them.
                send_16bit_value(text_value(comboBox42.Text));
                send_byte_value(checkBox7.Checked ? 1 : 0);
                Print_TXT_Line("Automatic analog power reset set done");
            }
        }

        /// <summary>
        /// Command 132, "bn" SDI-12 address as its character code (an empty box sends '0'), "bo"
        /// acquisition period 16-bit.
        /// </summary>
        public void SET_sdi12_data_settings()
        {
            if (send_cmd_wait_ack(132))
            {
                // Only the first character's code goes, so "a" sends 97 and "0" sends 48.
                // PadRight(1, '0') turns an empty box into "0", so indexing [0] cannot fail.
                send_byte_value(comboBox40.Text.Trim().PadRight(1, '0')[0]);
                send_16bit_value(text_value(comboBox41.Text));
                Print_TXT_Line("SDI-12 settings set done");
            }
        }

        /// <summary>
        /// Command 133, one byte 1 when checkBox8 is ticked (textBox7 holds the existing password
        /// and textBox29 the new one) or 0 (serial number and password), then both 32-bit.
        /// </summary>
        public void SET_Serial_number()
        {
            if (send_cmd_wait_ack(133))
            {
                send_byte_value(checkBox8.Checked ? 1 : 0);
                // A number outside the int range fails int.TryParse and goes as 0, 0, 0, 0.
                send_32bit_value(text_value(textBox7.Text));
                send_32bit_value(text_value(textBox29.Text));
                Print_TXT_Line("Serial number / password sent");
            }
        }

        /// <summary>
        /// Command 134 alone: the sensor resets its password.
        /// </summary>
        public void sn_pw_backboor()
        {
            // The ACK result is discarded, nothing is logged and no payload follows.
            send_cmd_wait_ack(134);
        }

        /// <summary>
        /// Command 135, "cc" zero NTU tracking on/off one byte.
        /// </summary>
        public void zero_tracking_reset()
        {
            if (send_cmd_wait_ack(135))
            {
                send_byte_value(checkBox12.Checked ? 1 : 0);
                Print_TXT_Line("Zero tracking set done");
            }
        }

        // Codes the sensor uses for the line settings and output sentences (get_data_from_sensor);
        // a text not in the list is sent as 255.
        static readonly string[] line_settings_codes = { "1200,8,N,1", "4800,8,N,1", "9600,8,N,1", null, "4800,7,E,1", "9600,7,E,1", null, "1200,7,E,1" };
        /// <summary>
        /// For example, "#,Sensor_ID,NTU" sends 2; the match is exact and case-sensitive after
        /// trimming.
        /// </summary>
        static readonly string[] sentence_codes = { "#,Sensor_ID,NTU,Temperature", "#,Sensor_ID,NTU,Uncompensated NTU,Temperature,CS", "#,Sensor_ID,NTU" };

        /// <summary>
        /// Returns false without logging when the byte read back is anything but ACK_st, and each
        /// caller then sends nothing more.
        /// </summary>
        private bool send_cmd_wait_ack(byte command)
        {
            Public_Class.one_wire_byte_tx(command);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                // The extra 100 ms before the payload matches the pause in the inline DEV_cmds
                // senders.
                Public_Class.Timer_delay(100);
                return true;
            }
            return false;
        }

        private void send_byte_value(int value)
        {
            // The value is masked to its low 8 bits, so callers may pass shifted ints, or -1 for
            // 255, directly. The 50 ms after every byte sets the pace of all payloads: a 22-byte
            // gain range takes about 1.1 s.
            Public_Class.one_wire_byte_tx((byte)(value & 0XFF));
            Public_Class.Timer_delay(50);
        }

        private void send_16bit_value(int value)
        {
            // 1000 goes as 3 then 232. The mask in send_byte_value keeps only bits 8 to 15 of the
            // shifted value, so higher bits are dropped.
            send_byte_value(value >> 8);
            send_byte_value(value);
        }

        // Each box's text as a 16-bit value, in the order given.
        private void send_16bit_values(params Control[] boxes)
        {
            foreach (Control box in boxes)
            {
                send_16bit_value(text_value(box.Text));
            }
        }

        private void send_32bit_value(int value)
        {
            // Arithmetic shifts keep the sign, so -1 sends 255 four times, and 70000 sends 0, 1
            // and then 17, 112.
            send_16bit_value(value >> 16);
            send_16bit_value(value);
        }

        /// <summary>
        /// A decimal goes as a 32-bit mantissa and a 32-bit power-of-ten divider, as the V-out
        /// multiplier and divider do: "0.125" is sent as 125 and 1000, "2" as 2 and 1.
        /// </summary>
        private void send_ratio_value(string text)
        {
            // The dot is removed from the untrimmed text and text_value trims what remains, so
            // "-0.5" becomes -5 with a divider of 10. Empty text splits into one empty part and
            // sends 0 over 1. A digit string too long for an int fails the parse and sends a
            // mantissa of 0.
            string[] splitted = text.Trim().Split('.');
            send_32bit_value(text_value(text.Replace(".", "")));
            send_32bit_value((int)Math.Pow(10, splitted.Length > 1 ? splitted[1].Length : 0));
        }

        // 0 for a blank or non-integer box, as the other senders' int.TryParse gives.
        private static int text_value(string text)
        {
            int value;
            int.TryParse(text.Trim(), out value);
            return value;
        }

    }

    /// <summary>
    /// Command bytes of the V-out and input-stage compensation senders; no other raw command
    /// uses 200 to 207.
    /// </summary>
    public enum DEV_cmds
    {
        Set_Vout_cal_data_Temp_apply_top_end = 200,
        Set_Vout_cal_data_Test_NTU_value = 201,
        Test_Vout = 202,
        Nomal_Vout_mode = 203,
        Save_to_eeprom = 204,
        input_satge_high_compensation_set = 205,
        input_satge_mid_compensation_set = 206,
        input_satge_low_compensation_set = 207
    }

    /// <summary>
    /// ACK_st: the sensor is ready for the payload of a command. ACK_cd: it has taken a table.
    /// </summary>
    public enum DEV_ACKs
    {
        ACK_cd = 253,
        ACK_st = 254
    }
}
