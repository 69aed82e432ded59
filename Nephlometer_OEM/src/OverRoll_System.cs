using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class OverRoll_System : Form
    {
        /// <summary>
        /// Blank window; InitializeComponent only sets its size and title.
        /// </summary>
        public OverRoll_System()
        {
            InitializeComponent();
        }
    }
}
