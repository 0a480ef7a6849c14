// Stand-in for the outside Hamradio library: a text box for callsigns.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hamradio
{
    public class TextBoxCallsign : TextBox
    {
        public TextBoxCallsign(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>When false a '?' typed into the box is refused.</summary>
        public bool QuestionAllowed { get; set; } = true;

        /// <summary>When true the text is red while it is not a valid call.</summary>
        public bool ShowFormat { get; set; } = true;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '?' && !QuestionAllowed)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (ShowFormat)
                ForeColor = Text.Length == 0 || new Callsign(Text).ErValid ? SystemColors.WindowText : Color.Red;
            base.OnTextChanged(e);
        }
    }
}
