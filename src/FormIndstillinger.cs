using System;
using System.Windows.Forms;

using Hamradio;
using Hamradio.Interfaces;
using OZ_Contest.Properties;

namespace OZ_Contest
{
    /// <summary>
    /// Indstillinger: eget call, navn, adresse, test- og logindstillinger og 80m manager.
    /// </summary>
    public partial class FormIndstillinger : Form
    {

        #region Variables

        private CallsignFactory m_callsignFactory = null;

        #endregion Variables



        #region Constructors & Destructors

        public FormIndstillinger(CallsignFactory callsignFactory)
        {
            InitializeComponent();
            m_callsignFactory = callsignFactory;
        }

        #endregion Constructors & Destructors



        #region Form events

        private void FormIndstillinger_Load(object sender, EventArgs e)
        {
            textBoxCallsign.Text = Settings.Default.Call;
            textBoxNavn.Text = Settings.Default.Navn;
            textBoxAdresse.Text = Settings.Default.Adresse;
            ucIndstillingerIndst.SettingsToControls();
            ucManagerIndst.SettingsToControls();
        }

        /// <summary>
        /// Klik OK. On a failure the dialog stays open and nothing is saved.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string fejl = string.Empty;
            if (!Valider(ref fejl))
            {
                MessageBox.Show(fejl, this.Text);
                return;
            }

            ControlsToSettings();
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }

        #endregion Form events



        #region Form logic

        /// <summary>
        /// The call first, then the settings control and the manager; the first failure sets fejl.
        /// </summary>
        private bool Valider(ref string fejl)
        {
            ICallsign callsign = m_callsignFactory.GetCallsign(textBoxCallsign.Text);
            if (!callsign.ErValid)
            {
                fejl = "Fejl i CALL " + callsign.ToString() + ": " + callsign.Fejltekst;
                textBoxCallsign.Focus();
                return false;
            }

            return ucIndstillingerIndst.Valider(ref fejl) && ucManagerIndst.Valider(ref fejl);
        }

        /// <summary>
        /// Flyt værdier til settings
        /// </summary>
        private void ControlsToSettings()
        {
            Settings.Default.Call = textBoxCallsign.Text;
            Settings.Default.Navn = textBoxNavn.Text;
            Settings.Default.Adresse = textBoxAdresse.Text;
            ucIndstillingerIndst.ControlsToSettings();
            ucManagerIndst.ControlsToSettings();
        }

        #endregion Form logic

    } // Class

} // Namespace
