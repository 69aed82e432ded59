/*
 * A blank 600 by 400 form with no controls or handlers.
 */
using System.Windows.Forms;

namespace Nephlometer_OEM
{
    public partial class TestPannal : Form
    {
        public TestPannal()
        {
            InitializeComponent();
        }
    }
}
