/*
 * Shows one embedded resource image, zoomed to fill a 600 by 400 form.
 */
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class wiring_information : Form
    {
        public wiring_information()
        {
            InitializeComponent();
        }
    }
}
