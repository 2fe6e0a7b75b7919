/*
 * Borderless picture form, centered and kept off the taskbar.
 */
using System.Windows.Forms;

namespace MergenCloud
{
    public partial class Frm_Splash : Form
    {
        public Frm_Splash()
        {
            InitializeComponent();
        }
    }
}
