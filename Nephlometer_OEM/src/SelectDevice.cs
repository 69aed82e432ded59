using System;
using System.IO;
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class SelectDevice : Form
    {
        public SelectDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the device files, Devices\*.txt under the working folder, by name without
        /// extension.
        /// </summary>
        private void SelectDevice_Load(object sender, EventArgs e)
        {
            foreach (string f in Directory.GetFiles(Path.Combine(Public_Class.Current_working_dir, "Devices"), "*.txt"))
            {
                listBox1.Items.Add(Path.GetFileNameWithoutExtension(f));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItem != null)
            {
                Public_Class.Current_SET_device = listBox1.SelectedItem.ToString();
                Close();
            }
        }

        /// <summary>
        /// Main_Form waits on Current_SET_device_act; closing without a choice releases it too and
        /// leaves Current_SET_device as it was.
        /// </summary>
        private void SelectDevice_FormClosed(object sender, FormClosedEventArgs e)
        {
            Public_Class.Current_SET_device_act = 1;
        }
    }
}
