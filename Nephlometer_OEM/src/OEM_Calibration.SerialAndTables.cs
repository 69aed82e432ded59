using System;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Runtime;
using System.Windows.Forms;
using System.IO.Ports;


namespace Nephlometer_OEM
{
    public partial class OEM_Calibration : Form
    {
        /// <summary>
        /// tabControl1 stays disabled during the send so that no second command interleaves on the
        /// port. Re-enabling and the colour reset run even after a comm error.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            //set data log time
            tabControl1.Enabled = false;
            try
            {
                SET_Data_interval_in_seconds();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }

            button36.BackColor = Color.Honeydew;
            tabControl1.Enabled = true;
       }
        private void button12_Click(object sender, EventArgs e)
        {
            
        }

        private void button13_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Errors are swallowed here and the GUI is not locked, unlike the other serial actions.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            try
            {
               Public_Class.one_wire_byte_tx(39);
               Public_Class.Timer_delay(200);
               string serial = Public_Class.comm_port.ReadExisting();
               Print_TXT_Line("Debug info - " + serial);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Sends one command byte, waits, then takes whatever the port has buffered. The reply is
        /// cut at the first '.' and trimmed. With no '.' the whole reply is kept, and no reply
        /// gives an empty string.
        /// </summary>
        private string get_SN()
        {
           try
           {
                Public_Class.one_wire_byte_tx(41);
                Public_Class.Timer_delay(200);
                string serial = Public_Class.comm_port.ReadExisting();
                serial = serial.Split('.')[0];
                return serial.Trim();
           }
           catch
           {
               // A failed read goes to the caller's comm error handling.
               throw;
           }
        }
        private void button40_Click(object sender, EventArgs e)// reading SN
        {
            // The GUI is re-enabled after the catch, so it comes back whether the read worked or
            // failed.
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                string s_n = get_SN();
                textBox7.Text = s_n.Trim();
                Print_TXT_Line("SN - " + s_n);
                red_serial_number = s_n.Trim();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        private void button38_Click(object sender, EventArgs e)// set sn
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                // The flag is cleared before sn_pw_backboor runs, so it is used once and the next
                // press goes to SET_Serial_number.
                if (backboor_on_off)
                {
                    backboor_on_off = false;
                    sn_pw_backboor();
                    Print_TXT_Line("Backboor to p.w is open & password has updated to 123");
                    System.Threading.Thread.Sleep(200);
                }
                else
                {
                    Application.DoEvents();
                    SET_Serial_number();
                }
            }
            catch
            {
                on_comm_error_disconnect_calibration();
                
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        private void textBox7_TextChanged(object sender, EventArgs e)
        {
            try
            {
             // Only 1 to 9999999 in at most seven characters turns green. A failed parse leaves 0
             // and so turns red.
             if (textBox7.Text.Trim().Length <= 7)
             {
                 int sn_holder = 0;
                 Int32.TryParse(textBox7.Text.Trim(), out sn_holder);
                 if (sn_holder >= 1 && sn_holder <= 9999999)
                 {
                     textBox7.BackColor = Color.Green;
                 }
                 else
                 {
                     Print_TXT_Line("Serial number should be a number between 1-9999999");
                     textBox7.BackColor = Color.Red;
                 }
             }
             else
             {
                 Print_TXT_Line("Length is too long");
                 textBox7.BackColor = Color.Red;
             }
            }
            catch
            {
                Print_TXT_Line("Serial number should be a number between 1-9999999");
                textBox7.BackColor = Color.Red;
            }
        }

        private void textBox29_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text longer than seven characters leaves the colour unchanged and prints
                // nothing.
                if (textBox29.Text.Trim().Length <= 7)
                {
                    Int32 pw_holder = 0;
                    Int32.TryParse(textBox29.Text.Trim(), out pw_holder);
                    if (pw_holder >= 1 && pw_holder <= 9999999)
                    {
                        textBox29.BackColor = Color.Green;
                    }
                    else
                    {
                        Print_TXT_Line("password should be a number between 1-9999999");
                        textBox29.BackColor = Color.Red;
                    }
                }
            }
            catch
            {
                Print_TXT_Line("password should be a number between 1-9999999");
                textBox29.BackColor = Color.Red;
            }
        }
        private void button41_Click(object sender, EventArgs e)//reading serial number
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                // The counter rises on every press and never resets, so backboor_on_off is true
                // only right after the twentieth press; any later press clears it again.
                backboor_count++;
                if (backboor_count == 20) { backboor_on_off = true; }
                else {backboor_on_off = false;}
                read_serial();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// This sets the culture of the calling thread, and the setting persists after this method
        /// returns.
        /// </summary>
        private void read_serial()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            //read serial
            Public_Class.one_wire_byte_tx(48);
            Public_Class.Timer_delay(200);
            string serial = Public_Class.comm_port.ReadExisting();
            serial = serial.Split('.')[0];
            textBox31.Text = serial.Trim();

