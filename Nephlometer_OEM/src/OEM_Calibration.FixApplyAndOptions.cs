/*
 * Event handlers for the calibration form. They apply or discard a range-specific fix and then
 * restore the compensation flags on the sensor, send statistical-analysis settings, enable option
 * panels from checkboxes, and flag send buttons when their inputs change. Device writes use one
 * handshake: a command byte, a short delay, a single acknowledgement byte read, then parameter
 * bytes, each followed by a delay. Both handlers that talk to the device disable the GUI first,
 * send any exception to on_comm_error_disconnect_calibration, and re-enable the GUI afterwards.
 * Button colours act as shared state: LightPink marks edited settings not yet sent, and Honeydew
 * is set after a send attempt.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class OEM_Calibration : System.Windows.Forms.Form
    {

        private void button51_Click(object sender, EventArgs e)
        {
            // Setting en-AU on the current thread fixes number and date formatting for code that
            // runs later on this thread, not just for this handler.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");

            // With no item selected, SelectedIndex is -1 and RemoveAt throws
            // ArgumentOutOfRangeException. The empty catch turns that case into a no-op.
            try
            {
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);
            }
            catch
            {


                // do nothing
            }
        }
        private void button48_Click(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");

            // Unchecking checkBox26 raises its CheckedChanged handler. DoEvents lets the form
            // process that change and repaint before the modal dialog blocks the message loop.
            checkBox26.Checked = false;
            Application.DoEvents();


            DialogResult res = System.Windows.Forms.MessageBox.Show("Would you like to apply the newly calibrated values permanently to the sensor? ", "Would you like to apply the newly calibrated values permanently to the sensor? ", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes)
            {

                // The compensation table is built before any range-specific write, and only when
                // the user answers Yes.
                make_comp_table();

                // The GUI is disabled while bytes go to the device so the user cannot start
                // another exchange halfway through this one.
                enable_or_disable_gui_for_buzzy(false);

                try
                {


                    // Exactly one of the three compensation-set routines runs, chosen by the
                    // string in current_fix_running_range. Any other value writes nothing, and the
                    // method still goes on to the restore step below.
                    if (current_fix_running_range == "high")
                    {
                        input_satge_low_compensation_set();
                    }

                    if (current_fix_running_range == "mid")
                    {

                        input_satge_mid_compensation_set();
                    }



                    if (current_fix_running_range == "low")
                    {
                        input_satge_high_compensation_set();
                    }




                }
                catch (Exception ex)
                {
                    Print_TXT_Line("Error - Check USB");

                    
                    // A failed write goes straight to the disconnect routine. Execution then
                    // continues, so the GUI is re-enabled and the restore step below still tries
                    // to talk to the device.
                    on_comm_error_disconnect_calibration();
                    

                }


                enable_or_disable_gui_for_buzzy(true);

            }
            else
            {
                // they don't want to write    
            }

            // The restore step runs after both Yes and No answers, so leaving the fix window
            // always re-enables linear compensation.
            Print_TXT_Line("Restoring all compensations to previous state and enableing linear compensations");

            enable_or_disable_gui_for_buzzy(false);
            try
            {

                // Linear compensation is forced on. Temperature compensation follows checkBox28,
                // so the sensor keeps whatever temperature setting that box shows.
                disable_enable_compainsations(true, checkBox28.Checked);
                checkBox27.Checked = true;
                // The flags are written and checkBox27 is ticked before the fix window is
                // cancelled. If the write throws, checkBox27 and the window stay as they were.
                cancel_linear_fix_window();
            }
            catch (Exception ex)
            {
                Print_TXT_Line("Error - Check USB");
                
                
                on_comm_error_disconnect_calibration();
                
            }

            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Sends command 112 and then two flag bytes, linear first and temperature second, each 1
        /// for enable or 0 for disable. If the acknowledgement byte does not match ACK_st, neither
        /// flag is sent and nothing is printed. An exception from the port read is not caught here;
        /// both callers in this file catch it.
        /// </summary>
        public void disable_enable_compainsations(bool lenear_enable_or_disable, bool tempature_enable_or_disable)
        {
            Public_Class.one_wire_byte_tx(112);
            // The 50 ms pause gives the device time to answer before the single acknowledgement
            // byte is read.
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                int flag = 0;

                Public_Class.Timer_delay(100);
                if (lenear_enable_or_disable)
                {
                    flag = 1;
                }
                else
                {
                    flag = 0;
                }
                // The device takes flags in a fixed order, so the linear byte must go before the
                // temperature byte. Swapping the two sends would swap their meaning.
                Public_Class.one_wire_byte_tx((byte)flag);
                Public_Class.Timer_delay(50);


                if (lenear_enable_or_disable)
                {
                    Print_TXT_Line("linear compensations are now enabled");
                }
                else
                {
                    Print_TXT_Line("linear compensations are disabled");
                }
                Public_Class.Timer_delay(50);




                // flag is reused for the second byte. It is set on both branches, so no value
                // carries over from the linear flag.
                if (tempature_enable_or_disable)
                {
                    flag = 1; // enable temp comp
                }
                else
                {
                    flag = 0;
                }
                Public_Class.one_wire_byte_tx((byte)flag);
                Public_Class.Timer_delay(50);

                if (tempature_enable_or_disable)
                {
                    Print_TXT_Line("Temperature compensations are now enabled");

                }
                else
                {
                    Print_TXT_Line("Temperature compensations are disabled");
                }

            }
        }
        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {

            SET_eeprom_analoge_option();
        }
        /// <summary>
        /// The analogue controls (tabControl11 and groupBox30) are enabled only while checkBox13 is
        /// ticked. This is called from the checkbox's change handler.
        /// </summary>
        private void SET_eeprom_analoge_option()
        {
            if (checkBox13.Checked)
            {
                tabControl11.Enabled = true;
                groupBox30.Enabled = true;
            }
            else
            {
                tabControl11.Enabled = false;
                groupBox30.Enabled = false;
            }
        }
        private void checkBox29_CheckedChanged(object sender, EventArgs e)
        {
            SET_eeprom_RS422_option();
        }
        /// <summary>
        /// The three RS422-related controls follow checkBox29 together, so they are enabled and
        /// disabled as one group.
        /// </summary>
        private void SET_eeprom_RS422_option()
        {
            if (checkBox29.Checked)
            {
                groupBox15.Enabled = true;
                Freeflow_panel.Enabled = true;
                tabPage3.Enabled = true;
            }
            else
            {
                groupBox15.Enabled = false;
                Freeflow_panel.Enabled = false;
                tabPage3.Enabled = false;
            }
        }
        private void checkBox30_CheckedChanged(object sender, EventArgs e)
        {
            SET_eeprom_sdi12_option();
        }
        /// <summary>
        /// tabPage7 and groupBox38 follow checkBox30.
        /// </summary>
        private void SET_eeprom_sdi12_option()
        {
            if (checkBox30.Checked)
            {

                tabPage7.Enabled = true;
                groupBox38.Enabled = true;
            }
            else
            {
                tabPage7.Enabled = false;
                groupBox38.Enabled = false;
            }
        }
        private void checkBox32_CheckedChanged(object sender, EventArgs e)
        {
            SET_eeprom_modbus_option();
        }
        private void SET_eeprom_modbus_option()
        {
        }
        private void checkBox33_CheckedChanged(object sender, EventArgs e)
        {
            SET_eeprom_temp_option();
        }
        /// <summary>
        /// groupBox18 is enabled only while checkBox33 is ticked.
        /// </summary>
        private void SET_eeprom_temp_option()
        {
            if (checkBox33.Checked)
            {

                groupBox18.Enabled = true;
            }
            else
            {
                groupBox18.Enabled = false;
            }
        }
        private void IR_Transmitter_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The button turns Honeydew after the attempt whether or not it succeeded, because the
        /// colour change comes after the try/catch. The GUI is re-enabled on both paths.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                SET_statistical_analysis();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            button47.BackColor = Color.Honeydew;
            enable_or_disable_gui_for_buzzy(true);
        }
        /// <summary>
        /// Sends command 116, then the acquisition time and the sample length as one byte each, but
        /// only after an acknowledgement. The values are saved into the stats fields only on that
        /// acknowledged path, so a missing ACK leaves the previous values in place.
        /// </summary>
        public void SET_statistical_analysis()
        {
            Public_Class.one_wire_byte_tx(116);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {

                Public_Class.Timer_delay(100);

                int temp_int;
                // If TryParse fails, temp_int becomes 0, so text that is not a number sends 0.
                int.TryParse(comboBox45.Text.Trim(), out temp_int);
                // The acquisition time is sent in tenths. For example, "5" becomes 50. The byte
                // cast keeps only the low 8 bits, so "30" becomes 300, which is sent as 44.
                temp_int = temp_int * 10;

                Public_Class.one_wire_byte_tx((byte)temp_int);
                Public_Class.Timer_delay(50);

                // The sample length is sent unscaled, truncated to a byte in the same way.
                int.TryParse(comboBox44.Text.Trim(), out temp_int);

                Public_Class.one_wire_byte_tx((byte)temp_int);
                Public_Class.Timer_delay(50); ;


                // The stored acquisition time is re-parsed from the text and not multiplied by
                // ten, so the field holds the value as typed, such as 5, not the 50 that was sent.
                int.TryParse(comboBox45.Text.Trim(), out stats_set_values_acquisition_time);
                int.TryParse(comboBox44.Text.Trim(), out stats_set_values_sample_length);


                Print_TXT_Line("statistical analysis results done");

            }
           
        }
        private void groupBox51_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The two radio buttons are made exclusive in code: checking radioButton10 shows panel10
        /// and hides textBox21, panel12 and panel11. Clearing radioButton9 re-enters its handler,
        /// which does nothing because that button is now unchecked.
        /// </summary>
        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton10.Checked == true)
            {
                panel10.Visible = true;
                radioButton9.Checked = false;
                textBox21.Visible = false;
                panel12.Visible = false;
                panel11.Visible = false;
            }
        }
        /// <summary>
        /// This is the mirror of radioButton10's handler: panel10 is hidden and the other three
        /// controls are shown.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton9.Checked == true)
            {
                panel10.Visible = false;
                radioButton10.Checked = false;
                textBox21.Visible = true;
                panel12.Visible = true;
                panel11.Visible = true;
            }
        }

        /// <summary>
        /// Any edit turns the matching send button LightPink to mark a setting not yet written. The
        /// handlers below apply the same rule to their own buttons.
        /// </summary>
        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            button37.BackColor = Color.LightPink;
        }


    

        /// <summary>
        /// comboBox4, 5 and 15 to 20, together with checkBox18, all flag button22.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void comboBox20_SelectedIndexChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        private void checkBox18_CheckedChanged(object sender, EventArgs e)
        {
            button22.BackColor = Color.LightPink;
        }

        /// <summary>
        /// comboBox21, comboBox42, checkBox7 and checkBox12 share button8 as their pending-change
        /// marker.
        /// </summary>
        private void comboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
            button8.BackColor = Color.LightPink;
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            button8.BackColor = Color.LightPink;
        }

        private void comboBox42_SelectedIndexChanged(object sender, EventArgs e)
        {
            button8.BackColor = Color.LightPink;
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            button8.BackColor = Color.LightPink;
        }


        /// <summary>
        /// Changing either statistical-analysis combo marks button47 until SET_statistical_analysis
        /// is sent again through button47_Click.
        /// </summary>
        private void comboBox45_SelectedIndexChanged(object sender, EventArgs e)
        {
            button47.BackColor = Color.LightPink;
        }

        private void comboBox44_SelectedIndexChanged(object sender, EventArgs e)
        {
            button47.BackColor = Color.LightPink;
        }

        private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// comboBox11, 14 and 31 flag button11. comboBox26, 27 and 23 flag button36. comboBox30, 33
        /// and 46 flag button4. comboBox40 and 41 flag button17.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {

            button11.BackColor = Color.LightPink;
        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            button11.BackColor = Color.LightPink;
        }

        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {
            button11.BackColor = Color.LightPink;
        }

        private void comboBox26_SelectedIndexChanged(object sender, EventArgs e)
        {
            button36.BackColor = Color.LightPink;
        }

        private void comboBox27_SelectedIndexChanged(object sender, EventArgs e)
        {
            button36.BackColor = Color.LightPink;
        }

        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            button36.BackColor = Color.LightPink;
        }

        private void comboBox30_SelectedIndexChanged(object sender, EventArgs e)
        {
            button4.BackColor = Color.LightPink;
        }

        private void comboBox33_SelectedIndexChanged(object sender, EventArgs e)
        {
            button4.BackColor = Color.LightPink;
        }

        private void comboBox46_SelectedIndexChanged(object sender, EventArgs e)
        {
            button4.BackColor = Color.LightPink;
        }

        private void comboBox40_SelectedIndexChanged(object sender, EventArgs e)
        {
            button17.BackColor = Color.LightPink;
        }

        private void comboBox41_SelectedIndexChanged(object sender, EventArgs e)
        {
            button17.BackColor = Color.LightPink;
        }

        /// <summary>
        /// The button6 group mixes combos, a text box and a checkbox. An edit in any of them marks
        /// it.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            button6.BackColor = Color.LightPink;
        }

        private void comboBox29_SelectedIndexChanged(object sender, EventArgs e)
        {
            button6.BackColor = Color.LightPink;
        }

        private void textBox17_TextChanged(object sender, EventArgs e)
        {
            button6.BackColor = Color.LightPink;
        }

        private void checkBox31_CheckedChanged(object sender, EventArgs e)
        {
            button6.BackColor = Color.LightPink;
        }

        /// <summary>
        /// textBox37, 35, 41 and 39 all flag button23.
        /// </summary>
        private void textBox37_TextChanged(object sender, EventArgs e)
        {
            button23.BackColor = Color.LightPink;
        }

        private void textBox35_TextChanged(object sender, EventArgs e)
        {
            button23.BackColor = Color.LightPink;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void textBox41_TextChanged(object sender, EventArgs e)
        {
            button23.BackColor = Color.LightPink;
        }

        private void textBox39_TextChanged(object sender, EventArgs e)
        {
            button23.BackColor = Color.LightPink;
        }

        /// <summary>
        /// Changes in comboBox34 to 39 call alart_calibration_GUI_sync with false instead of
        /// colouring a button.
        /// </summary>
        private void comboBox34_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void comboBox35_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void comboBox37_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void comboBox36_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void comboBox39_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void comboBox38_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            alart_calibration_GUI_sync(false);
        }

        private void label139_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true. The
        /// base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
