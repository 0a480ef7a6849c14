/*
 * Dialog where the user picks a callsign and a contest, with the contest's own settings held in
 * the ucIndstillinger control. On load the contest list is filled first and then the saved
 * settings are copied into the controls, because selecting a value needs the list's data source in
 * place. OK checks the callsign through the injected CallsignFactory and checks the contest
 * choice. It then writes the values back to Settings.Default and sets DialogResult.OK. No Save
 * call is made in this class.
 */
using System;
using System.Windows.Forms;

using Hamradio;
using Hamradio.Interfaces;
using OZ_Contest.Enums;
using OZ_Contest.Properties;

namespace OZ_Contest
{
    public partial class FormContestValg : Form
    {

        #region Variables

        /// <summary>
        /// Supplied by the caller and used only in Valider, to build and check the entered
        /// callsign.
        /// </summary>
        private CallsignFactory m_callsignFactory = null;

        #endregion Variables



        #region Constructors & Destructors

        public FormContestValg(CallsignFactory callsignFactory)            
        {
            InitializeComponent();
            m_callsignFactory = callsignFactory;

        } // FormContestValg

        #endregion Constructors & Destructors



        #region Form events

        /// <summary>
        /// Load
        /// </summary>
        private void FormContestValg_Load(object sender, EventArgs e)
        {
            UdfyldDatasetContestType();
            SettingsToControls();
        }

        #endregion Form events



        #region Form logic


        private void SettingsToControls()
        {
            textBoxCallsignContestValg.Text = Properties.Settings.Default.Call;
            // The saved contest type is shown, so OK without a new choice keeps it. Ukendt is not in
            // the list, so the first entry stays selected then. The table holds the enum column's
            // values as numbers, so the number is looked up.
            ContestType contestType = OZ_Contest.Common.Utils.GetContestType(Settings.Default.Contest);
            if (contestType != ContestType.Ukendt)
                comboBoxContest.SelectedValue = (int)contestType;

            // When the saved type differs from the first entry, assigning SelectedValue above
            // raises SelectedIndexChanged, so the user control already knows the contest type
            // before it loads its own settings.
            ucIndstillingerContestValg.SettingsToControls();

        }

        /// <summary>
        /// Valider ting
        /// </summary>
        private bool Valider()
        {
            // The factory parses the text into a callsign object whose ErValid and Fejltekst say
            // whether it is invalid and why.
            ICallsign callsign = m_callsignFactory.GetCallsign(textBoxCallsignContestValg.Text);

            if (!callsign.ErValid)
            {
                MessageBox.Show("Fejl i CALL " + callsign.ToString() + ": " + callsign.Fejltekst, this.Text);
                return false;
            }

            if ((ContestType)comboBoxContest.SelectedValue == ContestType.Ukendt)
            {
                MessageBox.Show("Du skal være contesttype", this.Text);
                return false;                
            }
         
            return true;
        }

        /// <summary>
        /// Klik OK 
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (!Valider())
                return;

            // Settings are written only after validation passes, so a rejected entry leaves the
            // saved values unchanged. Setting DialogResult closes the form when it is shown as a
            // dialog.
            ControlsToSettings();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Flyt værdier til settings
        /// </summary>
        private void ControlsToSettings()
        {
            Settings.Default.Call = textBoxCallsignContestValg.Text;
            // Stored as the enum name, e.g. "JuletestCW", which SettingsToControls turns back into
            // the enum through Utils.GetContestType on the next load.
            Settings.Default.Contest = ((ContestType)comboBoxContest.SelectedValue).ToString();

            ucIndstillingerContestValg.ControlsToSettings();
        }

        /// <summary>
        /// Sæt contesttype
        /// </summary>
        private void comboBoxContest_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sæt contesttype
            ucIndstillingerContestValg.Contest((ContestType)comboBoxContest.SelectedValue);
        }

        /// <summary>
        /// Udfyld contest datasæt
        /// </summary>
        private void UdfyldDatasetContestType()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            // Typing the column as ContestType lets SelectedValue be cast straight back to the
            // enum in Valider, ControlsToSettings and the selection handler.
            dt.Columns.Add(new System.Data.DataColumn("ContestType", typeof(OZ_Contest.Enums.ContestType)));
            dt.Columns.Add(new System.Data.DataColumn("Navn", typeof(string)));
            dt.Rows.Add(new object[] {OZ_Contest.Enums.ContestType.Aktivitetstest80mCW, "80m aktivitetstest CW"});
            dt.Rows.Add(new object[] {OZ_Contest.Enums.ContestType.Aktivitetstest80mSSB, "80m aktivitetstest SSB"});
            dt.Rows.Add(new object[] { OZ_Contest.Enums.ContestType.JuletestCW, "Juletest CW" });
            dt.Rows.Add(new object[] { OZ_Contest.Enums.ContestType.JuletestSSB, "Juletest SSB" });
            dt.Rows.Add(new object[] { OZ_Contest.Enums.ContestType.NytaarstestCW, "Nytårstest CW" });
            dt.Rows.Add(new object[] { OZ_Contest.Enums.ContestType.NytaarstestSSB, "Nytårstest SSB" });
            comboBoxContest.ValueMember = "ContestType";
            comboBoxContest.DisplayMember = "Navn";
            // DataSource is assigned after ValueMember and DisplayMember, so the combo binds with
            // the right columns from the start. Ukendt is deliberately not among the rows.
            comboBoxContest.DataSource = dt;
        }


        #endregion Form logic



    } // Class

} // Namespace
