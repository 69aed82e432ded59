/*
 * Wraps one shared serial port and a set of static settings so the rest of the program can talk to
 * a connected instrument. Connect_disconnect opens the port from the Port, parity, stopbits, baud
 * and databits fields, and after that the byte senders, the string sender, the readers and
 * Command_exe all use that same port. Waits are made by spinning on a timer until its own Elapsed
 * handler switches it off. Messages go out through OutPutWindow, which blocks until whoever shows
 * Output clears it. Most methods catch errors and report them through OutPutWindow instead of
 * throwing, so callers see "", 404 or simply no effect.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace Nephlometer_OEM
{
    public static class Public_Class
    {
        public static string Sup_devise_list_path;
        public static string Current_working_dir;
        /// <summary>
        /// Names the device whose settings file get_config_data reads, as Devices\&lt;name&gt;.txt
        /// under Current_working_dir.
        /// </summary>
        public static string Current_SET_device;
        public static int Current_SET_device_act = 0;
        public static string hex_file_path;
        /// <summary>
        /// Port, parity, stopbits, baud and databits are read only when Connect_disconnect opens
        /// the port; parity and stopbits are text that must match one of its cases exactly.
        /// </summary>
        public static string Port;
        public static string parity;
        public static string stopbits;
        public static int baud;
        public static int databits;
        /// <summary>
        /// Set by OutPutWindow and expected to be set back to null by its reader; while it is
        /// non-null, a message is still waiting.
        /// </summary>
        public static string Output;
        /// <summary>
        /// Starts as COM1 at 9600 baud, 8 data bits, no parity and one stop bit; Connect_disconnect
        /// overwrites these, except a parity or stop-bit setting whose text matches no case.
        /// </summary>
        public static SerialPort comm_port = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);
        /// <summary>
        /// When 1, comm_string_out discards whatever is in the receive buffer right after writing.
        /// </summary>
        public static int onewire_or_two = 1;
        /// <summary>
        /// comm_string_out sets this to 1 to ask for normal reception to pause, then waits until
        /// pause_nomal_rx_conform turns nonzero, which is set elsewhere.
        /// </summary>
        public static int pause_nomal_rx = 0;
        public static int pause_nomal_rx_conform = 0;
        public static int enabel_connect_menu = 0;
        public static string SettingUpCalibration_Configuration_Progress_Output;
        public static string SettingUpCalibration_Configuration_Progress_error_Output;
        public static bool Runtime_Test_Call_Mode = false;
        public static int SettingUpCalibration_Configuration_Progress = 0;
        public static int SettingUpCalibration_Configuration_Progress_max = 0;

        public static bool settingup_now = false;
        public static bool out_put_window_on_off = false;
        /// <summary>
        /// Holds the bytes that the waiting byte senders take out of the receive buffer after each
        /// wait; only the latest batch is kept.
        /// </summary>
        public static string clr_TX_dump;

        /// <summary>
        /// DTimer paces Timer_delay and txTimer paces the byte senders; each is switched off by its
        /// own Elapsed handler, so it fires once per wait.
        /// </summary>
        public static System.Timers.Timer DTimer = new System.Timers.Timer();
        public static System.Timers.Timer txTimer = new System.Timers.Timer();

        /// <summary>
        /// Each timer gets its one Elapsed handler here. A handler added on every wait would pile
        /// up, and the pile, still running after the first one ended a wait, cut the next short.
        /// </summary>
        static Public_Class()
        {
            DTimer.Elapsed += new ElapsedEventHandler(DTimer_Elapsed);
            txTimer.Elapsed += new ElapsedEventHandler(txTimer_Elapsed);
        }


        /// <summary>
        /// Hands the text to whoever reads Output and blocks until Output has been set back to
        /// null elsewhere. Only the thread that runs the windows (the STA thread) pumps messages
        /// meanwhile; any other thread just waits, since pumping there takes the windows' events
        /// from the UI thread. If nothing ever clears Output, this call never returns.
        /// </summary>
        public static void OutPutWindow(string str)
        {
            Output = str;
            while (Output != null)
            {
                if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
                    Application.DoEvents();
                else
                    Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Spins the calling thread until DTimer's handler, running on a pool thread, sets Enabled
        /// to false; no messages are pumped meanwhile. A delay of zero or less makes the Interval
        /// setter throw, which is reported and ends the call at once.
        /// </summary>
        public static void Timer_delay(int delay_ms)
        {
            try
            {
                // For example, Timer_delay(100) returns after roughly 100 ms.
                DTimer.Interval = delay_ms;
                DTimer.Enabled = true;
                while (DTimer.Enabled == true)
                {
                }
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
        }

        private static void DTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            DTimer.Enabled = false;
        }


        /// <summary>
        /// Reads exactly number_of_byte bytes one at a time, each blocking up to ReadTimeout (4000
        /// ms once connected), and turns each byte into one ASCII character, so bytes above 127
        /// come out as '?'. On a timeout or other error the characters read so far are dropped and
        /// "" is returned; zero or fewer bytes also give "".
        /// </summary>
        public static string one_wire_byte_array_rx(int number_of_byte)
        {
            // ----- Read line in string --------   
            try
            {
                byte[] buffer = new byte[1];
                string str = "";
                for (int i = 0; i < number_of_byte; i++)
                {
                    buffer[0] = (byte)comm_port.ReadByte();
                    str = str + System.Text.Encoding.ASCII.GetString(buffer, 0, 1);
                }
                return str;
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
            return "";
        }

        /// <summary>
        /// Writes one byte, waits 40 ms on txTimer, then empties the receive buffer into
        /// clr_TX_dump, so the next read starts with bytes that arrive after the wait. On a failure
        /// the remaining steps are skipped and the error is reported.
        /// </summary>
        public static void one_wire_byte_tx(byte txdata)
        {
            try
            {
                byte[] buffer = new byte[1];
                buffer[0] = txdata;
                comm_port.Write(buffer, 0, 1);
                txTimer.Interval = 40;
                txTimer.Enabled = true;
                while (txTimer.Enabled == true)
                {
                }
                clr_TX_dump = comm_port.ReadExisting();
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Same sequence as one_wire_byte_tx but with a 5 ms wait; one_wire_byte_tx_fast below does
        /// the same.
        /// </summary>
        public static void one_wire_byte_tx_2mhz(byte txdata)
        {
            try
            {
                byte[] buffer = new byte[1];
                buffer[0] = txdata;
                comm_port.Write(buffer, 0, 1);
                txTimer.Interval = 5;
                txTimer.Enabled = true;
                while (txTimer.Enabled == true)
                {
                }
                clr_TX_dump = comm_port.ReadExisting();
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes one byte with no wait and no read, so any reply stays in the receive buffer for
        /// the next reader.
        /// </summary>
        public static void nomal_byte_tx(byte txdata)
        {
            try
            {
                byte[] buffer = new byte[1];
                buffer[0] = txdata;
                comm_port.Write(buffer, 0, 1);
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
        }


        public static void one_wire_byte_tx_fast(byte txdata)
        {
            try
            {
                byte[] buffer = new byte[1];
                buffer[0] = txdata;
                comm_port.Write(buffer, 0, 1);
                txTimer.Interval = 5;
                txTimer.Enabled = true;
                while (txTimer.Enabled == true)
                {
                }
                clr_TX_dump = comm_port.ReadExisting();
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Runs on a pool thread; turning Enabled off is what releases the spin loops in the byte
        /// senders.
        /// </summary>
        private static void txTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            txTimer.Enabled = false;
        }

        /// <summary>
        /// "com" sends command_string over the port, "time" prints the clock time and "help" prints
        /// two usage lines; any other word is ignored. Matching is exact and case-sensitive.
        /// </summary>
        public static void Command_exe(string command, string command_string)
        {
            try
            {
                if (command == "com")
                {
                    comm_string_out(command_string);
                }
                if (command == "time")
                {
                    OutPutWindow(DateTime.Now.ToLongTimeString());
                }
                if (command == "help")
                {
                    OutPutWindow("com to send command to probe [eg com 6]");
                    OutPutWindow("time to send command to probe [time]");
                }
            }
            catch (Exception ex)
            {

                OutPutWindow(ex.Message.ToString());
            }
        }

        public static void comm_string_out(string str)
        {
            try
            {
                pause_nomal_rx = 1;
                // Pumps messages while waiting for the receive side to acknowledge the pause; if
                // it never does, this loop never ends.
                while (pause_nomal_rx_conform == 0)
                {
                    Application.DoEvents();
                }
                // Write(string) encodes with the port's Encoding and adds no line ending.
                comm_port.Write(str);
                OutPutWindow("TX<<" + comm_port.PortName + "|" + str);
                if (onewire_or_two == 1)
                {
                    comm_port.ReadExisting();
                }
                // Cleared only after the write and the discard, so normal reception resumes after
                // both.
                pause_nomal_rx = 0;
            }
            catch (Exception ex)
            {
                // A failed write resumes normal reception too.
                pause_nomal_rx = 0;
                OutPutWindow("application Error " + ex.Message.ToString());
            }
        }


        /// <summary>
        /// Opens the port when ConASBool is true and returns 1, or closes it when false and returns
        /// 0. It returns 404 when a step throws, for example when opening a port that is missing,
        /// busy or already open.
        /// </summary>
        public static int Connect_disconnect(bool ConASBool)
        {
            try
            {
                if (ConASBool == true)
                {
                    comm_port.PortName = Port;
                    // Text that matches no case leaves the port's current value, so "none" in
                    // lower case keeps whatever was set before.
                    switch (parity)
                    {
                        case "None":
                            comm_port.Parity = Parity.None;
                            break;
                        case "Odd":
                            comm_port.Parity = Parity.Odd;
                            break;
                        case "Even":
                            comm_port.Parity = Parity.Even;
                            break;
                        case "Mark":
                            comm_port.Parity = Parity.Mark;
                            break;
                        case "Space":
                            comm_port.Parity = Parity.Space;
                            break;
                        default:
                            break;
                    }
                    switch (stopbits)
                    {
                        case "1":
                            comm_port.StopBits = StopBits.One;
                            break;
                        case "0":
                            comm_port.StopBits = StopBits.None;
                            break;
                        case "1.5":
                            comm_port.StopBits = StopBits.OnePointFive;
                            break;
                        case "2":
                            comm_port.StopBits = StopBits.Two;
                            break;
                        default:
                            break;
                    }
                    comm_port.BaudRate = baud;
                    comm_port.DataBits = databits;
                    // A read that gets no byte within 4 s throws a TimeoutException;
                    // one_wire_byte_array_rx catches it, while Read_first_byt passes it to its
                    // caller.
                    comm_port.ReadTimeout = 4000;
                    comm_port.ReadBufferSize = 10000;
                    comm_port.Open();
                    OutPutWindow(DateTime.Now.ToLongTimeString() + " " + comm_port.PortName.ToString() + " Connected...");
                    return 1;
                }

                if (ConASBool == false)
                {
                    comm_port.Close();
                    OutPutWindow(DateTime.Now.ToLongTimeString() + " " + comm_port.PortName.ToString() + " Disconnected...");
                    return 0;
                }
            }
            catch (Exception ex)
            {
                OutPutWindow("application Error " + ex.Message.ToString());
            }
            return 404;
        }


        /// <summary>
        /// Lines read "key = value"; keys are compared after trimming, and the trimmed value of the
        /// first match is returned. For example, " gain = 12 " with input "gain" gives "12", and
        /// "a=b=c" gives "b", because only the text before the second '=' is kept. A missing key,
        /// or a file that cannot be opened, gives "".
        /// </summary>
        public static string get_config_data(string input_parameter)
        {
            // this function reads the parameters from config file of each nephelometers
            try
            {
                using (StreamReader readerlist = new StreamReader(Current_working_dir + "\\" + "Devices" + "\\" + Current_SET_device + ".txt" ))
                {
                    string currline;
                    while ((currline = readerlist.ReadLine()) != null)
                    {
                        string[] currentTokens = currline.Split('=');
                        // A line without '=' gives one token and is skipped.
                        if (currentTokens.Length >= 2 && currentTokens[0].Trim() == input_parameter.Trim())
                        {
                            return currentTokens[1].Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutPutWindow(ex.Message.ToString());

            }
            return "";

        }


        /// <summary>
        /// Blocks until at least one byte arrives and takes only that byte, leaving any others
        /// buffered; nothing here catches a timeout.
        /// </summary>
        public static byte Read_first_byt()
        {
            byte[] buffer = new byte[5];
            comm_port.Read(buffer, 0, 1);
            return buffer[0];
        }

        /// <summary>
        /// Reads and discards the bytes already buffered and returns 0 every time it completes; on
        /// a closed port, BytesToRead throws to the caller.
        /// </summary>
        public static int clear_in_buffer()
        {
            byte[] buffer;
            // Bytes that arrive after this count is taken stay in the buffer.
            int count = comm_port.BytesToRead;
            buffer = new byte[count + 5];
            comm_port.Read(buffer, 0, count);
            return 0;
        }

        public static int Func1()
        {
            return 0;
        }
    }
}
