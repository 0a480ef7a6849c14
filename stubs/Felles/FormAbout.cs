// Stand-in for the outside Felles library: the About box of the running program.
using System.Drawing;
using System.Windows.Forms;

namespace Felles
{
    public class FormAbout : Form
    {
        public FormAbout()
        {
            Label label = new Label();
            label.Text = Application.ProductName
                + System.Environment.NewLine + "Version " + Application.ProductVersion;
            label.Font = new Font(FontFamily.GenericSansSerif, 14f);
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Dock = DockStyle.Fill;
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = "Om " + Application.ProductName;
            ClientSize = new Size(320, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
