/*
 * Puts a device on the shared serial port into a test/cal mode through a byte handshake, then
 * sends five settings as command-and-value exchanges and polls two ASCII readings on a timer.
 * Connect_Device must succeed first, because only then are the SET button and the settings panel
 * enabled. Settings and timed reads share Public_Class.comm_port, and Read_on_off with
 * Read_timer.Enabled decides whether polling runs; set_Settings pauses polling so exchanges cannot
 * interleave. Each read updates the labels and feeds add_to_running_graph, which shifts two
 * rolling arrays and redraws the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Nephlometer_OEM
{
    /// <summary>
    /// Bench form for the input stage: connects the device into test/cal mode, sends gain,
    /// sample-hold and TX timing settings, and polls raw and averaged readings into a live chart.
    /// </summary>
    public class Module2_Testing : Form
    {
        /// <summary>
        /// Last parsed readings; a failed parse sets them to 0, while an empty reply leaves the
        /// previous value in place, so that value is plotted again.
        /// </summary>
        int raw = 0, avg = 0;
        /// <summary>
        /// True while polling is wanted: Start sets it, and Stop and Disconnect clear it.
        /// set_Settings clears it only while settings are being sent.
        /// </summary>
        bool Read_on_off;
        public Module2_Testing()
        {
            // Only builds the controls; nothing is sent on the port until Connect is clicked.
            InitializeComponent();
        }
        /// <summary>
        /// Rolling history for the chart: index 99 holds the newest sample and the window shifts
        /// left by one on every read.
        /// </summary>
        int[] graph_data1 = new int[101];
        /// <summary>
        /// Average history, kept in step with graph_data1 index by index.
        /// </summary>
        int[] graph_data2 = new int[101];
        /// <summary>
        /// One area reused on every redraw; the first redraw puts it in place of the designer's
        /// ChartArea1.
        /// </summary>
        ChartArea my_chart_area = new ChartArea();

        /// <summary>
        /// Owns Read_timer, so disposing the form also disposes the timer.
        /// </summary>
        private IContainer components;
        private Button button1;
        private TextBox textBox1;
        private ComboBox Gain_input_Combo_Box;
        private Button button2;
        private TrackBar trackBar1;
        private Label label1;
        private TrackBar trackBar2;
        private Label label2;
        private Label label3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private CheckBox checkBox1;
        private Label label6;
        private Label label9;
        private Label label8;
        private Label label7;
        private TrackBar trackBar5;
        private TrackBar trackBar6;
        private Panel panel1;
        private Label label11;
        private Label label13;
        private Button button3;
        /// <summary>
        /// Ticks on the UI thread, and DoEvents calls elsewhere can dispatch a tick, which is why
        /// set_Settings disables it before it talks to the device.
        /// </summary>
        private Timer Read_timer;
        private Chart chart1;
        /// <summary>
        /// Poll interval in milliseconds, read only when Stop is pressed; until then the timer
        /// keeps its default interval, since the designer sets none.
        /// </summary>
        private ComboBox comboBox1;
        private Label label14;
        /// <summary>
        /// comboBox2 gives the chart's upper Y limit and comboBox3 the lower one; by their designer
        /// text the axis starts at 0..5000.
        /// </summary>
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private Label label10;
        private GroupBox groupBox5;

        /// <summary>
        /// The newline comes before the text, so the first line after Print_TXT_clr leaves an empty
        /// first line.
        /// </summary>
        public void Print_TXT_Line(string inpit_txt)               //continue write on a new line in TXTbox
        {
            textBox1.Text = textBox1.Text + Environment.NewLine + inpit_txt;
            // Lets the form repaint the text while a long exchange such as the handshake is still
            // running.
            Application.DoEvents();
            // Moving the caret to the end and scrolling keeps the newest text in view.
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            textBox1.Refresh();
        }
        public void Print_TXT(string inpit_txt)                    //continue write on same line in TXTbox
        {
            textBox1.Text = textBox1.Text + inpit_txt;
            Application.DoEvents();
            textBox1.SelectionStart = textBox1.Text.Length;
            textBox1.ScrollToCaret();
            textBox1.Refresh();
        }
        public void Print_TXT_clr()                                //clear TXTbox
        {
            textBox1.Text = "";
        }


        public void Connect_Device()					//connect to device
        {
            // The button caption is the connection state: "Connect" means not connected and
            // "Disconnect" means the handshake has completed.
            if (button1.Text == "Connect")
            {
                Print_TXT_clr();
                Print_TXT_Line("Restart your Device to jump in to Runtime_Test/Cal Mode");

                // Handshake loop: wait for the device to send 97 after restart, answer 98, and
                // accept only if it replies 99. There is no timeout, so this blocks until the
                // device is restarted.
                while (true)
                {
                    // Drop stale bytes first so the next ReadByte sees a fresh byte from the
                    // restarting device, not old traffic.
                    Public_Class.comm_port.ReadExisting();
                    Public_Class.comm_port.DiscardInBuffer();
                    // Gives the form a chance to process pending messages between handshake
                    // attempts.
                    Application.DoEvents(); ;
                    // Any byte other than 97 restarts the loop, which discards input again before
                    // the next attempt.
                    if (Public_Class.comm_port.ReadByte() == 97)
                    {
                        Public_Class.one_wire_byte_tx(98);
                        Public_Class.Timer_delay(50);
                        // If the reply to 98 is anything but 99, the loop starts over and waits
                        // for a fresh 97.
                        if (Public_Class.comm_port.ReadByte() == 99)
                        {
                            break;
                        }

                    }
                }
                Public_Class.Runtime_Test_Call_Mode = true;
                Print_TXT_Line("Now your Device is in Runtime_Test/Cal Mode");
                button1.Text = "Disconnect";
                // Settings can only be sent after the handshake, because the SET button and the
                // settings panel stay disabled until here.
                button2.Enabled = true;
                panel1.Enabled = true;
            }
            else if (button1.Text == "Disconnect")
            {
                // Polling stops with the connection.
                Read_on_off = false;
                Read_timer.Enabled = false;
                button3.Text = "Start";
                button2.Enabled = false;
                panel1.Enabled = false;
                button1.Text = "Connect";
                // Nothing is sent to the device on Disconnect; it leaves the mode only when
                // restarted, as the message tells the user.
                Print_TXT_Line("Restart your Device to jump in to nomal mode ");
            }
        }
        /// <summary>
        /// Sends commands 1, 3, 4, 5 and 6 in that order. If a setter gets no acknowledgement it
        /// sends no value, yet the sequence goes on and its "done" line is still printed.
        /// </summary>
        public void set_Settings()					//Set_Setting
        {
            bool was_reading = false;
            // Polling is paused while settings are sent, so a timer read cannot interleave its
            // bytes with a settings exchange on the same port.
            if (Read_on_off)
            {
                Read_on_off = false;
                was_reading = true;
                Read_timer.Enabled = false;
            }

            // Each setting is a command byte followed by its value, with 50 ms gaps between
            // commands.
            Set_AMP_Gain();
            Print_TXT_Line("Set_AMP_Gain done");
            Public_Class.Timer_delay(50);
            Set_SAMPLE_HOLD_ON_OFF();
            Print_TXT_Line("SAMPLE_HOLD_ON_OFF done");
            Public_Class.Timer_delay(50);
            Set_TX_Length();
            Print_TXT_Line("Set_TX_Length done");

            Public_Class.Timer_delay(50);
            Set_TX_Length_OFF_TIME();
            Print_TXT_Line("Set_TX_Length_OFF_TIME done");
            Public_Class.Timer_delay(50);
            Set_Sample_hold_Pulse_with();
            Print_TXT_Line("Set_Sample_hold_Pulse_with done");
            Print_TXT_Line("settings applied " + DateTime.Now.ToLongTimeString());
            // Polling resumes only if it was running when the settings started.
            if (was_reading)
            {
                Read_on_off = true;
                was_reading = false;
                Read_timer.Enabled = true;
            }
        }
        /// <summary>
        /// Protocol: send command 1, wait, and continue only if the device acknowledges with 254;
        /// then send one gain byte. If the combo text is not one of the listed gains, nothing
        /// follows the command byte.
        /// </summary>
        public void Set_AMP_Gain()					//Set Amp Gain
        {
            Public_Class.one_wire_byte_tx(1);
            Public_Class.Timer_delay(50);
            // Reads exactly one byte as the acknowledgement; any other value skips the value byte.
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                // The combo is a DropDownList whose eight items match these eight branches, so
                // with a selection exactly one byte is sent, equal to the shown gain; the default
                // "1" sends 1.
                if (Gain_input_Combo_Box.Text.Trim() == "1")
                {
                    Public_Class.one_wire_byte_tx(1);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "2")
                {
                    Public_Class.one_wire_byte_tx(2);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "4")
                {
                    Public_Class.one_wire_byte_tx(4);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "8")
                {
                    Public_Class.one_wire_byte_tx(8);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "16")
                {
                    Public_Class.one_wire_byte_tx(16);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "32")
                {
                    Public_Class.one_wire_byte_tx(32);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "64")
                {
                    Public_Class.one_wire_byte_tx(64);
                }
                if (Gain_input_Combo_Box.Text.Trim() == "128")
                {
                    Public_Class.one_wire_byte_tx(128);
                }

            }
        }
        /// <summary>
        /// Command 3, acknowledged by 254; the value sent is 5 when the box is checked and 2 when
        /// it is not.
        /// </summary>
        public void Set_SAMPLE_HOLD_ON_OFF()			//Turn Sample Hold on off by 2 and 5
        {
            Public_Class.one_wire_byte_tx(3);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                // The box starts checked, so by default 5 is sent.
                if (checkBox1.Checked == true)
                {
                    Public_Class.one_wire_byte_tx(5);
                }
                if (checkBox1.Checked == false)
                {
                    Public_Class.one_wire_byte_tx(2);
                }

            }
        }
        /// <summary>
        /// Command 4 sends the track bar value as two bytes, high byte first; for example 343 goes
        /// out as 0x01, 0x57. The two trailing zero bytes in the buffer are never sent.
        /// </summary>
        public void Set_TX_Length()					//Set TX_Length_on Time
        {
            Public_Class.one_wire_byte_tx(4);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                byte[] temp_buffer = new byte[4];
                // Track bar maximum is 65534, so the value always fits in two bytes.
                temp_buffer[0] = (byte)(trackBar1.Value >> 8);
                temp_buffer[1] = (byte)(trackBar1.Value);
                temp_buffer[2] = 0;
                temp_buffer[3] = 0;

                Public_Class.one_wire_byte_tx(temp_buffer[0]);
                Public_Class.one_wire_byte_tx(temp_buffer[1]);

            }
        }
        /// <summary>
        /// Command 5, same two-byte high-first encoding as the ON time.
        /// </summary>
        public void Set_TX_Length_OFF_TIME()				//Set TX_Length_OFF Time
        {
            Public_Class.one_wire_byte_tx(5);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                byte[] temp_buffer = new byte[4];
                // At the maximum 65534 this sends 0xFF then 0xFE.
                temp_buffer[0] = (byte)(trackBar5.Value >> 8);
                temp_buffer[1] = (byte)(trackBar5.Value);
                temp_buffer[2] = 0;
                temp_buffer[3] = 0;

                Public_Class.one_wire_byte_tx(temp_buffer[0]);
                Public_Class.one_wire_byte_tx(temp_buffer[1]);

            }
        }
        /// <summary>
        /// Command 6, same two-byte encoding; this track bar maximum is 4096.
        /// </summary>
        public void Set_Sample_hold_Pulse_with()			//Set Sample_Hold Pulse with 
        {
            Public_Class.one_wire_byte_tx(6);
            Public_Class.Timer_delay(50);
            if (Public_Class.comm_port.ReadByte() == (int)DEV_ACKs.ACK_st)
            {
                byte[] temp_buffer = new byte[4];
                // The default 11 goes out as 0x00, 0x0B and the maximum 4096 as 0x10, 0x00.
                temp_buffer[0] = (byte)(trackBar6.Value >> 8);
                temp_buffer[1] = (byte)(trackBar6.Value);
                temp_buffer[2] = 0;
                temp_buffer[3] = 0;

                Public_Class.one_wire_byte_tx(temp_buffer[0]);
                Public_Class.one_wire_byte_tx(temp_buffer[1]);
            }
        }


        /// <summary>
        /// Polls two values as ASCII text: command 7 returns the raw reading and command 27 returns
        /// the average. Each reply is read after a fixed 100 ms wait, so a slow or split reply can
        /// be missed or cut off.
        /// </summary>
        public void Read_Data()                                         //Read ADC Counts
        {
            // Clear leftovers so only the reply to command 7 is parsed.
            Public_Class.comm_port.ReadExisting();
            Public_Class.one_wire_byte_tx(7);                         //get ADCdata_1
            Public_Class.Timer_delay(100);
            // ReadExisting returns whatever text has arrived by now; Int32.TryParse accepts
            // surrounding whitespace, so a reply such as "1234" followed by a line break still
            // parses.
            string temp = Public_Class.comm_port.ReadExisting();
            if (temp != "")
            {
                // If parsing fails, TryParse sets raw to 0, and 0 is then plotted.
                Int32.TryParse(temp, out raw);
                // Values above 4096 are not shown on the label but are still passed to the graph.
                if (raw <= 4096)
                {
                    label13.Text = "Row " + raw.ToString();
                    // This extra 100 ms wait happens only when the raw value is shown.
                    Public_Class.Timer_delay(100);
                }
            }

            {
                // Command 27 is sent whatever happened with the raw reply; an empty reply leaves
                // avg at its previous value.
                Public_Class.one_wire_byte_tx(27);                        //get ADCdata_2
                Public_Class.Timer_delay(100);
                string temp_1 = Public_Class.comm_port.ReadExisting();
                if (temp_1 != "")
                {
                    Int32.TryParse(temp_1, out avg);
                    if (avg <= 4096)
                    {
                        label14.Text = "AVG " + avg.ToString();
                    }
                }
            }
            // Both values reach the graph even when they were too large to show on the labels.
            add_to_running_graph(raw, avg);

        }

        /// <summary>
        /// Rebuilds both series from scratch on every call, using at most 99 points.
        /// </summary>
        private void add_to_running_graph(int y_val_1, int y_val_2)
        {
            // All series are removed, including the designer's "Row" series, and both lines are
            // rebuilt below.
            chart1.Series.Clear();
            try
            {
                int set_val_y_max=0;
                // Axis limits are read again on every redraw, so editing the combos changes the
                // axis on the next read. For example max "100" with min "300" gives max ≤ min, so
                // the axis becomes 0..200.
                int.TryParse(comboBox2.Text, out set_val_y_max);
                int set_val_y_min = 0;
                int.TryParse(comboBox3.Text, out set_val_y_min);
                // If the max is not above the min (including when the text does not parse, since
                // both then become 0), the axis falls back to 0..200.
                if (set_val_y_max <= set_val_y_min) { set_val_y_max = 200; set_val_y_min = 0; my_chart_area.AxisY.Maximum = set_val_y_max; my_chart_area.AxisY.Minimum = set_val_y_min; }
                else { my_chart_area.AxisY.Maximum = set_val_y_max; my_chart_area.AxisY.Minimum = set_val_y_min; }
                // The same ChartArea instance is removed and re-added every call so that the new
                // axis limits take effect.
                chart1.ChartAreas.Clear();
                chart1.ChartAreas.Add(my_chart_area);

            }
            catch (Exception) { }
            Series raw_series = new Series();
            raw_series.ChartType = SeriesChartType.Line;
            raw_series.Name = "ROW";
            raw_series.BorderWidth = 3;

            Series avg_series = new Series();
            avg_series.ChartType = SeriesChartType.Line;
            avg_series.Name = "AVG";
            avg_series.BorderWidth = 3;

            // Shift the window left by one and plot indices 0..98; the newest sample is written to
            // index 99 after the loop, so it appears on the next call.
            for (int i = 0; i < 99; i++)
            {
                graph_data1[i] = graph_data1[i + 1];
                graph_data2[i] = graph_data2[i + 1];

                // X values run from 0 to 98, oldest sample at the left.
                raw_series.Points.AddXY(i, graph_data1[i]);
                avg_series.Points.AddXY(i, graph_data2[i]);


            }
            // A sample stored here shifts to index 98 on the next call, where it is plotted at x =
            // 98, and moves one step left per read until it leaves the window about 99 reads
            // later.
            graph_data1[99] = y_val_1;
            graph_data2[99] = y_val_2;

            chart1.Series.Add(raw_series);
            chart1.Series.Add(avg_series);
        }//add data to running graph

        private void button1_Click(object sender, EventArgs e)			// Connect Button
        {
            Connect_Device();
        }
        private void button2_Click(object sender, EventArgs e)			// Set Button
        {
            // Disabled during the send so a second click cannot start another settings exchange
            // while this one is still running.
            button2.Enabled = false;
            set_Settings();
            // Lets clicks queued during the send be processed while the button is still disabled,
            // before it is enabled again.
            Application.DoEvents();
            button2.Enabled = true;
        }
        private void trackBar1_Scroll(object sender, EventArgs e)			// TX on_time
        {
            // The value labels change only on Scroll; their designer text (80, 343, 11) matches
            // the track bars' starting values.
            label6.Text = trackBar1.Value.ToString();
        }
        private void trackBar5_Scroll(object sender, EventArgs e)			// TX off_time
        {
            label7.Text = trackBar5.Value.ToString();
        }
        private void trackBar6_Scroll(object sender, EventArgs e)			// Sample_Hold_Pulse_width
        {
            label11.Text = trackBar6.Value.ToString();
        }
        /// <summary>
        /// Read_on_off is checked after each read; Stop also disables the timer, so no read
        /// follows it.
        /// </summary>
        private void Read_timer_Tick(object sender, EventArgs e)			// This function will be call by periodic Read_timer to read ADC_avg and ADC_row
        {
            // Runs on the UI thread, so the form waits while each poll's delays elapse.
            Read_Data();
            if (Read_on_off == true)
            {
                // Re-enabling an enabled timer leaves its interval unchanged.
                Read_timer.Enabled = true;
            }
            else
            {
                Read_timer.Enabled = false;
            }
        }
        private void button3_Click(object sender, EventArgs e)			// Start/Stop Button
        {
            if (Read_on_off == true)
            {
                // The interval from comboBox1 is applied only on Stop, so a new value affects the
                // next Start. A text that is not a positive number keeps the interval.
                int set_interval;
                // A text that does not parse gives 0, which fails the check below; for example
                // "250" sets a 250 ms interval on Stop, used from the next Start.
                int.TryParse(comboBox1.Text.Trim(), out set_interval);
                if (set_interval > 0) { Read_timer.Interval = set_interval; }
                Read_on_off = false;
                Read_timer.Enabled = false;
                button3.Text = "Start";

            }
            else
            {
                Read_on_off = true;
                button3.Text = "Stop";
                // The first read happens one interval after Start, not at once.
                Read_timer.Enabled = true;
            }
        }

        /// <summary>
        /// Releases the container-owned components, which include Read_timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the track bar ranges and defaults here are what the setters encode, and
        /// panel1 and the SET button start disabled until the handshake completes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.Gain_input_Combo_Box = new ComboBox();
            this.button2 = new Button();
            this.trackBar1 = new TrackBar();
            this.label1 = new Label();
            this.trackBar2 = new TrackBar();
            this.label2 = new Label();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.label11 = new Label();
            this.trackBar6 = new TrackBar();
            this.checkBox1 = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.label9 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.trackBar5 = new TrackBar();
            this.label6 = new Label();
            this.groupBox4 = new GroupBox();
            this.comboBox1 = new ComboBox();
            this.button3 = new Button();
            this.panel1 = new Panel();
            this.label13 = new Label();
            this.Read_timer = new Timer(this.components);
            this.chart1 = new Chart();
            this.label14 = new Label();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.label10 = new Label();
            this.groupBox5 = new GroupBox();
            ((ISupportInitialize)(this.trackBar1)).BeginInit();
            ((ISupportInitialize)(this.trackBar2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.trackBar6)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((ISupportInitialize)(this.trackBar5)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.chart1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(74, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Connect";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
            this.textBox1.BackColor = SystemColors.ActiveCaptionText;
            this.textBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = SystemColors.HotTrack;
            this.textBox1.Location = new Point(12, 549);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new Size(1240, 144);
            this.textBox1.TabIndex = 14;
            // 
            // Gain_input_Combo_Box
            // 
            this.Gain_input_Combo_Box.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gain_input_Combo_Box.FormattingEnabled = true;
            this.Gain_input_Combo_Box.Items.AddRange(new object[] {
            "1",
            "2",
            "4",
            "8",
            "16",
            "32",
            "64",
            "128"});
            this.Gain_input_Combo_Box.Location = new Point(172, 16);
            this.Gain_input_Combo_Box.Name = "Gain_input_Combo_Box";
            this.Gain_input_Combo_Box.Size = new Size(46, 21);
            this.Gain_input_Combo_Box.TabIndex = 15;
            this.Gain_input_Combo_Box.Text = "1";
            // 
            // button2
            // 
            this.button2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button2.Enabled = false;
            this.button2.Location = new Point(1174, 8);
            this.button2.Name = "button2";
            this.button2.Size = new Size(78, 36);
            this.button2.TabIndex = 17;
            this.button2.Text = "SET";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new Point(126, 11);
            this.trackBar1.Maximum = 65534;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new Size(409, 45);
            this.trackBar1.TabIndex = 18;
            this.trackBar1.TickStyle = TickStyle.Both;
            this.trackBar1.Value = 80;
            this.trackBar1.Scroll += new EventHandler(this.trackBar1_Scroll);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(114, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "TX Light Pulse Interval";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new Point(163, 43);
            this.trackBar2.Maximum = 4096;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new Size(372, 45);
            this.trackBar2.TabIndex = 20;
            this.trackBar2.Value = 2048;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Instrumentation AMP Gain";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(136, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Instrumentation AMP Offset";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Gain_input_Combo_Box);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.trackBar2);
            this.groupBox1.Location = new Point(19, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(541, 88);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Instrumentation";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.trackBar6);
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Location = new Point(22, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(595, 69);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample Hold";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(547, 23);
            this.label11.Name = "label11";
            this.label11.Size = new Size(19, 13);
            this.label11.TabIndex = 30;
            this.label11.Text = "11";
            // 
            // trackBar6
            // 
            this.trackBar6.Location = new Point(133, 23);
            this.trackBar6.Maximum = 4096;
            this.trackBar6.Name = "trackBar6";
            this.trackBar6.Size = new Size(408, 45);
            this.trackBar6.TabIndex = 29;
            this.trackBar6.Value = 11;
            this.trackBar6.Scroll += new EventHandler(this.trackBar6_Scroll);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.Location = new Point(6, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(114, 17);
            this.checkBox1.TabIndex = 25;
            this.checkBox1.Text = "Sample hold on off";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.trackBar5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.trackBar1);
            this.groupBox3.Location = new Point(6, 197);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(611, 118);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TX";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(539, 80);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "OFF Time";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(539, 25);
            this.label8.Name = "label8";
            this.label8.Size = new Size(49, 13);
            this.label8.TabIndex = 30;
            this.label8.Text = "ON Time";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 80);
            this.label7.Name = "label7";
            this.label7.Size = new Size(25, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "343";
            // 
            // trackBar5
            // 
            this.trackBar5.Location = new Point(126, 62);
            this.trackBar5.Maximum = 65534;
            this.trackBar5.Name = "trackBar5";
            this.trackBar5.Size = new Size(409, 45);
            this.trackBar5.TabIndex = 29;
            this.trackBar5.TickStyle = TickStyle.Both;
            this.trackBar5.Value = 343;
            this.trackBar5.Scroll += new EventHandler(this.trackBar5_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(16, 43);
            this.label6.Name = "label6";
            this.label6.Size = new Size(19, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "80";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new Point(13, 354);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(620, 138);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000",
            "2000",
            "3000",
            "4000",
            "5000"});
            this.comboBox1.Location = new Point(1089, 95);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(79, 21);
            this.comboBox1.TabIndex = 21;
            this.comboBox1.Text = "100";
            // 
            // button3
            // 
            this.button3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button3.Location = new Point(1174, 87);
            this.button3.Name = "button3";
            this.button3.Size = new Size(72, 29);
            this.button3.TabIndex = 20;
            this.button3.Text = "Start";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Enabled = false;
            this.panel1.Location = new Point(12, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(636, 504);
            this.panel1.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = SystemColors.HotTrack;
            this.label13.Location = new Point(734, 91);
            this.label13.Name = "label13";
            this.label13.Size = new Size(60, 25);
            this.label13.TabIndex = 30;
            this.label13.Text = "0000";
            // 
            // Read_timer
            // 
            this.Read_timer.Tick += new EventHandler(this.Read_timer_Tick);
            // 
            // chart1
            // 
            this.chart1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(687, 123);
            this.chart1.Name = "chart1";
            this.chart1.Palette = ChartColorPalette.Excel;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.FastLine;
            series1.Legend = "Legend1";
            series1.Name = "Row";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new Size(565, 420);
            this.chart1.TabIndex = 31;
            this.chart1.Text = "chart1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.DarkRed;
            this.label14.Location = new Point(866, 91);
            this.label14.Name = "label14";
            this.label14.Size = new Size(60, 25);
            this.label14.TabIndex = 32;
            this.label14.Text = "0000";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "10",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000"});
            this.comboBox2.Location = new Point(654, 131);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(55, 21);
            this.comboBox2.TabIndex = 33;
            this.comboBox2.Text = "5000";
            // 
            // comboBox3
            // 
            this.comboBox3.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "1",
            "10",
            "100",
            "200",
            "300",
            "400",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000"});
            this.comboBox3.Location = new Point(654, 522);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(55, 21);
            this.comboBox3.TabIndex = 34;
            this.comboBox3.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(263, 16);
            this.label10.Name = "label10";
            this.label10.Size = new Size(121, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Sample Hold Pulse With";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox1);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Location = new Point(3, 7);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(630, 341);
            this.groupBox5.TabIndex = 29;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Input_Satge(Module2)";
            // 
            // Module2_Testing
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1264, 705);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button1);
            this.Name = "Module2_Testing";
            this.Text = "Module2_Testing";
            ((ISupportInitialize)(this.trackBar1)).EndInit();
            ((ISupportInitialize)(this.trackBar2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.trackBar6)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((ISupportInitialize)(this.trackBar5)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.chart1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
