using System;
using System.Windows.Forms;

using Hamradio;
using Hamradio.Enums;
using Hamradio.Interfaces;
using OZ_Contest.Common;
using OZ_Contest.Entities;
using OZ_Contest.Interfaces;

namespace OZ_Contest
{
    /// <summary>
    /// Indtastning af én QSO: tid, call, sendt og modtaget RST, løbenr og multiplier.
    /// </summary>
    public partial class ucQSO : UserControl
    {
        #region Variables

        private IContest m_contest = null;
        private CallsignFactory m_callsignFactory = new CallsignFactory();
        /// <summary>
        /// The time the clock was stopped at by the first character of the call; MinValue while
        /// the clock runs.
        /// </summary>
        private DateTime m_tidspunkt = DateTime.MinValue;

        #endregion Variables

        #region Constructors

        public ucQSO()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Public Properties

        public ILog Log { get; set; }

        /// <summary>
        /// The contact built by the last successful Valider. It stays after InitQso.
        /// </summary>
        public IQSO Qso { get; private set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Klar til næste QSO. contest is null while no log is open.
        /// </summary>
        public void InitQso(IContest contest)
        {
            m_contest = contest;
            Call.Clear();
            textBoxNrModt.Clear();
            textBoxMultModt.Clear();
            rstSent.Text = contest != null && contest.Mode == ModeType.CW ? "599" : "59";
            textBoxRstModt.Text = rstSent.Text;
            Lobenr.Text = (Properties.Settings.Default.QsoNr + 1).ToString();
            textBoxMultSendt.Text = Properties.Settings.Default.Multiplier;
            // Only contests with multiplier fields log multipliers.
            bool harMult = HarMultFelter(contest);
            labelMultSendt.Visible = textBoxMultSendt.Visible = harMult;
            labelMultModt.Visible = textBoxMultModt.Visible = harMult;
            StartUr();
            Call.Focus();
        }

        /// <summary>
        /// Space: call -> modtaget nr -> modtaget multiplier (kun med multiplierfelter) -> call.
        /// </summary>
        public void ToggleFelter(IContest contest)
        {
            if (Call.Focused)
                textBoxNrModt.Focus();
            else if (textBoxNrModt.Focused && HarMultFelter(contest))
                textBoxMultModt.Focus();
            else
                Call.Focus();
        }

        public void TilføjQRP()
        {
            TilføjTillæg("QRP");
        }

        /// <summary>
        /// The fields are checked in their order; the first failure sets fejl and gets the focus.
        /// On success Qso holds the new contact with period, points, dupe and multiplier flags.
        /// </summary>
        public bool Valider(ref string fejl)
        {
            ICallsign callsign = m_callsignFactory.GetCallsign(Call.Text);
            ModeType mode = m_contest == null ? ModeType.None : m_contest.Mode;
            IRST sentRST = new RST(rstSent.Text, mode);
            IRST rcvdRST = new RST(textBoxRstModt.Text, mode);
            bool harMult = HarMultFelter(m_contest);
            int rcvdNr;
            DateTime tidspunkt;

            if (!callsign.ErValid)
                return Fejl(Call, callsign.Fejltekst, ref fejl);
            if (!sentRST.ErValid())
                return Fejl(rstSent, "Sendt RST " + rstSent.Text + " er ikke gyldig for " + mode + ".", ref fejl);
            if (!rcvdRST.ErValid())
                return Fejl(textBoxRstModt, "Modtaget RST " + textBoxRstModt.Text + " er ikke gyldig for " + mode + ".", ref fejl);
            if (!int.TryParse(textBoxNrModt.Text, out rcvdNr) || rcvdNr < 1)
                return Fejl(textBoxNrModt, "Modtaget nr skal være et tal større end 0.", ref fejl);
            if (harMult && (textBoxMultModt.Text.Length != 1 || !"0123456789".Contains(textBoxMultModt.Text)))
                return Fejl(textBoxMultModt, "Modtaget multiplier skal være første ciffer i postnr, 0-9.", ref fejl);
            if (!HentTidspunkt(out tidspunkt))
                return Fejl(textBoxTid, "Tid skal angives som TT:MM.", ref fejl);

            int sentNr = int.Parse(Lobenr.Text);
            QSO qso = new QSO(tidspunkt, callsign, m_contest.GetBand(tidspunkt), m_contest.Mode,
                sentRST, sentNr, harMult ? textBoxMultSendt.Text : string.Empty,
                rcvdRST, rcvdNr, harMult ? textBoxMultModt.Text : string.Empty,
                m_contest.GetPeriode(tidspunkt), 0, false,
                Log.CheckForDupe(tidspunkt.ToShortTimeString(), Call.Text, sentNr, false));
            qso.BeregnPoint(Log);
            qso.ErMultiplier = Log.OpdaterMultipliers(qso);
            // The next contact gets the next number.
            Properties.Settings.Default.QsoNr = sentNr;
            Qso = qso;
            return true;
        }

        #endregion Public Methods

        #region Private helpers

        private static bool HarMultFelter(IContest contest)
        {
            return contest != null && contest.HarMultFelter;
        }

        private static bool Fejl(Control felt, string tekst, ref string fejl)
        {
            fejl = tekst;
            felt.Focus();
            return false;
        }

        /// <summary>
        /// The clock runs while the log is entered during the test; otherwise the time is typed.
        /// </summary>
        private void StartUr()
        {
            bool underTest = Properties.Settings.Default.IndtastUnderTest;
            m_tidspunkt = DateTime.MinValue;
            textBoxTid.ReadOnly = underTest;
            timerUr.Enabled = underTest;
            if (underTest)
            {
                textBoxTid.Text = Utils.GetTimeString();
                ucProgressUr.Start();
            }
            else
            {
                ucProgressUr.Stop();
            }
        }

        /// <summary>
        /// A typed time (HH:MM) is put on the log's date, for a paper log entered after the test.
        /// </summary>
        private bool HentTidspunkt(out DateTime tidspunkt)
        {
            tidspunkt = m_tidspunkt != DateTime.MinValue ? m_tidspunkt : Utils.GetTime();
            if (Properties.Settings.Default.IndtastUnderTest)
                return true;
            TimeSpan tid;
            if (!TimeSpan.TryParse(textBoxTid.Text, out tid) || tid >= TimeSpan.FromDays(1))
                return false;
            tidspunkt = Log.Dato.Date + tid;
            return true;
        }

        /// <summary>
        /// Adds "/QRP" or "/P" to the call once.
        /// </summary>
        private void TilføjTillæg(string tillæg)
        {
            if (Array.IndexOf(Call.Text.Split('/'), tillæg) < 0)
                Call.Text += "/" + tillæg;
            Call.SelectionStart = Call.Text.Length;
        }

        #endregion Private helpers

        #region Event handlers

        private void timerUr_Tick(object sender, EventArgs e)
        {
            textBoxTid.Text = Utils.GetTimeString();
        }

        private void Call_TextChanged(object sender, EventArgs e)
        {
            // Stop ur: the first character typed into the call stops the clock, and the contact
            // keeps that time.
            if (Call.Text.Length > 0 && timerUr.Enabled && Properties.Settings.Default.StopUr)
            {
                timerUr.Stop();
                ucProgressUr.Stop();
                m_tidspunkt = Utils.GetTime();
                textBoxTid.Text = m_tidspunkt.ToShortTimeString();
            }
            if (Log != null)
            {
                int sentNr;
                int.TryParse(Lobenr.Text, out sentNr);
                Log.CheckForDupe(textBoxTid.Text, Call.Text, sentNr);
            }
        }

        private void Call_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                TilføjQRP();
                e.Handled = true;
            }
        }

        private void Call_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (",.-".IndexOf(e.KeyChar) >= 0)
            {
                TilføjTillæg("P");
                e.Handled = true;
            }
            else
            {
                Felt_KeyPress(sender, e);
            }
        }

        /// <summary>
        /// Space moves between the fields (the form's KeyDown), so it is never typed into one.
        /// </summary>
        private void Felt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                e.Handled = true;
        }

        #endregion Event handlers
    }
}
