/*
 * Shows the read-only help text built by InitializeComponent.
 */
using System.Windows.Forms;

namespace Note920
{
    /// <summary>
    /// 帮助
    /// </summary>
    public partial class frmHelp : Form
    {
        public frmHelp()
        {
            InitializeComponent();
        }
    }
}
