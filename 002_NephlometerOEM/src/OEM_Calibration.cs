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
        /// <summary>
        /// Sends the top analog-output value, the NTU multiplier and divider, a zero word, the top
        /// value again and the NTU range, in that fixed order after the sensor acknowledges the
        /// command.
        /// </summary>
        public void Set_Vout_cal_data_Temp_apply_top_end()
        {
            // Reused for every field; each int.TryParse below sets it to 0 when the box text is
            // not a valid integer, so a blank box sends zero.
            int tmp_var;
            byte[] ulint_hex16;

            // Every exchange opens with the command byte alone; the sensor must answer with one
            // ACK_st byte before any payload follows.
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.Set_Vout_cal_data_Temp_apply_top_end);
            Public_Class.Timer_delay(50);
            // ReadByte blocks until a byte arrives or the port's read timeout expires, and a
            // timeout throws instead of returning. Any other byte skips the whole payload
            // silently.
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                // Gives the sensor time to get ready for the payload after its acknowledgement.
                Public_Class.Timer_delay(100);
                // The count goes out as a 16-bit value, high byte first, so 2 is sent as 0x00 then
                // 0x02.
                tmp_var = 2;//send number of bytes 
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                // Only the low 16 bits reach the sensor. For example, 70000 is sent as 4464 (70000
                // - 65536), and -1 is sent as 0xFF 0xFF.
                int.TryParse(textBox2.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout top value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);


                int.TryParse(textBox11.Text.Trim(), out tmp_var);
                // BitConverter returns the bytes in the machine's order, which is little-endian on
                // Windows PCs, so sending index 3 down to 0 puts the most significant byte first.
                // For example, 1000 gives 0x00 0x00 0x03 0xE8.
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

                // Parsing the literal "0" always gives 0, so this 32-bit slot is always four zero
                // bytes.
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


                // The top value goes out a second time here and fills the slot that
                // Set_Vout_cal_data_Test_NTU_value uses for the bottom value, so the frame is laid
                // out the same way in both commands.
                int.TryParse(textBox2.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send Vout top value
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);



                // The range box must hold an integer. Text such as a label with units parses to 0
                // and sends 0.
                int.TryParse(comboBox12.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));   //send NTU range
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);



                Print_TXT_Line("Only highest NTU limit will be shown at the analog output");

            }
        }
        /// <summary>
        /// Uses the same field order as the top-end command, but with the bottom value first and
        /// the test NTU from textBox10 in the third 32-bit slot in place of the zero.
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

                // Same 16-bit truncation as the other 16-bit fields: only the low two bytes of the
                // parsed value are sent.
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

                // The test NTU goes out as a signed 32-bit value, most significant byte first; a
                // negative entry is sent in two's complement.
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
        /// Announces a 4-byte payload but then writes the test value as decimal text followed by
        /// the port's newline string, not as raw bytes. The four bytes worked out below are only
        /// printed in the log.
        /// </summary>
        public void Test_Vout()
        {
            int tmp_var;
            // The cast to uint keeps the bit pattern, so -1 typed in the box shows as 4294967295.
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

                int.TryParse(textBox10.Text.Trim(), out tmp_var);
                test_value = (uint)tmp_var;
                // Splits the value most significant byte first to match the log line. For example,
                // 1000 prints as "0 - 0 - 3 - 232".
                byte_3 = (byte)((test_value >> 24) & 0XFF);
                byte_2 = (byte)((test_value >> 16) & 0XFF);
                byte_1 = (byte)((test_value >> 8) & 0XFF);
                byte_0 = (byte)(test_value & 0XFF);
                // SerialPort.WriteLine encodes the text with the port's Encoding and appends its
                // NewLine setting.
                Public_Class.comm_port.WriteLine(test_value.ToString());
                byte_list = byte_3.ToString() + " - " + byte_2.ToString() + " - " + byte_1.ToString() + " - " + byte_0.ToString();
                Print_TXT_Line(test_value.ToString());
                Print_TXT_Line(byte_list);
                Print_TXT_Line("Test V-out set done");
            }
        }

        /// <summary>
        /// Takes no payload: the length field is 0 and nothing follows it.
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

        /// <summary>
        /// Only the command byte and its ACK are exchanged; no length field is sent.
        /// </summary>
        public void Save_to_eeprom()
        {
            // Changes the culture of the calling thread for everything that runs on it afterwards,
            // not only for this call.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");



            // If the ACK does not match, nothing is logged and the user gets no error.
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
            // Frame after ACK_st: one byte per enable flag (0 or 1), the 16-bit step value, then
            // the linearity table followed by the temperature table. No length field is sent for
            // these commands.
            int tmp_var;
            tmp_var = 0;
            Public_Class.one_wire_byte_tx((byte)DEV_cmds.input_satge_high_compensation_set);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                Public_Class.Timer_delay(100);
                // The linearity-enable flag always comes first and the temperature-enable flag
                // second; the same two boxes are sent for every range.
                if (checkBox27.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                if (checkBox28.Checked) tmp_var = 1; else tmp_var = 0;//send state
                Public_Class.one_wire_byte_tx((byte)tmp_var);
                Public_Class.Timer_delay(50);
                //send Linearization step
                int.TryParse(textBox16.Text.Trim(), out tmp_var);
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                Print_TXT_Line(">>Setting up of low range linearity compensations. Please wait..(5-12s) ");


                // Reads a fixed 15 rows from the grid whatever its actual size. A missing row or a
                // null cell throws, and the catch turns that into 1.0, which is sent as 1000.
                for (int i = 0; i < 15; i++)
                {
                    float tmp_f;
                    try
                    {
                        // If the text does not parse, tmp_f ends up as 0 and a 0 point is sent,
                        // not the 1000 used by the catch.
                        float.TryParse(dataGridView6.Rows[i].Cells[1].Value.ToString(), out tmp_f);
                    }
                    catch { tmp_f = 1; }
                    // Values of 10 or more are left out completely, so the number of pairs sent
                    // can be lower than the row count. Below 10, the value times 1000 still fits
                    // in 16 bits.
                    if (tmp_f < 10)
                    {
                        // The value is scaled to thousandths and the fraction is cut off: 1.2345
                        // becomes 1234, and 0.9999 becomes 999 because float rounding can cut off
                        // one more unit.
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

                // The sensor answers ACK_cd once it has taken the whole table. If the byte
                // differs, the done line is skipped but the next table is still sent.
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
                // This line is printed even when neither ACK_cd was received.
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
            // Same frame layout as the high command, but with the mid step from textBox15, a
            // 21-row linearity grid and a 10-row temperature grid.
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
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);

                Print_TXT_Line(">>Setting up of mid range linearity compensations.please wait..(5-12s) ");

                // Always reads exactly 21 rows. Rows the grid does not have go through the catch
                // and are sent as 1000.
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
                // Short pause before waiting for ACK_cd. The high and low commands read it right
                // after the last byte.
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
            // Same frame layout again, with the step from textBox14 and a 51-row linearity grid,
            // the largest table sent.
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
                Public_Class.one_wire_byte_tx((byte)((tmp_var >> 8) & 0XFF));
                Public_Class.Timer_delay(50);
                Public_Class.one_wire_byte_tx((byte)(tmp_var & 0XFF));
                Public_Class.Timer_delay(50);
                Print_TXT_Line(">>Setting up of high range linearity compensations.Please wait..(5-12s) ");

                // At 51 pairs, with 50 ms after each of the four bytes, this loop alone takes
                // about 10 s.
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
                // A missing or different ACK_cd only hides the done line. A timeout throws from
                // ReadByte and stops the sequence here.
                if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_cd)
                {
                    Print_TXT_Line(">>high range linearity compensations- done");
                }
                Print_TXT_Line(">>Setting up of high range temperature compensations. Please wait..(5s)");
                // Temperature table for this command, always 10 rows, with the same skip and
                // default rules as above.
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
            // Sets the thread culture before the export so that the date line below is formatted
            // with that culture's pattern.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            // The text before the bar is only the label shown in the dialog; the pattern after it
            // limits the listed files to .cfg.
            saveFileDialog1.Filter = "QuariZo NEPOEM Calibrated Data File | *.cfg";
            // The dialog result is not checked; only the file name below decides whether anything
            // gets written.
            saveFileDialog1.ShowDialog();
            string filename = saveFileDialog1.FileName.ToString();

            // An empty name means no file was chosen, so nothing is written.
            if (filename != "")
            {


                // This constructor overwrites an existing file rather than appending to it. Close
                // at the end flushes the buffered text to disk.
                System.IO.StreamWriter cal_save_file = new System.IO.StreamWriter(filename);
                string tmp;
                // UTC time, written in the thread culture's date format.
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
                tmp = "// Tx config";
                cal_save_file.WriteLine(tmp);
                tmp = "// Autorange values if selected in input stage";
                cal_save_file.WriteLine(tmp);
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
                // Boolean settings are written as the .NET strings "True" or "False".
                tmp = "Highgain = " + radioButton4.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Mediumgain = " + radioButton5.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Lowgain = " + radioButton6.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Autogain = " + radioButton7.Checked.ToString();
                cal_save_file.WriteLine(tmp);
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


                tmp = "RAW_AVG_Length = " + comboBox4.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "Calculate_NTU_Every_number_of_Samples = " + comboBox5.Text.ToString();
                cal_save_file.WriteLine(tmp);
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
                tmp = "auto_analoge_power_reset_enable = " + checkBox7.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "auto_analoge_power_reset_time_period = " + comboBox42.Text.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "0ntu_tracking = " + checkBox12.Checked.ToString();
                cal_save_file.WriteLine(tmp);
                tmp = "// Input Stage Temperature Compensation";
                cal_save_file.WriteLine(tmp);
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
                // Rows.Count includes the grid's new-row placeholder at the bottom, so one is
                // subtracted. The count line comes first so each table's rows can be read back
                // with it.
                tmp = "Input_Stage_Temp_Comp_HI_RANGE_Table_length = " + (dataGridView5.Rows.Count-1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView5.Rows.Count-1; i++)
                {
                    string tmp_d = "";
                    // Every row above the placeholder needs both cells filled, because ToString is
                    // called on each cell value.
                    tmp_d = dataGridView5.Rows[i].Cells[0].Value.ToString() + "," + dataGridView5.Rows[i].Cells[1].Value.ToString();
                    // Table rows are written as "name_row_N=a,b", with no spaces around the equals
                    // sign, unlike the "key = value" lines above.
                    tmp = "Input_Stage_Temp_Comp_HI_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                // The point count is written first, followed by that many entries taken from the
                // stored list.
                tmp = "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_number_of_points = " + listbox_list_low_count.ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < listbox_list_low_count; i++)
                {

                    tmp = "Input_Stage_Linearization_Comp_HI_RANGE_Table_fix_values_" + i.ToString() + "=" + listbox_list_low[i];
                    cal_save_file.WriteLine(tmp);
                }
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
                // The count and list used for this low-range block are the ones whose names say
                // high, as written here.
                tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_number_of_points = " + listbox_list_high_count.ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < listbox_list_high_count; i++)
                {

                    tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_fix_values_" + i.ToString() + "=" + listbox_list_high[i];
                    cal_save_file.WriteLine(tmp);
                }
                tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_Table_length = " + (dataGridView10.Rows.Count - 1).ToString();
                cal_save_file.WriteLine(tmp);
                for (int i = 0; i < dataGridView10.Rows.Count - 1; i++)
                {
                    string tmp_d = "";
                    tmp_d = dataGridView10.Rows[i].Cells[0].Value.ToString() + "," + dataGridView10.Rows[i].Cells[1].Value.ToString();
                    tmp = "Input_Stage_Linearization_Comp_LOW_RANGE_row_" + i.ToString() + "=" + tmp_d;
                    cal_save_file.WriteLine(tmp);
                }
                // Close flushes and releases the file. An exception thrown earlier, such as a null
                // cell, leaves the file partly written and still open.
                cal_save_file.Close();
                Print_TXT_Line("Save data to QuariZo NEPOEM calibration Data File " + filename);
            }

        }

    }
}
