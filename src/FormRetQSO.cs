/*
 * Edits one logged QSO in a dialog. The caller sets Qso before showing it, Load copies its fields
 * into the text boxes, and OK checks them in a fixed order, stopping at the first failure. Only
 * when every check passes are the new values written back into the same IQSO object; then the
 * period is recomputed from the new time and the points are recalculated against the log. The sent
 * number is shown read-only and is not written back.
 */
using System;
using System.Windows.Forms;

using Hamradio;
using Hamradio.Enums;
using Hamradio.Interfaces;
using OZ_Contest.Interfaces;

namespace OZ_Contest
{
    /// <summary>
    /// Ret en logget QSO. Det sendte løbenr navngiver QSO'en og kan ikke rettes.
    /// </summary>
    public partial class FormRetQSO : Form
    {

        #region Variables

        /// <summary>
        /// Supplies the contest (mode, mult fields, periods) and the callsign factory used when OK
        /// is clicked.
        /// </summary>
        private ILog m_Log = null;

        #endregion Variables



        #region Constructors & Destructors

        public FormRetQSO(ILog log)
        {
            InitializeComponent();
            m_Log = log;
        }

        #endregion Constructors & Destructors



        #region Public Properties

        /// <summary>
        /// Must be set before the dialog is shown, since Load reads it; OK changes this object
        /// through this reference.
        /// </summary>
        public IQSO Qso { get; set; }

        #endregion Public Properties



        #region Form events

        private void FormRetQSO_Load(object sender, EventArgs e)
        {
            textBoxTid.Text = Qso.Tidspunkt.ToShortTimeString();
            textBoxCallsign.Text = Qso.Callsign.Call;
            textBoxRstSendt.Text = Qso.SentRST.Rst;
            // Pads to three digits, e.g. 7 shows as "007"; longer numbers show in full.
            textBoxNrSendt.Text = Qso.SentNr.ToString("000");
            textBoxMultSendt.Text = Qso.SentMult;
            textBoxRstModt.Text = Qso.RcvdRST.Rst;
            textBoxNrModt.Text = Qso.RcvdNr.ToString("000");
            textBoxMultModt.Text = Qso.RcvdMult;
            // Without mult fields the mult boxes are hidden, and OK skips the received-mult check.
            labelMult.Visible = textBoxMultSendt.Visible = textBoxMultModt.Visible = m_Log.Contest.HarMultFelter;
        }

        /// <summary>
        /// Klik OK. The fields are checked as the entry line checks them; on a failure the QSO is
        /// left unchanged and the dialog stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            ModeType mode = m_Log.Contest.Mode;
            ICallsign callsign = m_Log.CallsignFactory.GetCallsign(textBoxCallsign.Text);
            IRST sentRST = new RST(textBoxRstSendt.Text, mode);
            IRST rcvdRST = new RST(textBoxRstModt.Text, mode);
            // rcvdNr and tid are filled by the TryParse calls in the chain below.
            int rcvdNr = 0;
            TimeSpan tid = TimeSpan.Zero;
            string fejl = string.Empty;

            // Only the first failing check sets fejl. The mult must be exactly one digit, so "5"
            // passes and "05" fails. A time such as "1.02:00" parses as more than a day and is
            // rejected.
            if (!callsign.ErValid)
                fejl = "Fejl i CALL " + callsign.ToString() + ": " + callsign.Fejltekst;
            else if (!sentRST.ErValid())
                fejl = "Sendt RST " + sentRST.Rst + " er ikke gyldig for " + mode + ".";
            else if (!rcvdRST.ErValid())
                fejl = "Modtaget RST " + rcvdRST.Rst + " er ikke gyldig for " + mode + ".";
            else if (!int.TryParse(textBoxNrModt.Text, out rcvdNr) || rcvdNr < 1)
                fejl = "Modtaget nr skal være et tal større end 0.";
            else if (m_Log.Contest.HarMultFelter && (textBoxMultModt.Text.Length != 1 || !"0123456789".Contains(textBoxMultModt.Text)))
                fejl = "Modtaget multiplier skal være første ciffer i postnr, 0-9.";
            else if (!TimeSpan.TryParse(textBoxTid.Text, out tid) || tid >= TimeSpan.FromDays(1))
                fejl = "Tid skal angives som TT:MM.";

            if (fejl.Length > 0)
            {
                MessageBox.Show(fejl, this.Text);
                return;
            }

            // Keeps the QSO's original date and replaces only the time of day.
            Qso.Tidspunkt = Qso.Tidspunkt.Date + tid;
            Qso.Callsign = callsign;
            Qso.SentRST = sentRST;
            Qso.SentMult = textBoxMultSendt.Text;
            Qso.RcvdRST = rcvdRST;
            Qso.RcvdNr = rcvdNr;
            Qso.RcvdMult = textBoxMultModt.Text;
            // The period depends on the new time, so it is set after it. BeregnPoint runs last so
            // the points use all the updated fields.
            Qso.Periode = m_Log.Contest.GetPeriode(Qso.Tidspunkt);
            Qso.BeregnPoint(m_Log);
            this.DialogResult = DialogResult.OK;
        }

        #endregion Form events

    } // Class

} // Namespace
