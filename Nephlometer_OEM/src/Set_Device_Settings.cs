using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class Set_Device_Settings : Form
    {
        public Set_Device_Settings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts from the port's present settings; stop bits are shown in the texts
        /// Connect_disconnect reads (0, 1, 1.5, 2).
        /// </summary>
        private void Set_Device_Settings_Load(object sender, EventArgs e)
        {
            comboBox1.Items.AddRange(SerialPort.GetPortNames());
            comboBox1.Text = Public_Class.comm_port.PortName;
            comboBox2.Text = Public_Class.comm_port.BaudRate.ToString();
            comboBox3.Text = Public_Class.comm_port.Parity.ToString();
            comboBox4.Text = new string[] { "0", "1", "2", "1.5" }[(int)Public_Class.comm_port.StopBits];
            comboBox5.Text = Public_Class.comm_port.DataBits.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Public_Class.Port = comboBox1.Text.Trim();
            Public_Class.baud = int.Parse(comboBox2.Text);
            Public_Class.parity = comboBox3.Text;
            Public_Class.stopbits = comboBox4.Text;
            Public_Class.databits = int.Parse(comboBox5.Text);
            Close();
        }

        /// <summary>
        /// Main_Form waits on enabel_connect_menu, so closing by any means releases it.
        /// </summary>
        private void Set_Device_Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            Public_Class.enabel_connect_menu = 1;
        }
    }
}