            //serial check 
            if (textBox31.Text.Trim() == textBox22.Text.Trim()) //out put match
            {
                label143.Visible = false;
            }
            else//output not match
            {
                label143.Visible = true;
            }

        }

        private void button8_Click_1(object sender, EventArgs e)//Zero tracking
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                // Analog power is set first, then automatic analog reset, then zero tracking is
                // reset. The button turns Honeydew only if all three succeed.
                Controll_ana_power();
                SET_automatic_analoge_reset();
                Print_TXT_Line("Setting up of analog power and zero tracking - done");
                zero_tracking_reset();
                button8.BackColor = Color.Honeydew;
            }
            catch (Exception)
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Visibility is applied before recoard_alltabs runs.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
           set_GUI_MODE();//GUI advance and basic
           recoard_alltabs();
        }
        /// <summary>
        /// Only the three exact texts change visibility; any other text leaves every group as it
        /// was.
        /// </summary>
        private void set_GUI_MODE()
        {
            try
            {
                if (comboBox9.Text == "Advance")
                {
                    groupBox21.Visible = true;
                    groupBox16.Visible = true;
                    groupBox22.Visible = true;
                    groupBox39.Visible = true;
                    groupBox1.Visible = true;
                    groupBox8.Visible = true;
                    groupBox26.Visible = true;
                    groupBox7.Visible = true;
                    groupBox25.Visible = true;
                    panel3.Visible = true;
                    groupBox4.Visible = true;
                    groupBox29.Visible = true;
                    groupBox28.Visible = true;
                    panel2.Visible = true;
                    groupBox53.Visible = true;
                    groupBox34.Visible = true;
                    groupBox54.Visible = true;
                }
                if (comboBox9.Text == "Calibration_Only")
                {
                    groupBox21.Visible = false;
                    groupBox16.Visible = false;
                    groupBox22.Visible = false;
                    groupBox39.Visible = true;
                    groupBox1.Visible = true;
                    groupBox8.Visible = false;
                    groupBox26.Visible = false;
                    groupBox7.Visible = false;
                    groupBox25.Visible = false;
                    panel3.Visible = false;
                    groupBox4.Visible = false;
                    groupBox29.Visible = false;
                    groupBox28.Visible = false;
                    panel2.Visible = true;
                    groupBox53.Visible = false;
                    groupBox34.Visible = false;
                    groupBox54.Visible = false;
                }
                if (comboBox9.Text == "Configuration_Only")
                {
                    groupBox21.Visible = true;
                    groupBox16.Visible = false;
                    groupBox22.Visible = false;
                    groupBox39.Visible = false;
                    groupBox1.Visible = false;
                    groupBox8.Visible = false;
                    groupBox26.Visible = false;
                    groupBox7.Visible = false;
                    groupBox25.Visible = false;
                    panel3.Visible = false;
                    groupBox4.Visible = true;
                    groupBox29.Visible = true;
                    groupBox28.Visible = true;
                    panel2.Visible = false;
                    groupBox53.Visible = false;
                    groupBox34.Visible = true;
                    groupBox54.Visible = true;
                }

            }
            catch
            {
                
            }
        }

        private void textBox53_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox55_TextChanged(object sender, EventArgs e)
        {

        }

        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //---- linear table set up
        private void setup_linear_table_hi_range()
        {
            Int32 results = 0;
            // Text that does not parse leaves 0, which takes the message branch.
            Int32.TryParse(comboBox10.Text.Trim(), out results);
            if (results >= 16)
            {
                // The step is floor(results / 15 + 1), which is always greater than results / 15,
                // so the 16th row ends above the entered value. Example: 100 gives 100 / 15.0 =
                // 6.67, plus 1 = 7.67, truncated to 7, so the rows are 0, 7, ..., 105.
                Int32 table_incriment = (Int32)((results / 15.0) + 1);
                textBox16.Text = table_incriment.ToString();
                dataGridView6.Rows.Clear();
                for (Int32 i = 0; i < 16;i++ )
                {
                    dataGridView6.Rows.Add(table_incriment*i, "1");
                    // This ends holding the last row's value, 15 * step.
                    low_ntu_range_table_max = table_incriment*i;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Higher Than 16");
            }
           
        }

        private void comboBox24_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        //------linear table set up mid range
         private void setup_linear_table_mid_range()
        {
            Int32 results = 0;
            Int32.TryParse(comboBox24.Text.Trim(), out results);
            if (results >= 22)
            {
                // Example: 22 gives 22 / 21.0 + 1 = 2.05, truncated to 2, so the 22 rows are 0, 2,
                // ..., 42.
                Int32 table_incriment = (Int32)((results / 21.0) + 1);
                textBox15.Text = table_incriment.ToString();
                dataGridView8.Rows.Clear();
                for (Int32 i = 0; i < 22; i++)
                {
                    dataGridView8.Rows.Add(table_incriment * i, "1");
                    mid_ntu_range_table_max = table_incriment * i;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Higher Than 22");
            }
        }
         private void comboBox25_SelectedIndexChanged(object sender, EventArgs e)
         {
            
         }
         //--linear set up low range
         private void setup_linear_table_lo_range()
         {
             Int32 results = 0;
             Int32.TryParse(comboBox25.Text.Trim(), out results);
             if (results >= 52)
             {
                 // Example: 100 gives 100 / 51.0 + 1 = 2.96, truncated to 2, so the 52 rows are 0,
                 // 2, ..., 102. The last row's value is stored in high_ntu_range_table_max.
                 Int32 table_incriment = (Int32)((results / 51.0) + 1);
                 textBox14.Text = table_incriment.ToString();
                 dataGridView10.Rows.Clear();
                 for (Int32 i = 0; i < 52; i++)
                 {
                     dataGridView10.Rows.Add(table_incriment * i, "1");
                     high_ntu_range_table_max = table_incriment * i;
                 }
             }
             else
             {
                 System.Windows.Forms.MessageBox.Show("Please Enter Higher Than 52");
             }
         }

         private void button12_Click_1(object sender, EventArgs e)
         {
             // The warning is shown unconditionally, before the entry is checked, and the rows are
             // cleared only if the entry passes.
             System.Windows.Forms.MessageBox.Show("This action will erase all existing data. Please reload config file(*.cfg) if previous data is needed");
             try
             {
                 setup_linear_table_hi_range();
             }
             catch(Exception ex)
             {
                 Print_TXT_Line("Error - " + ex.Message.ToString());
             }
         }

         private void button13_Click_1(object sender, EventArgs e)
         {
             System.Windows.Forms.MessageBox.Show("This action will erase all existing data. Please reload config file(*.cfg) if previous data is needed");
             try
             {
                 setup_linear_table_mid_range();
             }
             catch (Exception ex)
             {
                 Print_TXT_Line("Error - " + ex.Message.ToString());
             }
         }

         private void button14_Click(object sender, EventArgs e)
         {
             System.Windows.Forms.MessageBox.Show("This action will erase all existing data. Please reload config file(*.cfg) if previous data is needed");
             try
             {
                 setup_linear_table_lo_range();
             }
             catch (Exception ex)
             {
                 Print_TXT_Line("Error - " + ex.Message.ToString());
             }
         }

         private void button15_Click(object sender, EventArgs e)//clear fault rd
         {
             enable_or_disable_gui_for_buzzy(false);
             try
             {
                 Public_Class.one_wire_byte_tx(97);
                 Public_Class.Timer_delay(200);
                 Int32 k = 0;
                 //clear lifetime log
                 if (textBox7.Text.Trim() == "clearlog")
                 {
                    Int32.TryParse(textBox29.Text.Trim(), out k);
                 }
                 else
                 {
                    k = 0;
                 }
                 Public_Class.Timer_delay(100);

                 // k is 0 unless textBox7 holds exactly "clearlog", and a failed parse of
                 // textBox29 also leaves 0. On a little-endian host data[3] is the most
                 // significant byte, so the value goes out high byte first: 1000 = 0x000003E8 is
                 // sent as 00, 00, 03, E8.
                 byte[] data = BitConverter.GetBytes((UInt32)k);
                 Public_Class.one_wire_byte_tx(data[3]);
                 Public_Class.Timer_delay(50); 
                 Public_Class.one_wire_byte_tx(data[2]);
                 Public_Class.Timer_delay(50); 
                 Public_Class.one_wire_byte_tx(data[1]);
                 Public_Class.Timer_delay(50);
                 Public_Class.one_wire_byte_tx(data[0]);
                 
                 

                 Public_Class.Timer_delay(50);

                 Public_Class.Timer_delay(100);
                 string dat = Public_Class.comm_port.ReadExisting();
                 // The reply must hold at least six comma-separated fields. A shorter or empty
                 // reply throws IndexOutOfRangeException, which the catch below only prints,
                 // leaving textBox18 as it was.
                 string[] fields = dat.Split(','); 
                 dat = fields[0];
                 dat = dat +Environment.NewLine+ "Wiping Attempts Total = "  + fields[1];
                 dat = dat +Environment.NewLine+ "Successful Wipes Total = " + fields[2];
                 dat = dat +Environment.NewLine+ "Number Of Powerups = "     + fields[3];
                 dat = dat +Environment.NewLine+ "Insufficient Power Levels = " + fields[4];
                 dat = dat + Environment.NewLine + "Temperature Max Recorded = " + fields[5];

                 textBox18.Text = dat.Trim();
                 Print_TXT_Line(dat.Trim());
             }
             catch (Exception ex)
             {
                 Print_TXT_Line("Error - " + ex.Message);
             }
             enable_or_disable_gui_for_buzzy(true);
         }

         private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
         {

         }

         /// <summary>
         /// Unchecking the other boxes fires their handlers, which also switch tabs, so the tab is
         /// set last here so that this box's page wins. The tab switch and the pink button happen
         /// on uncheck too.
         /// </summary>
         private void checkBox19_CheckedChanged(object sender, EventArgs e)
         {
             if (checkBox19.Checked)
             {
                 checkBox20.Checked = false;
                 checkBox21.Checked = false;
                 checkBox5.Checked = false;
             }
             tabControl3.SelectedTab = tabPage1;
             button11.BackColor = Color.LightPink;
           
         }
         /// <summary>
         /// Same ordering as checkBox19: clear the others first, then select this box's page.
         /// </summary>
         private void checkBox21_CheckedChanged(object sender, EventArgs e)
         {
             if (checkBox21.Checked)
             {
                 checkBox19.Checked = false;
                 checkBox20.Checked = false;
                 checkBox5.Checked = false;
             }
             tabControl3.SelectedTab = tabPage3;
             button11.BackColor = Color.LightPink;
         }
         private void checkBox22_CheckedChanged(object sender, EventArgs e)
         {
       
         }

         private void button4_Click(object sender, EventArgs e)//polled
         {
             tabControl1.Enabled = false;

             try
             {
                 SET_polled_data_settings();
             }
             catch
             {
                 on_comm_error_disconnect_calibration();
             }
             tabControl1.Enabled = true;
             button4.BackColor = Color.Honeydew;
         }

         private void radioButton3_CheckedChanged(object sender, EventArgs e)
         {
             // Setting the other button to false fires its handler, but its Checked guard stops
             // the calls from bouncing back and forth.
             if(radioButton3.Checked == true)
             {
                 radioButton8.Checked = false;
             }
         }

         private void radioButton8_CheckedChanged(object sender, EventArgs e)
         {
             if (radioButton8.Checked == true)
             {
                 radioButton3.Checked = false;
             }
         }

         private void button16_Click(object sender, EventArgs e)//set Alart_rd
         {
             // The fixed culture decides how float.TryParse reads the decimal separator in the
             // text boxes below.
             System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
             try
             {
                 float fault_hi_lo_value = 0;

                 //-------temperature--------------
                 comboBox34.Text = "0";

                 // A failed parse leaves fault_hi_lo_value unchanged from its previous value, 0
                 // for temperature, giving -1 and 1.
                 float.TryParse(textBox4.Text.Trim(), out fault_hi_lo_value);
                 // Temperature limits are ±1 below 30 and ±3 from 30 up. Example: 25.4 gives 24
                 // and 26, and 31 gives 28 and 34. Math.Round rounds halves to even, so 24.5 gives
                 // 24.
                 if (fault_hi_lo_value < 30)
                 {
                     comboBox35.Text = Math.Round(fault_hi_lo_value - 1.0).ToString();
                 }
                 else
                 {
                     comboBox35.Text = Math.Round(fault_hi_lo_value - 3.0).ToString();

                 }

                 if (fault_hi_lo_value < 30)
                 {
                     comboBox37.Text = Math.Round(fault_hi_lo_value + 1.0).ToString();
                 }
                 else
                 {
                     comboBox37.Text = Math.Round(fault_hi_lo_value + 3.0).ToString();
                 }
                 //relative humidity

                 float.TryParse(textBox8.Text.Trim(), out fault_hi_lo_value);
                 // Humidity limits are ±2 below 20 and ±5 from 20 up. Example: 45 gives 40 and 50.
                 if (fault_hi_lo_value < 20)
                 {
                     comboBox36.Text = Math.Round(fault_hi_lo_value - 2.0).ToString();
                 }
                 else
                 {
                     comboBox36.Text = Math.Round(fault_hi_lo_value - 5.0).ToString();
                 }
                 if (fault_hi_lo_value < 20)
                 {
                     comboBox39.Text = Math.Round(fault_hi_lo_value + 2.0).ToString();
                 }
                 else
                 {
                     comboBox39.Text = Math.Round(fault_hi_lo_value + 5.0).ToString();
                 }
                 //absolute_pressure

                 float.TryParse(textBox66.Text.Trim(), out fault_hi_lo_value);
                comboBox38.Text = Math.Round(fault_hi_lo_value).ToString();
                
                  // This runs only if every step above succeeded, because the empty catch skips it
                  // on any exception.
                  alart_calibration_GUI_sync(false);
             }
             catch
             {
             }

         }

         /// <summary>
         /// Same ordering as checkBox19: clear the others first, then select this box's page.
         /// </summary>
         private void checkBox5_CheckedChanged(object sender, EventArgs e)
         {
             if (checkBox5.Checked)
             {
                 checkBox21.Checked = false;
                 checkBox19.Checked = false;
                 checkBox20.Checked = false;
             }
             tabControl3.SelectedTab = tabPage7;
             button11.BackColor = Color.LightPink;
         }
         

         private void button17_Click(object sender, EventArgs e)//sdi-12
         {
             tabControl1.Enabled = false;
             try
             {
                 SET_sdi12_data_settings();
             }
             catch
             {
                 on_comm_error_disconnect_calibration();
             }
             tabControl1.Enabled = true;
             button17.BackColor = Color.Honeydew;
         }

         private void button24_Click(object sender, EventArgs e)//get data
         {
             Show_splash(1);
         }
         private void Show_splash(int function)
         {
             try
             {
                 // DoEvents lets the splash panel paint before the blocking serial read starts.
                 panel6.BringToFront();
                 Application.DoEvents();
                 if (function == 1)
                 {
                     label66.Text = textBox7.Text;
                     panel7.Visible = true;
                     Application.DoEvents();
                     get_data_from_sensor();
                 }
                 // Function 1 also falls into the else branch, because it is not 2, so the splash
                 // is hidden again once get_data_from_sensor returns. Function 2 leaves panel6 in
                 // front with panel8 shown.
                 if (function == 2)
                 {
                     panel7.Visible = false;
                     panel8.Visible = true;
                 }
                 else
                 {
                     panel8.Visible = false;
                     panel6.SendToBack();
                     panel7.Visible = false;
                 }
             }
             catch
             {
             }
         }
         /// <summary>
         /// Honeydew marks a group as matching the sensor and LightPink marks one changed but not
         /// yet sent. Each SET button turns its own colour back to Honeydew.
         /// </summary>
         private void reset_btn_colour(bool alart_or_reset)
         {
             if(alart_or_reset)// true == reset all button colours to normal
             {
                 button37.BackColor = Color.Honeydew;
                 button22.BackColor = Color.Honeydew;
                 button8.BackColor = Color.Honeydew;
                 button47.BackColor = Color.Honeydew;
                 button11.BackColor = Color.Honeydew;
                 button9.BackColor = Color.Honeydew;
                 button36.BackColor = Color.Honeydew;
                 button4.BackColor = Color.Honeydew;
                 button17.BackColor = Color.Honeydew;
                 button6.BackColor = Color.Honeydew;
                 button23.BackColor = Color.Honeydew;
                 button10.BackColor = Color.Honeydew;
             }
             else// false: show changed elements
             {
                 button37.BackColor = Color.LightPink;
                 button22.BackColor = Color.LightPink;
                 button8.BackColor = Color.LightPink;
                 button47.BackColor = Color.LightPink;
                 button11.BackColor = Color.LightPink;
                 button9.BackColor = Color.LightPink;
                 button36.BackColor = Color.LightPink;
                 button4.BackColor = Color.LightPink;
                 button17.BackColor = Color.LightPink;
                 button6.BackColor = Color.LightPink;
                 button23.BackColor = Color.LightPink;
                 button10.BackColor = Color.LightPink;
             }

         }

    }
}
