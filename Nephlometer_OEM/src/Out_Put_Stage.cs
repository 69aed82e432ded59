using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class Out_Put_Stage : Form
    {
        public Out_Put_Stage()
        {
            InitializeComponent();
        }
    }
}
