// Stand-in for the outside ContestCw library: edits the F1-F8 memory texts.
using System;
using System.Linq;
using System.Windows.Forms;

namespace ContestCw
{
    public class FormCWTekster : Form
    {
        private readonly CwIndstillinger m_indst = CwIndstillinger.Hent();

        public FormCWTekster(bool visAlt)
        {
            Text = "CW tekster ({CALL} {NR} {RST} {MYCALL})";
            TextBox[] tekster = m_indst.Tekster.Select(t => new TextBox { Text = t, Width = 360 }).ToArray();
            TableLayoutPanel tabel = Tabel(this, Enumerable.Range(1, 8).Select(f => "F" + f).ToArray(), tekster);
            Knapper(this, tabel, () =>
            {
                for (int f = 0; f < 8; f++)
                    m_indst.Tekster[f] = tekster[f].Text;
                m_indst.Gem();
            });
        }

        internal static TableLayoutPanel Tabel(Form form, string[] navne, Control[] felter)
        {
            TableLayoutPanel tabel = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            for (int i = 0; i < navne.Length; i++)
            {
                tabel.Controls.Add(new Label { Text = navne[i], AutoSize = true, Anchor = AnchorStyles.Left }, 0, i);
                tabel.Controls.Add(felter[i], 1, i);
            }
            form.Controls.Add(tabel);
            return tabel;
        }

        /// <summary>OK runs gem and closes; Annuller closes with nothing saved.</summary>
        internal static void Knapper(Form form, TableLayoutPanel tabel, Action gem)
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button annuller = new Button { Text = "Annuller", DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => gem();
            FlowLayoutPanel knapper = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            knapper.Controls.Add(annuller);
            knapper.Controls.Add(ok);
            form.Controls.Add(knapper);
            form.AcceptButton = ok;
            form.CancelButton = annuller;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            form.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
