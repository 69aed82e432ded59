using System;
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class Outputwindow : Form
    {
        public Outputwindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes the text Public_Class.OutPutWindow hands over and sets Output back to null, which
        /// releases the caller waiting on it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Public_Class.Output != null)
            {
                textBox1.AppendText(Public_Class.Output + Environment.NewLine);
                Public_Class.Output = null;
            }
        }

        /// <summary>
        /// Enter runs the typed line through Command_exe, split at the first space into the
        /// command and the rest ("com 6" gives "com" and "6").
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                string[] command = textBox2.Text.Split(new char[] { ' ' }, 2);
                textBox2.Text = "";
                Public_Class.Command_exe(command[0], command.Length > 1 ? command[1] : "");
            }
        }

        private void Outputwindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            Public_Class.out_put_window_on_off = false;
        }
    }
}
