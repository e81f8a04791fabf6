// Stand-in for Microsoft.VisualBasic.Interaction.InputBox, whose runtime Mono on Debian does not ship.
// A modal box with the prompt, a text box and OK / キャンセル; OK or Enter returns the text,
// キャンセル, Esc or closing returns "". Positions of -1 mean centred on the screen.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public static class Interaction
    {
        public static string InputBox(string Prompt, string Title, string DefaultResponse, int XPos, int YPos)
        {
            using (Form form = new Form())
            {
                Label label = new Label() { Text = Prompt, Location = new Point(12, 12), Size = new Size(360, 20) };
                TextBox textBox = new TextBox() { Text = DefaultResponse, Location = new Point(12, 40), Size = new Size(360, 20) };
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 72) };
                Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(297, 72) };
                form.Text = Title;
                form.ClientSize = new Size(384, 107);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.Controls.AddRange(new Control[] { label, textBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (XPos == -1 && YPos == -1)
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                }
                else
                {
                    form.StartPosition = FormStartPosition.Manual;
                    // The position is taken in pixels here, while Visual Basic's InputBox takes it
                    // in twips.
                    form.Location = new Point(XPos, YPos);
                }
                return form.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }
    }
}
