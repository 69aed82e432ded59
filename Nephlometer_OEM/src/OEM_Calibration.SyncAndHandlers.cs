/*
 * Event handlers of the OEM_Calibration form that send calibration settings to the attached sensor
 * and keep the form's controls in step with it. Most single-setting buttons follow one pattern:
 * they call enable_or_disable_gui_for_buzzy(false), call one setting method, send any exception to
 * on_comm_error_disconnect_calibration, then re-enable the GUI, and many paint their button
 * Honeydew, while edits to related inputs paint it LightPink. button7 runs the whole sequence of
 * setting methods and advances the Public_Class progress counters; get_status_data_timer_Tick
 * reads those counters to draw progressBar1, and outside a sync the same tick polls the serial
 * port for status. Text handlers derive the span, multiplier, divider and millivolt values. The
 * data_been_reading_from_sensor flag is held true during form load and stops
 * alart_calibration_GUI_sync from flagging button20 while loading.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Nephlometer_OEM;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Globalization;

namespace Nephlometer_OEM
{    
    public partial class OEM_Calibration : Form
    {
        /// <summary>
        /// When checked, sets Get_Runtime_data_timer's interval from comboBox1, starts the timer,
        /// and disables the settings groups, panels and tabs so their controls can't be used while
        /// the timer runs. When unchecked, stops the timer first and then re-enables those
        /// controls. Any exception leads to on_comm_error_disconnect_calibration.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)//Enable Data polling
        {
            try
            {
                if (checkBox4.Checked)
                {
                    Int32 set_interval;
                    // TryParse leaves 0 on bad input; the timer then keeps its interval, since a
                    // zero or negative Interval throws.
                    Int32.TryParse(comboBox1.Text.Trim(), out set_interval);
                    if (set_interval > 0) { Get_Runtime_data_timer.Interval = set_interval; }
                    this.Get_Runtime_data_timer.Enabled = true;

                    groupBox1.Enabled = false;
                    groupBox25.Enabled = false; tabControl7.Enabled = false; groupBox8.Enabled = false; tabControl6.Enabled = false;
                    groupBox40.Enabled = false; groupBox1.Enabled = false; groupBox34.Enabled = false;
                    panel2.Enabled = false; checkBox14.Enabled = false; groupBox29.Enabled = false; groupBox28.Enabled = false;
                    tabControl3.Enabled = false; groupBox11.Enabled = false;
                }
                else
                {
                    this.Get_Runtime_data_timer.Enabled = false;
                    panel3.Enabled = true;
                    groupBox1.Enabled = true;
                    groupBox25.Enabled = true; tabControl7.Enabled = true; groupBox8.Enabled = true; tabControl6.Enabled = true;
                    groupBox40.Enabled = true; groupBox1.Enabled = true; groupBox34.Enabled = true;
                    panel2.Enabled = true; checkBox14.Enabled = true; groupBox29.Enabled = true; groupBox28.Enabled = true;
                    tabControl3.Enabled = true; groupBox11.Enabled = true;
                }
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
        }

        /// <summary>
        /// Has two jobs on each tick. While Sync ALL sets Progress_max, it only draws the progress
        /// bar. Otherwise it re-reads its interval and, if checkBox14 is checked, polls the
        /// sensor's status over the serial port.
        /// </summary>
        private void get_status_data_timer_Tick(object sender, EventArgs e)//GUI Sync 
        {
            // Sets the UI thread's culture to en-AU on every tick, so culture-dependent parsing
            // and formatting on this thread use '.' as the decimal separator whatever the Windows
            // regional settings are.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-AU");

            try
            {
                float sf;
                // While no sync runs, Progress_max is zero, float division gives NaN or Infinity
                // and the int cast yields a value the ProgressBar rejects. The catch below then
                // swallows the exception and the serial status poll runs instead. While Sync ALL
                // runs, Progress_max is set, this block succeeds and returns, so the status poll
                // below is skipped. Example: progress 10 of max 25 gives 0.4 * 100 = 40, shown as
                // "40%".
                sf = (float)Public_Class.SettingUpCalibration_Configuration_Progress / (float)Public_Class.SettingUpCalibration_Configuration_Progress_max;
                sf = sf * 100;
                progressBar1.Value = (int)(sf);
                label16.Text = progressBar1.Value.ToString() + "%";
                label16.Enabled = true;
                get_status_data_timer.Enabled = true;
                return;
            }
            catch
            { }

            // The interval is only re-read on ticks where the progress block above threw. An
            // unparsable combo text gives 0, and the timer then keeps its interval, since
            // assigning 0 to a WinForms Timer.Interval throws ArgumentOutOfRangeException.
            Int32 set_interval;
            Int32.TryParse(comboBox2.Text.Trim(), out set_interval);
            if (set_interval > 0) { get_status_data_timer.Interval = set_interval; }

            // The status poll runs only while checkBox14 is checked. Otherwise the tick ends here
            // and the timer keeps running.
            if (checkBox14.Checked == true)
            {
                
                try
                {
                    // Sends the single byte 119 through one_wire_byte_tx, waits 200 ms and reads
                    // one line. ReadExisting then discards anything received after that line, so
                    // the next tick's ReadLine starts on a new reply.
                    Public_Class.one_wire_byte_tx(119);
                    Public_Class.Timer_delay(200); ;
                    string rx_back = Public_Class.comm_port.ReadLine();
                    Public_Class.comm_port.ReadExisting();
                    // Splits the reply on '_' and shows fields 1 to 3 in label60, label65 and
                    // label75; field 0 is not shown. Example: the reply "S_12_34_56" shows "12",
                    // "34" and "56". A reply with fewer than four fields throws
                    // IndexOutOfRangeException, and the catch below handles it like a comm error.
                    string[] set_splt_dta = rx_back.Split('_');
                    label60.Text = set_splt_dta[1].Trim();
                    label65.Text =set_splt_dta[2].Trim();
                    label75.Text = set_splt_dta[3].Trim();
                }
                catch
                {
                    // Unchecking checkBox14 raises checkBox14_CheckedChanged, which re-enables
                    // button23. The timer is then stopped so the failing poll isn't repeated on
                    // every tick.
                    on_comm_error_disconnect_calibration();
                    checkBox14.Checked = false;
                    get_status_data_timer.Enabled = false;
                    return;
                }
                // A successful poll leaves the timer running for the next one.
                get_status_data_timer.Enabled = true;
            }
        }
        /// <summary>
        /// Checking starts get_status_data_timer and disables button23, so that button can't be
        /// pressed while status polling is on. Unchecking only re-enables button23 and leaves the
        /// timer running; its tick then skips the poll because checkBox14 is clear.
        /// </summary>
        private void checkBox14_CheckedChanged(object sender, EventArgs e)//Collect Status update
        {
            if (checkBox14.Checked)
            {
                get_status_data_timer.Enabled = true;
                button23.Enabled = false;
            }
            else
            {
                button23.Enabled = true;
            }
        }

        private void recoard_alltabs()
        {
          
            
        }
        /// <summary>
        /// Marks the form's data as out of step with the sensor. When data_been_reading_from_sensor
        /// is false, it resets label131 and label91 to "0" and paints button20 LightPink for false
        /// or Honeydew for true. While the flag is true, as it is throughout OEM_Calibration_Load,
        /// it does nothing, so text filled in during loading doesn't flag button20.
        /// </summary>
        private void alart_calibration_GUI_sync(bool update_buttion)
        {
            if (data_been_reading_from_sensor == false)
            {
                 label131.Text="0";
                 label91.Text = "0";
                 if (update_buttion == false)
                 { button20.BackColor = Color.LightPink; }
                 else { button20.BackColor = Color.Honeydew; }
            }
            }

        private void OEM_Calibration_Load(object sender, EventArgs e)
        {
            // Stays true until the end of this method, so TextChanged handlers that run during
            // loading leave button20 and the two labels unchanged.
            data_been_reading_from_sensor = true;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-AU"); 
            // Flat buttons with a fixed item size of (0, 1) shrink tabControl6's tab headers to
            // almost nothing, so its pages aren't picked by clicking a header.
            tabControl6.Appearance = TabAppearance.FlatButtons;
            tabControl6.ItemSize = new Size(0, 1);
            tabControl6.SizeMode = TabSizeMode.Fixed;
            enable_or_disable_gui_for_buzzy(false);
            Load_cal_data_from_file(true);
            // Set to 1 while the calibration form is open; OEM_Calibration_FormClosing sets it
            // back to 0.
            Public_Class.pause_nomal_rx = 1;
            comboBox9.Text = "Advance";

            // The whole load runs on the UI thread, so DoEvents lets pending paint and input
            // messages run between the loading steps.
            Application.DoEvents();
                       
            set_GUI_MODE();

            Application.DoEvents();
            Show_splash(2);
            data_been_reading_from_sensor = false;
        }

        private void OEM_Calibration_FormClosing(object sender, FormClosingEventArgs e)
        {
            Public_Class.pause_nomal_rx = 0;
        }

        /// <summary>
        /// Reads Devices\&lt;Current_SET_device&gt;.txt under Current_working_dir line by line and
        /// splits each line at '='. It returns the part after the first '=' on the first line whose
        /// trimmed key equals parameter, and the value itself is not trimmed. Example: with
        /// parameter "Gain", the line "Gain = 5" returns " 5". If no line matches, it returns "". A
        /// value that holds another '=' is cut there, because only values[1] is returned. A missing
        /// file makes StreamReader throw FileNotFoundException.
        /// </summary>
        private string loadsettings(string parameter)
        {
            using (StreamReader str_reader = new StreamReader(Public_Class.Current_working_dir + "\\Devices\\" + Public_Class.Current_SET_device + ".txt"))
            {
                string inputline;
                while ((inputline = str_reader.ReadLine()) != null)
                {
                    string[] values = inputline.Split('=');
                    if (values[0].Trim() == parameter)
                    {
                        return values[1];
                    }
                }
            }
            return "";

        }
        /// <summary>
        /// Disables button23 and checkBox14, along with the rest of the GUI, while
        /// Set_Internal_Sensors_calldata runs, so status polling can't be switched on mid-send. The
        /// re-enable and the Honeydew colour come after the catch, so they run after a failure too.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            button23.Enabled = false;
            checkBox14.Enabled = false;
            Print_TXT_Line("Please wait");
            try
            {
                Set_Internal_Sensors_calldata();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            button23.Enabled = true;
            checkBox14.Enabled = true;
            enable_or_disable_gui_for_buzzy(true);
            button23.BackColor = Color.Honeydew;
        }

        /// <summary>
        /// Sends the NTU calibration data, then the slew rate. If Set_NTU_cal_data throws,
        /// set_slew_rate is skipped and the catch disconnects.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Set_NTU_cal_data();
                set_slew_rate();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            button22.BackColor = Color.Honeydew;
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Sends the output type under the busy lock; a failure goes through
        /// on_comm_error_disconnect_calibration.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Set_output_type();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            button11.BackColor = Color.Honeydew;
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Brings tabPage2 into view and marks button11 LightPink, as other unsent edits do.
        /// Checking clears checkBox19, checkBox21 and checkBox5; unchecking clears nothing.
        /// </summary>
        private void checkBox20_CheckedChanged(object sender, EventArgs e) //Check to Uncheck to Perform Freq&Pulse 50%
        {
            tabControl3.SelectedTab = tabPage2;
            button11.BackColor = Color.LightPink;
            if (checkBox20.Checked)
            {
                checkBox19.Checked = false;
                checkBox21.Checked = false;
                checkBox5.Checked = false;
            }
        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {
            // Every edit of textBox13, including the one Auto_Calculate_Span makes, recomputes
            // textBox12 and textBox11.
            this.Auto_calculate_multipler_divider();
        }

        /// <summary>
        /// Turns the decimal in textBox13 into an integer plus a power-of-ten divider. The
        /// multiplier is "1" followed by one "0" for each digit after the '.', and the output is
        /// the text with the '.' removed. Example: "12.345" gives textBox12 "1000" and textBox11
        /// "12345"; "0.4" gives "10" and "04"; "7" gives "1" and "7". Only the part after the first
        /// '.' counts, so "1.2.3" gives "10" and "12".
        /// </summary>
        public void Auto_calculate_multipler_divider()
        {
            try
            {
                string mltpl = "1";
                string output = "";
                string[] splitted = textBox13.Text.Trim().Split('.');
                if (splitted.Length > 1)
                {
                    // The digit count written here is overwritten by mltpl after the if, so
                    // textBox12 ends up holding the multiplier.
                    textBox12.Text = splitted[1].ToString().Length.ToString();
                    for (int i = 0; i < splitted[1].ToString().Length; i++)
                    { mltpl = mltpl + "0"; }
                    output = splitted[0].ToString() + splitted[1].ToString();
                }
                else
                {
                    output = splitted[0].ToString();
                }

                textBox12.Text = mltpl;
                textBox11.Text = output;
            }
            catch (InvalidCastException) { Print_TXT_Line("Error - enter a number(flot)"); }
        }

        private void textBox61_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the slider position to the lower bound textBox5 when radioButton1 is checked, or
        /// to the upper bound textBox2 when radioButton2 is checked. Those boxes' handlers set
        /// TrackBar.Value, which doesn't raise Scroll, so the two don't feed each other in a loop.
        /// </summary>
        private void trackBar7_Scroll(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked == true)
                {
                    textBox5.Text = trackBar7.Value.ToString();
                }
                if (radioButton2.Checked == true)
                {
                    textBox2.Text = trackBar7.Value.ToString();
                }
            }
            catch { Print_TXT_Line("Error - enter a number"); }
        }

        /// <summary>
        /// The order matters. Auto_Calculate_Span writes textBox13 from the range,
        /// Auto_calculate_multipler_divider turns textBox13 into textBox12 and textBox11, and
        /// Set_Vout_cal_data runs only after both are filled.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Auto_Calculate_Span();
                Auto_calculate_multipler_divider();
                Set_Vout_cal_data();
            }
            catch { on_comm_error_disconnect_calibration(); }
            button9.BackColor = Color.Honeydew;
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Parses the lower bound (0 on bad text), moves the slider to it, copies the text to
        /// textBox17 and shows textBox2 minus textBox5 as the range. Example: 100 and 20 give
        /// "Total Range 80". A value outside the slider's Minimum..Maximum makes TrackBar.Value
        /// throw ArgumentOutOfRangeException; the copy and the range label are then skipped and
        /// "Error - " is printed. Checking radioButton1 points later slider moves at this box.
        /// button9 turns LightPink in every case.
        /// </summary>
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int mind_scle, max_scle, rge;
                Int32.TryParse(textBox5.Text.Trim(), out mind_scle);
                trackBar7.Value = mind_scle;
                textBox17.Text = textBox5.Text.Trim();
                Int32.TryParse(textBox5.Text.Trim(), out mind_scle);
                Int32.TryParse(textBox2.Text.Trim(), out max_scle);
                rge = max_scle - mind_scle;
                label97.Text = "Total Range " + rge.ToString();
                radioButton1.Checked = true;
            }
            catch { Print_TXT_Line("Error - "); }
            button9.BackColor = Color.LightPink;
        }

        /// <summary>
        /// A new value in comboBox12 changes the span that Auto_Calculate_Span would compute, so
        /// button9 is flagged.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            button9.BackColor = Color.LightPink;
        }

        /// <summary>
        /// Sends the test NTU value. textBox9's handler marks this button LightPink until it is
        /// sent.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Set_Vout_cal_data_Test_NTU_value();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
            button10.BackColor = Color.Honeydew;
        }
 
        /// <summary>
        /// Calls Nomal_Vout_mode under the busy lock; unlike most senders here, this one changes no
        /// button colour.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Nomal_Vout_mode();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Waits 200 ms before Save_to_eeprom. A failure prints a USB hint and then disconnects.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Public_Class.Timer_delay(200);
                Save_to_eeprom();
            }
            catch
            {
                Print_TXT_Line("Error - Check USB");
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Same steps as button33_Click: a 200 ms delay, then Set_Motor_controll, with a USB hint
        /// and a disconnect on failure.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)//Setup head_motor_control
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Public_Class.Timer_delay(200);
                Set_Motor_controll();
            }
            catch
            {
                Print_TXT_Line("Error - Check USB");
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Set_Wiper_mode runs after a 200 ms delay. The Honeydew colour and the closing message
        /// come after the catch.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)//Set Up wiper mode
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Public_Class.Timer_delay(200);
                Set_Wiper_mode();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
            button6.BackColor = Color.Honeydew;
            Print_TXT_Line("Setting up of wiper mode - done");
        }

        /// <summary>
        /// Converts the volts in textBox9 to millivolts by dividing by 0.001, so "2.5" shows 2500
        /// in textBox10; unparsable text gives 0. double.TryParse follows the thread culture, which
        /// OEM_Calibration_Load sets to en-AU.
        /// </summary>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
           
            try
            {
                double volts,output_m_dv;
                double.TryParse(textBox9.Text.Trim(), out volts);
                output_m_dv=volts/0.001;
                textBox10.Text = output_m_dv.ToString();
            }
            catch { Print_TXT_Line("Error - enter numbers only"); }
            button10.BackColor = Color.LightPink; 
        }

        /// <summary>
        /// Errors from Save_cal_data_to_file are only printed; the connection is kept.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)//save as configuration_file
        {
            try { Save_cal_data_to_file(); }
            catch (Exception ex)
            {
                Print_TXT_Line("Error - " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Loads the configuration file into the form and then asks whether to send it. Yes runs
        /// button7_Click synchronously through PerformClick. The full Sync ALL, including its own
        /// reset_btn_colour(true), finishes first, and reset_btn_colour(false) below runs last.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)//Load&Open Configurration_file
        {
            try
            {
	            Load_cal_data_from_file(false); 
		        Application.DoEvents();
                DialogResult dr1 = MessageBox.Show("The configuration file data has loaded in to the PC calibration interface.Do you wish to apply the new imported calibration data file to the attached sensor? ", "Do you wish to apply the new imported calibration data file to the attached sensor? Yes/no", MessageBoxButtons.YesNo);
                if (dr1 == DialogResult.Yes)
                {
                    button7.PerformClick();  //apply imported values pram to slandered
                }
            }
            catch (Exception ex)
            {
                Print_TXT_Line("Error - " + ex.Message.ToString());
            }
            reset_btn_colour(false);
        }

        /// <summary>
        /// Sends every setting to the sensor in a fixed order. Each step has its own try block; a
        /// failure appends "--&lt;step&gt; Error" to error_list and, except in the
        /// automatic_analoge_reset step, jumps to exit_it, skipping the remaining steps. The
        /// progress value goes from 0 to 25, skipping 6, 23 and 24, and get_status_data_timer_Tick
        /// draws it.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)//Sync ALL to the seosor head
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-AU");
           
            // Enabling the status timer and setting Progress_max to 25 keeps its tick in progress
            // mode for the length of the sync.
            get_status_data_timer.Enabled = true;
            Public_Class.SettingUpCalibration_Configuration_Progress_max = 25;

            // error_list starts empty, and exit_it reports success only if it is still empty.
            error_list = "";
            progressBar1.Visible = true;
            label16.Visible = true;
            try
            {
                

                enable_or_disable_gui_for_buzzy(false);
                Public_Class.SettingUpCalibration_Configuration_Progress = 0;
                // This handler keeps the UI thread busy, so these DoEvents calls are what let the
                // status timer tick and redraw progressBar1 between steps.
                Application.DoEvents();

                Print_TXT_Line("Setting up sensor");
                Print_TXT_Line("This may take up to 2 minutes. Please Wait..");
                Public_Class.SettingUpCalibration_Configuration_Progress = 1;
                Application.DoEvents();

                Public_Class.SettingUpCalibration_Configuration_Progress = 2;
                Application.DoEvents();
                try
                {
                    // Each step is followed by a Timer_delay pause before the next command is
                    // sent.
                    Set_Sample_hold();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Ambient infrared light compensation Done");
                }
                catch
                {
                    error_list = error_list + "--Ambient infrared light compensation   Error";
                    // The goto leaves the step sequence at once. The remaining steps are not sent,
                    // and exit_it reports error_list.
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 3;
                Application.DoEvents();
                try
                {
                    Controll_ana_power();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of ana_power Done");
                }
                catch
                {
                    error_list = error_list + "--ana_power Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 4;
                Application.DoEvents();
                try
                {
                    SET_Sensor_ID();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Sensor_ID Done");
                }
                catch
                {
                    error_list = error_list + "--Sensor_ID Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 5;
                Application.DoEvents();
                try
                {
                    setup_sensor_calibration();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of AMP_Gain Done");
                }
                catch
                {
                    error_list = error_list + "--calibration Error";
                    goto exit_it;
                }
           
                Public_Class.SettingUpCalibration_Configuration_Progress = 7;
                Application.DoEvents();
                try
                {
                    Set_NTU_cal_data();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of NTU_cal_data Done");
                }
                catch
                {
                    error_list = error_list + "--NTU_cal_data Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 8;
                Application.DoEvents();
                try
                {
                    set_slew_rate();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of slew_rate Done");
                }
                catch
                {
                    error_list = error_list + "--slew_rate Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 9;
                Application.DoEvents();
                try
                {
                    input_satge_high_compensation_set();
                    Public_Class.Timer_delay(1000);
                    Print_TXT_Line("Setting Up of input_satge_high_compensation Done");
                }
                catch
                {
                    error_list = error_list + "--input_satge_high_compensation Error";
                    goto exit_it;
                }
                Application.DoEvents();
                Public_Class.SettingUpCalibration_Configuration_Progress = 10;
                Application.DoEvents();
                try
                {
                    input_satge_mid_compensation_set();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of input_satge_mid_compensation Done");
                }
                catch
                {
                    error_list = error_list + "--input_satge_mid_compensation Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 11;
                Application.DoEvents();
                try
                {
                    input_satge_low_compensation_set();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of input_satge_low_compensation Done");
                }
                catch
                {
                    error_list = error_list + "--input_satge_low_compensation Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 12;
                Application.DoEvents();
                try
                {
                    Set_output_type();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Output_type Done");
                }
                catch
                {
                    error_list = error_list + "--Output_typen Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 13;
                Application.DoEvents();
                try
                {
                    // This step only recomputes textBox12 and textBox11 from textBox13 on the
                    // form, so Set_Vout_cal_data in the next step runs with them up to date.
                    Auto_calculate_multipler_divider();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Auto_calculate_multipler_divider for VOutput Done");
                }
                catch
                {
                    error_list = error_list + "--Auto_calculate_multipler_divider for VOutput Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 14;
                Application.DoEvents();
                try
                {
                    Set_Vout_cal_data();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Vout_cal_data Done");
                }
                catch
                {
                    error_list = error_list + "--Vout_cal_data Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 15;
                Application.DoEvents();
                try
                {
                    Set_Wiper_mode();
                    Print_TXT_Line("Wiper mode setup - Done");
                }
                catch
                {
                    error_list = error_list + "--Wiper mode setup Error";
                    goto exit_it;
                }
                Public_Class.Timer_delay(500);

                Public_Class.SettingUpCalibration_Configuration_Progress = 16;
                Application.DoEvents();
                try
                {
                    SET_Data_interval_in_seconds();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Data_interval Done");
                }
                catch
                {
                    error_list = error_list + "--Data_interval Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 17;
                Application.DoEvents();
                try
                {
                    Set_Internal_Sensors_calldata();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Setting Up of Internal_Sensors_calldata Done");
                }
                catch
                {
                    error_list = error_list + "--Internal_Sensors_calldata Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 18;
                Application.DoEvents();
                try
                {
                    // SET_polled_data_settings runs here and again at step 21, after
                    // SET_sdi12_data_settings.
                    SET_polled_data_settings();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("polled_data_settings Done");
                }
                catch
                {
                    error_list = error_list + "--polled_data_settings Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 19;
                Application.DoEvents();
                try
                {
                    // Unlike the other steps, a failure here is added to error_list without a
                    // goto, so the remaining steps still run; the final report still shows it as
                    // an error.
                    SET_automatic_analoge_reset();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("automatic_analoge_reset Done");
                }
                catch
                {
                    error_list = error_list + "--automatic_analoge_reset Error";
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 20;
                Application.DoEvents();
                try
                {
                    SET_sdi12_data_settings();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("sdi12_settings Done");
                }
                catch
                {
                    error_list = error_list + "--sdi12_settings Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 21;
                Application.DoEvents();
                try
                {
                    SET_polled_data_settings();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("polled_data_settings Done");
                }
                catch
                {
                    error_list = error_list + "--polled_data_settings Error";
                    goto exit_it;
                }

                Public_Class.SettingUpCalibration_Configuration_Progress = 22;
                Application.DoEvents();
                try
                {
                    Save_to_eeprom();
                    Public_Class.Timer_delay(500);
                    Print_TXT_Line("Save_to_eeprom Done");
                }
                catch
                {
                    error_list = error_list + "--Save_to_eeprom Error";
                    goto exit_it;
                }

                // The progress value reaches max only after a full run. A goto skips these lines,
                // so on failure Progress_error_Output keeps its earlier value.
                Public_Class.SettingUpCalibration_Configuration_Progress = 25;
                Public_Class.SettingUpCalibration_Configuration_Progress = Public_Class.SettingUpCalibration_Configuration_Progress_max;
                Public_Class.SettingUpCalibration_Configuration_Progress_error_Output =error_list;
                Application.DoEvents();
                // The normal path and every goto both reach exit_it, so the result message, the
                // settingup_now reset and the GUI re-enable run in either case.
                exit_it:
                if (error_list == "")
                {
                    Print_TXT_Line("Successful data synchronizing without errors.");
                    MessageBox.Show("Successful data synchronizing without errors.");
                }
                else
                {
                    Print_TXT_Line(error_list);
                    MessageBox.Show("Errors found when synchronizing.  Reconnect and try again.");
                }
                Public_Class.settingup_now = false;
                enable_or_disable_gui_for_buzzy(true);
            }
            catch (Exception)
            {
                on_comm_error_disconnect_calibration();
            }
            // The sync has ended and shown its result: the status timer polls again.
            Public_Class.SettingUpCalibration_Configuration_Progress_max = 0;
            // Hiding the bar and label and calling reset_btn_colour(true) happen whether the sync
            // succeeded, failed or threw.
            progressBar1.Visible = false;
            label16.Visible = false;
            reset_btn_colour(true);
        }

        private void button25_Click(object sender, EventArgs e)
        {

            enable_or_disable_gui_for_buzzy(false);
            try
            {
                input_satge_high_compensation_set();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);

        }

        /// <summary>
        /// Unlike most senders, this one neither takes the busy lock nor disconnects on failure;
        /// the error message is printed and the connection is kept.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)//ana_power
        {
            try
            {
                Controll_ana_power();
                Print_TXT_Line("Done setting up Analog power ");
            }
            catch (Exception ex)
            {
                Print_TXT_Line("Error - " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Only tabControl1 is disabled while Set_Vout_cal_data_Temp_apply_0_offset runs, and a
        /// failure prints a message without disconnecting.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            tabControl1.Enabled = false;
            try
            {
                Set_Vout_cal_data_Temp_apply_0_offset();
            }
            catch
            {
                Print_TXT_Line("Error - V out cal function error - check usb");
            }
            tabControl1.Enabled = true;
        }

        /// <summary>
        /// Same pattern as button27_Click, for Set_Vout_cal_data_Temp_apply_top_end.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            tabControl1.Enabled = false;
            try
            {
                Set_Vout_cal_data_Temp_apply_top_end();
            }
            catch
            {
                Print_TXT_Line("Error - V out cal function error - check usb");
            }
            tabControl1.Enabled = true;
        }

        /// <summary>
        /// Moves the slider to the upper bound and checks radioButton2, so later slider moves edit
        /// textBox2. button9 turns LightPink even when TrackBar.Value throws.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int mind_scle;
                Int32.TryParse(textBox2.Text.Trim(), out mind_scle);
                trackBar7.Value = mind_scle;
                radioButton2.Checked = true;
            }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
            button9.BackColor = Color.LightPink;
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so this runs either way: the slider goes
        /// to the lower bound and label97 shows the upper bound minus the lower bound.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int mind_scle, max_scle,rge;
                Int32.TryParse(textBox5.Text.Trim(), out mind_scle);
                trackBar7.Value = mind_scle;
                Int32.TryParse(textBox5.Text.Trim(), out mind_scle);
                Int32.TryParse(textBox2.Text.Trim(), out max_scle);
                rge = max_scle - mind_scle;
                label97.Text = "Total Range " + rge.ToString();
            }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
        }

        /// <summary>
        /// Moves the slider to the upper bound in textBox2 whenever radioButton2 changes state. A
        /// value outside the slider's range prints the exception message.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int mind_scle;
                Int32.TryParse(textBox2.Text.Trim(), out mind_scle);
                trackBar7.Value = mind_scle;
            }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
        }

        /// <summary>
        /// Works out the Vout span from the volts in comboBox12, the upper bound in textBox2 and
        /// the lower bound in textBox5. Example: 2.5, 1000 and 0 give 2500 mV over a range of 1000,
        /// so textBox13 gets 1000 / 2500 = 0.4 units per mV, and label110 shows 2.5 / 1000 = 0.0025
        /// V per unit. Writing textBox13 triggers the multiplier and divider recompute.
        /// </summary>
        private void Auto_Calculate_Span()
        {
            
            double set_res, to, from, r, tf;
            double.TryParse(comboBox12.Text.Trim(), out r);
            set_res = r / 0.001;
            double.TryParse(textBox2.Text.Trim(), out to);
            double.TryParse(textBox5.Text.Trim(), out from);
            // Double division doesn't throw here. Equal bounds give infinity in label110 (NaN if r
            // is also 0), and an r of 0 gives infinity in textBox13 (NaN if the bounds are also
            // equal).
            tf = to - from;
            set_res = tf / set_res;
            r = r / tf;
            label110.Text = "Voltage Resolution = " + Math.Round(r, 4).ToString() + "V";
            set_res=Math.Round(set_res, 5);
            textBox13.Text = set_res.ToString();
        }

        /// <summary>
        /// Any error from the span calculation is discarded without a message.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            try
            {
                Auto_Calculate_Span();
            }
            catch { }
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each of these three buttons runs one range calculation (high, mid or low) and prints any
        /// exception's message.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            try { Auto_clac_High_range_values(); }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
        }

        private void button31_Click(object sender, EventArgs e)
        {
            try { Auto_clac_mid_range_values(); }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
        }

        private void button32_Click(object sender, EventArgs e)
        {
            try { Auto_clac_low_range_values(); }
            catch (Exception ex) { Print_TXT_Line("Error - " + ex.Message.ToString()); }
        }

        private void textBox70_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Plays the same role as checkBox4, using the interval in comboBox28 and locking a wider
        /// set of controls, including button20, button33 and several panels, while polling.
        /// </summary>
        private void checkBox26_CheckedChanged(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-AU");
         
            // The timer is switched on before the branch, and the unchecked branch turns it off
            // again, so it ends up following the checkbox.
            this.Get_Runtime_data_timer.Enabled = true;
            if (checkBox26.Checked)
            {
                Int32 set_interval;
                // An empty or unparsable text gives 0, and the timer keeps its interval.
                Int32.TryParse(comboBox28.Text.Trim(), out set_interval);
                if (set_interval > 0) { Get_Runtime_data_timer.Interval = set_interval; }
                this.Get_Runtime_data_timer.Enabled = true;
           

                groupBox25.Enabled = false; 
                tabControl7.Enabled = false; groupBox8.Enabled = false; tabControl6.Enabled = false;
                panel1.Enabled = false;
                groupBox34.Enabled = false; button20.Enabled = false; button33.Enabled = false;
                panel2.Enabled = false; checkBox14.Enabled = false; groupBox29.Enabled = false; groupBox28.Enabled = false;
                tabControl3.Enabled = false; groupBox11.Enabled = false;
                panel5.Enabled = false; panel4.Enabled = false;
                panel1.Enabled = false; groupBox51.Enabled=false;
            }
            else
            {
                this.Get_Runtime_data_timer.Enabled = false;
                panel1.Enabled = true;
                groupBox25.Enabled = true; tabControl7.Enabled = true; groupBox8.Enabled = true; tabControl6.Enabled = true;
                groupBox40.Enabled = true; groupBox1.Enabled = true; groupBox34.Enabled = true;
                button20.Enabled = true; button33.Enabled = true; panel2.Enabled = true; checkBox14.Enabled = true;
                groupBox29.Enabled = true; groupBox28.Enabled = true; 
                tabControl3.Enabled = true; groupBox11.Enabled = true;
                groupBox51.Enabled=true;
                panel5.Enabled = true; panel4.Enabled = true;panel1.Enabled = true;
            
              
            }
        }

        /// <summary>
        /// Convert.ToInt32 throws on empty or non-integer text and on values beyond the Int32
        /// range, and the catch prints the same range message; values above 4096 are reported too.
        /// The text is kept either way, and alart_calibration_GUI_sync(false) flags the form as
        /// changed.
        /// </summary>
        private void textBox69_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox69.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        /// <summary>
        /// Same check and flagging as textBox69_TextChanged.
        /// </summary>
        private void textBox71_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox71.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        /// <summary>
        /// Same check and flagging as textBox69_TextChanged.
        /// </summary>
        private void textBox63_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox63.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        private void textBox65_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox65.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        private void textBox56_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox56.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        private void textBox54_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(textBox54.Text) > 4096)
                { Print_TXT_Line("Error - Number only 0 to 4096"); }
            }
            catch (Exception) { Print_TXT_Line("Error - Number only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        /// <summary>
        /// Only checks that the text parses as a double under the thread culture; the parsed value
        /// is discarded, and the form is flagged as changed either way.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            try
            {
              Convert.ToDouble(textBox4.Text);
            }
            catch (Exception) { Print_TXT_Line("Number or fractional only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        private void textBox8_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(textBox8.Text);
            }
            catch (Exception) { Print_TXT_Line("Number or fractional only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        private void textBox66_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(textBox66.Text);
            }
            catch (Exception) { Print_TXT_Line("Number or fractional only 0 to 4096"); }
            alart_calibration_GUI_sync(false);
        }

        /// <summary>
        /// Same steps as button5_Click.
        /// </summary>
        private void button33_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                Public_Class.Timer_delay(200);
                Set_Motor_controll();
            }
            catch
            {
                Print_TXT_Line("Error - Check USB");
                on_comm_error_disconnect_calibration();
            }
            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Same pattern as button25_Click, for the mid compensation.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);

            try
            {
                input_satge_mid_compensation_set();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }

            enable_or_disable_gui_for_buzzy(true);
        }

        /// <summary>
        /// Same pattern as button25_Click, for the low compensation.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);

            try
            {
                input_satge_low_compensation_set();
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }

            enable_or_disable_gui_for_buzzy(true);

        }

        /// <summary>
        /// Rejects an ID above 9 by resetting textBox6 to "0", printing a message and jumping past
        /// SET_Sensor_ID. n is used only for this check. TryParse gives 0 for unparsable text, and
        /// the Honeydew colour and the GUI re-enable follow either outcome.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            enable_or_disable_gui_for_buzzy(false);
            try
            {
                try
                {
                    Int32 n;
                    Int32.TryParse(textBox6.Text.Trim(), out n);
                    if (n > 9) { textBox6.Text = "0"; Print_TXT_Line("Numbers between 0 to 9 Only !"); goto exitsub; }
                }
                catch { textBox6.Text = "0"; Print_TXT_Line("Numbers between 0 to 9 Only !"); goto exitsub; }
                SET_Sensor_ID();
            exitsub:;
            }
            catch
            {
                on_comm_error_disconnect_calibration();
            }
            button37.BackColor = Color.Honeydew;
            enable_or_disable_gui_for_buzzy(true);
        }
    }
}
