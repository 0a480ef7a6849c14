// Stand-in for the outside FellesForms library: a small top-most window with a text in large letters.
using System.Drawing;
using System.Windows.Forms;

namespace FellesForms
{
    public class FormContestCall : Form
    {
        private readonly Label m_label = new Label();

        public FormContestCall(string tekst)
        {
            m_label.Font = new Font(FontFamily.GenericSansSerif, 28f, FontStyle.Bold);
            m_label.TextAlign = ContentAlignment.MiddleCenter;
            m_label.Dock = DockStyle.Fill;
            Controls.Add(m_label);
            SetLabelText(tekst);
            Text = tekst;
            TopMost = true;
            ClientSize = new Size(360, 90);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
        }

        public void SetLabelText(string tekst)
        {
            m_label.Text = tekst;
        }

        /// <summary>Closing only hides the window, so the same instance can be shown again.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }
    }
}
