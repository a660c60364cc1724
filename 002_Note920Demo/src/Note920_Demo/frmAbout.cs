/*
 * Shows the about dialog, whose layout comes from InitializeComponent.
 */
using System.Windows.Forms;

namespace Note920
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }
    }
}
