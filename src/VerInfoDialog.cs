/*
 * Dialog whose labels show the product name and "Ver " followed by the product version.
 */
using System.Windows.Forms;

namespace EasyIDEC
{
    public partial class VerInfoDialog : Form
    {
        public VerInfoDialog()
        {
            InitializeComponent();
            labelProductName.Text = Application.ProductName;
            labelVersion.Text = "Ver " + Application.ProductVersion;
        }
    }
}
