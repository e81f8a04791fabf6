/*
 * Dialog that copies the font name, font size and tab width from the shared Program.AppConfig into
 * its controls, and writes them back only in the OK click handler.
 */
using System;
using System.Windows.Forms;

namespace EasyIDEC
{
    public partial class EditSet : Form
    {
        public EditSet()
        {
            InitializeComponent();
            textBoxFontName.Text = Program.AppConfig.FontName;
            // Each value must lie between the control's Minimum of 1 and its default Maximum of
            // 100, or this assignment throws.
            numericUpDownFontSize.Value = (decimal)Program.AppConfig.FontSize;
            numericUpDownTabLong.Value = Program.AppConfig.TabLong;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Program.AppConfig.FontName = textBoxFontName.Text;
            Program.AppConfig.FontSize = (float)numericUpDownFontSize.Value;
            Program.AppConfig.TabLong = (int)numericUpDownTabLong.Value;
        }
    }
}
