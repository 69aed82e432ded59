using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class OEM_Calibration_Pressure : Form
    {
        public OEM_Calibration_Pressure()
        {
            InitializeComponent();
        }
    }
}
