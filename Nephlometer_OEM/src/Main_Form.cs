/*
 * Runs the main MDI window of the tool. Menu and toolbar handlers open child forms, a wizard steps
 * through device selection, device settings and the serial connection, a background worker polls
 * the shared port, and a timer keeps a clock in the status bar. All shared state lives in static
 * members of Public_Class: the port, the directory that help-file paths are built from, and
 * integer flags that child forms set to release the waiting loops here. Tool menus are enabled
 * only after Connect_disconnect(true) returns 1, and they are disabled again on disconnect.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Nephlometer_OEM
{
    public partial class Main_Form : Form
    {
        Thread RXThread = new Thread(RX_Nomal);
        public int wiz_running_onse = 0;
       public Main_Form()
        {
            // The culture is fixed on the UI thread before the controls are built, so text
            // formatted on this thread follows en-AU. The timer and the background worker set it
            // again on their own threads, because this setting applies only to the current thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            InitializeComponent();
           // Polling starts in the constructor, before Load runs. The worker loop never ends, so
           // it runs for the whole life of the process.
           House_keeping.RunWorkerAsync();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process at once, together with the endless worker loop,
            // without going through the usual form-closing sequence.
            System.Environment.Exit(0);
        }

        /// <summary>
        /// The flag is cleared, the settings form is shown as a non-modal child, and then this
        /// handler waits until something sets the flag to a nonzero value. Only then is the Connect
        /// item enabled, so a connection cannot be offered before settings are confirmed.
        /// </summary>
        private void setDeviseSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Public_Class.enabel_connect_menu = 0;
            Set_Device_Settings Set_Device_SettingsForm = new Set_Device_Settings();
            Set_Device_SettingsForm.MdiParent = this;
            Set_Device_SettingsForm.Show();
            // DoEvents keeps the window responsive while it waits. Other menu handlers can
            // therefore run inside this loop before it returns.
            while (Public_Class.enabel_connect_menu == 0)
            {
                 System.Windows.Forms.Application.DoEvents();
            }
            connectToolStripMenuItem.Enabled = true;
            
        }

        /// <summary>
        /// This follows the same wait pattern as the settings handler. When the selector leaves a
        /// non-null device name, that name becomes the window title and the settings step is
        /// unlocked.
        /// </summary>
        private void setDeviseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectDevice SelectDeviceForm = new SelectDevice();
            SelectDeviceForm.MdiParent = this;

            // Cleared first, so the wait below lasts until this selector is answered.
            Public_Class.Current_SET_device_act = 0;
            SelectDeviceForm.Show();
            while (  Public_Class.Current_SET_device_act == 0)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            if (Public_Class.Current_SET_device != null)
            {
                this.Text = Public_Class.Current_SET_device;
                setDeviseSettingsToolStripMenuItem.Enabled = true;
            }
        }
        public  static void RX_Nomal()
        {
        }

        private void Main_Form_Load(object sender, EventArgs e)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            // The startup working directory is recorded here because every Help handler builds its
            // PDF path from it.
            Public_Class.Current_working_dir = Directory.GetCurrentDirectory();
            // The output window is opened before the timer starts, so messages logged by the
            // worker have a place to appear.
            out_put_window(); 
          
            timer1.Enabled = true;
            RXThread.Start();
        }

        /// <summary>
        /// The shared flag limits the output window to one instance: while the flag is true, calls
        /// do nothing. The window is docked to the bottom of the MDI client area.
        /// </summary>
        private void out_put_window()
        {
            if (Public_Class.out_put_window_on_off == false)
            {
                Outputwindow  Outputwindow_Form = new Outputwindow();
                Outputwindow_Form.MdiParent = this;

                Outputwindow_Form.Dock = DockStyle.Bottom;
                Outputwindow_Form.Show();
                Public_Class.out_put_window_on_off = true;
            }
        }


        private void outputWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            out_put_window();
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A return value of 1 means the port opened. Any other value leaves every menu in its
            // disconnected state. Pressure calibration is not enabled on this path; only the
            // wizard enables it.
            if (Public_Class.Connect_disconnect(true) == 1)
            {
                disconnectToolStripMenuItem.Enabled = true;
                connectToolStripMenuItem.Enabled = false;
                firmwareProgrammingToolStripMenuItem.Enabled = true;
                calibrationsToolStripMenuItem.Enabled = true;
                testingToolStripMenuItem.Enabled = true;
                toolStripMenuItem2.Enabled = true;
            }
        }

        private void disconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The menus are disabled before the port is closed, so no tool can be started against
            // a port that is closing.
            disconnectToolStripMenuItem.Enabled = false;
            connectToolStripMenuItem.Enabled = true;
            firmwareProgrammingToolStripMenuItem.Enabled = false;
            calibrationsToolStripMenuItem.Enabled = false;
            testingToolStripMenuItem.Enabled = false;
            toolStripMenuItem2.Enabled = false;
            oEMCalibrationPressureToolStripMenuItem.Enabled = false;
            Public_Class.Connect_disconnect(false);
        }

        private void calibrationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void firmwareProgrammingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A failure while building or showing the child form becomes a generic message box
            // instead of an unhandled exception.
            try
            {
                Firmware_Programmer firmware_programmerForm = new Firmware_Programmer();
                firmware_programmerForm.MdiParent = this;
                firmware_programmerForm.Show();
            }
            catch
            {
                MessageBox.Show("Error occurred close application and try again.");
            }
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }            

        private void Main_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Environment.Exit(0);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole wizard, so clicking it again during the
            // wizard's DoEvents loops cannot start a second wizard.
            toolStripButton1.Enabled = false;
            wisard();
            toolStripButton1.Enabled = true;


        }


        /// <summary>
        /// Runs the full sequence in order: disconnect, select a device, wait for the selection,
        /// open settings, wait for confirmation, enable the tool menus, then connect. Any exception
        /// is written to the output window and ends the wizard, which may leave the menus part-way
        /// updated.
        /// </summary>
        public void wisard()
        {

           
            Public_Class.Current_SET_device_act = 0;
           try{ 
            // Closes the port and puts the menus in the disconnected state.
            disconnectToolStripMenuItem_Click(null, EventArgs.Empty);
            SelectDevice SelectDeviceForm = new SelectDevice();
            SelectDeviceForm.MdiParent = this;

            SelectDeviceForm.Show();
            while (Public_Class.Current_SET_device_act == 0)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // A null device means no device was chosen, so the settings step and reconnect are
            // skipped and the menus stay disconnected.
            if (Public_Class.Current_SET_device != null)
            {
                this.Text = Public_Class.Current_SET_device;
                setDeviseSettingsToolStripMenuItem.Enabled = true;
                Public_Class.enabel_connect_menu = 0;
                Set_Device_Settings Set_Device_SettingsForm = new Set_Device_Settings();
                Set_Device_SettingsForm.MdiParent = this;
                Set_Device_SettingsForm.Show();
                while (Public_Class.enabel_connect_menu == 0)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                connectToolStripMenuItem.Enabled = true;
                disconnectToolStripMenuItem.Enabled = true;
                connectToolStripMenuItem.Enabled = false;
                firmwareProgrammingToolStripMenuItem.Enabled = true;
                calibrationsToolStripMenuItem.Enabled = true;
                testingToolStripMenuItem.Enabled = true;
                toolStripMenuItem2.Enabled = true;
                oEMCalibrationPressureToolStripMenuItem.Enabled = true;
                // Reconnects only after the settings form has signalled completion, so the port
                // opens with the new settings. A port that does not open puts the menus back in
                // the disconnected state.
                if (Public_Class.Connect_disconnect(true) != 1)
                {
                    disconnectToolStripMenuItem_Click(null, EventArgs.Empty);
                }
            }
           }
           catch (Exception ex)
                {
                    Public_Class.OutPutWindow("application Error " + ex.Message.ToString());
                    return;
                }
        }

        private void testingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TestPannal TestPannalForm = new TestPannal();
            TestPannalForm.MdiParent = this;
            TestPannalForm.Show();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void module2TestingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Module2_Testing  Module2_TestingForm = new Module2_Testing();
            Module2_TestingForm.MdiParent = this;
            Module2_TestingForm.Show();
        }

        private void outPutStageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Out_Put_Stage Out_Put_StageForm = new Out_Put_Stage();

            Out_Put_StageForm.MdiParent = this;
            Out_Put_StageForm.Show();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OverRoll_System OverRoll_SystemForm = new OverRoll_System();
            OverRoll_SystemForm.MdiParent = this;
            OverRoll_SystemForm.Show();
        }

        /// <summary>
        /// The loop wakes every 100 ms. When pause_nomal_rx is 1, it only sets
        /// pause_nomal_rx_conform to 1 and reads nothing, which confirms to other code that polling
        /// has stopped touching the port. When the pause flag is 0, the confirmation is cleared and
        /// pending text is read and logged.
        /// </summary>
        private void House_keeping_DoWork(object sender, DoWorkEventArgs e)
        {

            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            while (true)
            {
                    Thread.Sleep(100);
                    try
                        {
                        if (Public_Class.pause_nomal_rx == 1)
                            {
                            Public_Class.pause_nomal_rx_conform = 1;
                            }
                        else
                            {
                            Public_Class.pause_nomal_rx_conform = 0;

                                if (Public_Class.comm_port.IsOpen == true)
                                    {
                                    // Reading starts only when more than one byte is waiting. For
                                    // example, if 1 byte is pending, nothing is read and it stays
                                    // buffered. If 2 or more are pending, ReadExisting takes
                                    // everything in the buffer at that moment.
                                    if (Public_Class.comm_port.BytesToRead > 1)
                                        {
                                        string RAW = Public_Class.comm_port.ReadExisting();
                                        // Each chunk is logged with the port name, so received
                                        // text appears in the output window as "RX>>" plus the
                                        // port name, a bar, and the raw text.
                                        Public_Class.OutPutWindow("RX>>" + Public_Class.comm_port.PortName + "|" + RAW);
                                        }
                                    }//done port open
                            } //done house keeping

                        }
                    catch (Exception ex)
                        {
                        // An exception is logged and the loop carries on, so a closed or failing
                        // port does not stop polling.
                        Public_Class.OutPutWindow("application Error " + ex.Message.ToString());
                        }
                }//done House_keeping
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                OEM_Calibration  OEM_CalibrationForm = new OEM_Calibration();
                OEM_CalibrationForm.MdiParent = this;
                OEM_CalibrationForm.Show();
            }
            catch
            {
                MessageBox.Show("Error occurred close application and try again.");
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            // Every 500 ms tick rewrites the label as the long time, two spaces, then the short
            // date, both in the culture set above.
            toolStripStatusLabel1.Text = DateTime.Now.ToLongTimeString() +"  " + DateTime.Now.ToShortDateString();
            timer1.Enabled = true;
        }

        private void oEMCalibrationPressureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OEM_Calibration_Pressure OEM_Calibration_PressureForm = new OEM_Calibration_Pressure();
                OEM_Calibration_PressureForm.MdiParent = this;
                OEM_Calibration_PressureForm.Show();
            }
            catch
            {
                MessageBox.Show("Error occurred close application and try again.");
            }
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void nEP50xxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                wiring_information form_wiring_information = new wiring_information();
                form_wiring_information.MdiParent = this;
                form_wiring_information.Show();
            }
            catch
            {
                MessageBox.Show("Error occurred close application and try again.");
            }
        }

        private void nEP50xxManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is relative to the directory recorded at load, so the Docs folder must
                // sit under the startup working directory. The path is shown to the user first,
                // then opened with Process.Start. Any failure, such as a missing file, is reported
                // together with the exception text. The other Help handlers below follow this same
                // pattern with different file names.
                String addr = Public_Class.Current_working_dir + "\\Docs\\NEP5000 RS485-RS232-SDI12 & Analogue option - rev4.3.pdf";
                MessageBox.Show(addr);
                System.Diagnostics.Process.Start(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occurred close application and try again.  " + Environment.NewLine + ex.Message.ToString()); 
            }

        }

        private void nEP50xxAntibiofoulingMeasuresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String addr = Public_Class.Current_working_dir + "\\Docs\\Anti-biofouling measures.pdf";
                MessageBox.Show(addr);
                System.Diagnostics.Process.Start(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occurred close application and try again.  " + Environment.NewLine + ex.Message.ToString()); 
            }
        }

        private void nEP50xxTelneliaNEP5000SeriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String addr = Public_Class.Current_working_dir + "\\Docs\\Telnelia NEP 5000 series.pdf";
                MessageBox.Show(addr);
                System.Diagnostics.Process.Start(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occurred close application and try again.  " + Environment.NewLine + ex.Message.ToString()); 
            }
        }

        private void nEP50xxSDI12OptionUseWithCampbellScientificLoggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This file is under a White papers subfolder of Docs rather than directly in
                // Docs.
                String addr = Public_Class.Current_working_dir + "\\Docs\\White papers\\NEP50xx SDI12 option use with Campbell scientific logger.pdf";
                MessageBox.Show(addr);
                System.Diagnostics.Process.Start(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occurred close application and try again.  " + Environment.NewLine + ex.Message.ToString()); 
            }
        }

        private void nEP50xxFirmwareUpdateProcedureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String addr = Public_Class.Current_working_dir + "\\Docs\\NEP50xx firmware update procedure.pdf";
                MessageBox.Show(addr);
                System.Diagnostics.Process.Start(addr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occurred close application and try again.  " + Environment.NewLine + ex.Message.ToString()); 
            }
        }
    }//done class
} // done ns
