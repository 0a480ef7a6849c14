using System;
using System.Windows.Forms;

using OZ_Contest.Properties;

namespace OZ_Contest
{
    /// <summary>
    /// Ret løbenummeret som næste QSO får.
    /// </summary>
    public partial class FormRetQsoNr : Form
    {
        public FormRetQsoNr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The number the next QSO gets.
        /// </summary>
        public int QsoNr { get; set; }

        private void FormRetQsoNr_Load(object sender, EventArgs e)
        {
            numericUpDownQsoNr.Value = QsoNr;
        }

        /// <summary>
        /// Klik OK. Settings hold the last number sent, so they get the one before QsoNr.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            QsoNr = (int)numericUpDownQsoNr.Value;
            Settings.Default.QsoNr = QsoNr - 1;
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
