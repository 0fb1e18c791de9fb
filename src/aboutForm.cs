/*
 * Shows an about dialog whose version line is filled from the application's product version when
 * the form is built.
 */
using System.Windows.Forms;

namespace 日记本
{
    /// <summary>
    /// 关于：程序名称和版本。
    /// </summary>
    public partial class aboutForm : Form
    {
        public aboutForm()
        {
            InitializeComponent();
            versionLabel.Text = "版本 " + Application.ProductVersion;
        }
    }
}
