/*
 * Runs the main contest logging window: it holds one ILog, connects that log's dupe, multiplier
 * and period-call events to on-screen views, and routes menus, the Log button and keys to log
 * operations. A contact goes from ucQSOLog through validation into AddQSO, which adds it to the
 * log, then to listViewLog, then refreshes the totals, after which KlarTilNyQSO resets the input
 * for the next contact. NyLog and LoadLog set the shared m_contest, and the methods that read it
 * rely on one of them having run first. Loading and creating a log are wrapped in
 * m_Log.LogIsLoading, and the list views are rebuilt afterwards from the log.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using ContestCw;
using Hamradio;
using Hamradio.Enums;
using MorseTX;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.EventArguments;
using OZ_Contest.Interfaces;
using Felles;
using FellesForms;

namespace OZ_Contest
{
    /// <summary>
    /// OZ Contest main form
    /// </summary>
    public partial class FormOZContest : Form
    {
        /// <summary>
        /// CW main
        /// </summary>
        private CWMain m_cwMain = null;
        /// <summary>
        /// Lydstykke
        /// </summary>
        private Lydstykke m_lydStykke = null;
        /// <summary>
        /// Logbogen
        /// </summary>
        private ILog m_Log = null;
        /// <summary>
        /// Turns a ContestType into an IContest; NyLog uses it when a new log is created.
        /// </summary>
        private IContestFactory m_contestFactory = null;
        /// <summary>
        /// Contest of the current log, set by NyLog from the factory and by LoadLog from the loaded
        /// log; null until one of them runs. SetToolStripStatus, KlarTilNyQSO, the key handler,
        /// Cabrillo export and mail all read it, and the Funktioner menu treats null as having no
        /// log.
        /// </summary>
        private IContest m_contest = null;
        /// <summary>
        /// Shared with the settings and contest-choice dialogs, which both take it in their
        /// constructors.
        /// </summary>
        private Hamradio.CallsignFactory m_callsignFactory = null;
        /// <summary>
        /// Created on the first click of its menu item and reused by later clicks.
        /// </summary>
        private FormContestCall m_formContestCall = null;
        /// <summary>
        /// A second FormContestCall that shows the next serial number; while it is non-null,
        /// ShowNextQsoNr refreshes it after each reset of the input.
        /// </summary>
        private FormContestCall m_formNextQsoNr = null;

        /// <summary>
        /// Replaced in BeginPrint at the start of every print or preview run and then fed each
        /// PrintPage event, so PrintPage relies on BeginPrint having run first.
        /// </summary>
        private OZ_Contest.IO.PrintLog prt;

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        public FormOZContest()
        {
            // Only builds the controls; the log, factories and CW objects are created later in the
            // Load handler.
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The order here matters: m_Log is created and its events are subscribed before the
        /// settings check and before LoadLog, because LoadLog and the event handlers use it, and a
        /// load's events must already reach the views.
        /// </summary>
        private void FormOZContest_Load(object sender, EventArgs e)
        {
            // Replaces the help text set by the designer with one line per key.
            this.textBoxHelp.Text = "Enter logger." + Environment.NewLine + "Space skifter felt." + Environment.NewLine + "F9 tilføjer /QRP" + Environment.NewLine + ",.- tilføjer /P" + Environment.NewLine + "ESC nulstiller QSO.";
            // Also overwrites the caption set by the designer.
            this.AddRevisionToCaption();
            this.ClearListViewLog();
            this.enableButtons();
            this.m_Log = new Log();
            // These three events drive the dupe display, the multiplier boxes and the period call
            // list.
            this.m_Log.DupeEvent += new DupeEventHandler(m_Log_Dupe);
            this.m_Log.MultiplierEvent += new MultiplierEventHandler(m_Log_Multiplier);
            this.m_Log.PeriodeCallsEvent += new PeriodeCallsEventHandler(m_Log_PeriodeCalls);

            this.m_callsignFactory = new CallsignFactory();
            this.m_contestFactory = new ContestFactory();

            // Check for indstillinger
            if (Properties.Settings.Default.Call.Length == 0 || Properties.Settings.Default.Multiplier.Length == 0 || Properties.Settings.Default.LogBibliotek.Length == 0)
            {
                // Shown when any of the call, multiplier or log folder settings is empty.
                MessageBox.Show(this, "Du skal udfylde indstillinger for at programmet kan køre.", "80m aktivitetstest", MessageBoxButtons.OK);
                FormIndstillinger formindst = new FormIndstillinger(this.m_callsignFactory);
                formindst.StartPosition = FormStartPosition.CenterScreen;
                DialogResult resultat = formindst.ShowDialog();
                formindst.Dispose();
                if (resultat != DialogResult.OK)
                {
                    // Application.Exit does not end this method; the rest of the setup below still
                    // runs.
                    Application.Exit();
                }
            }
            
            // Re-read after the settings dialog closes as well.
            labelEx1.Enabled = Properties.Settings.Default.IndtastUnderTest;

            // Prøv under test
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Checked = Properties.Settings.Default.TestUdenForTest;

            // Klassen der skal holde styr på CW og WPM
            this.m_cwMain = new CWMain(this.ucQSOLog.Call, this.ucQSOLog.Lobenr, this.ucQSOLog.rstSent, Properties.Settings.Default.Call);
            // Plays the CW text that m_cwMain builds in the key handler.
            this.m_lydStykke = new Lydstykke();

            // Reopens the log named in settings only if the name is non-empty and the file still
            // exists; otherwise no log is open and ucQSOLog stays disabled as the designer left
            // it.
            if (Properties.Settings.Default.Filename.Length > 0)
            {
                if (System.IO.File.Exists(Properties.Settings.Default.Filename))
                {
                    this.LoadLog(Properties.Settings.Default.Filename);
                }
            }
        }

        #region Menuaction

        #region Filer
        /// <summary>
        /// Ny...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.NyLog();
        }
        
        /// <summary>
        /// Åbn...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void åbnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog starts in the log folder from settings.
            this.openFileDialog1.InitialDirectory = Properties.Settings.Default.LogBibliotek;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.LoadLog(this.openFileDialog1.FileName);
            }
        }
        
        /// <summary>
        /// Gem som...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gemsomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pre-filled with the current log's name and folder; the File menu enables this item
            // only when the log has a file name.
            this.saveFileDialog1.FileName = this.m_Log.Filename;
            this.saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(this.m_Log.Filename);
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // SaveLog updates the status bar and writes the log under the chosen name.
                this.SaveLog(this.saveFileDialog1.FileName);
            }
        }
        
        /// <summary>
        /// Egenskaber...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void egenskaberForLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Its dialog result is not checked; the open log and m_contest are left as they are.
            FormContestValg formconValg = new FormContestValg(this.m_callsignFactory);
            formconValg.ShowDialog();
            formconValg.Dispose();
        }

        /// <summary>
        /// ADIF
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void adifToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The export file is named after the log file with the .adi extension, in the log's
            // folder; "2.0" is passed on to ExportLog.
            string navn = System.IO.Path.GetFileNameWithoutExtension(this.m_Log.Filename);
            this.saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(this.m_Log.Filename);
            this.saveFileDialog1.Filter = "ADIF filer|*.adi";
            this.saveFileDialog1.FileName = navn + ".adi";

            // Get save filename from user
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OZ_Contest.IO.Adif w = new OZ_Contest.IO.Adif(this.m_Log);
                w.ExportLog(this.saveFileDialog1.FileName, "2.0");
            }
        }
        
        private void cabrilloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string navn = string.Empty;
            // The 80m activity tests reuse the log file name, e.g. a log "x.80m" gives "x.log";
            // every other contest takes its name from GetCabrilloName with the call and class
            // settings.
            if (this.m_contest.Type == ContestType.Aktivitetstest80mCW || this.m_contest.Type == ContestType.Aktivitetstest80mSSB)
            {
                navn = System.IO.Path.GetFileNameWithoutExtension(this.m_Log.Filename);
            }
            else
            {
                navn = this.m_contest.GetCabrilloName(Properties.Settings.Default.Call, Properties.Settings.Default.Klasse);
            }
            // saveFileDialog1 is shared by save, new log and all exports, so each export sets its
            // own filter, folder and file name before showing it.
            this.saveFileDialog1.Filter = "Cabrillo filer|*.log";
            this.saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(this.m_Log.Filename);
            this.saveFileDialog1.FileName = navn + ".log";

            // Get save filename from user
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OZ_Contest.IO.Cabrillo w = new OZ_Contest.IO.Cabrillo(this.m_Log);
                w.ExportLog(this.saveFileDialog1.FileName);
            }
        }

        private void ixneRoFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Named after the log file with .txt in the log's folder; the menu item is enabled
            // only for the 80m CW and SSB activity tests.
            string navn = System.IO.Path.GetFileNameWithoutExtension(this.m_Log.Filename);
            this.saveFileDialog1.Filter = "IXNERO format|*.txt";
            this.saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(this.m_Log.Filename);
            this.saveFileDialog1.FileName = navn + ".txt";

            // Get save filename from user
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                OZ_Contest.IO.ixnero w = new OZ_Contest.IO.ixnero(this.m_Log);
                w.ExportLog(this.saveFileDialog1.FileName);
            }
        }
       
        private void sideopsætningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // pageSetupDialog1 points at printDocument1, so its settings apply to both preview and
            // print.
            this.pageSetupDialog1.ShowDialog();
        }

        private void visUdskriftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The wait cursor lasts until the preview dialog closes and the controller is
            // restored.
            using (new WaitCursor())
            {
                // Mono's preview leaves its own print controller on the document, so the one from
                // before is put back for the next print or preview.
                PrintController controller = this.printDocument1.PrintController;
                this.printPreviewDialog1.Document = this.printDocument1;
                this.printPreviewDialog1.ShowDialog(this);
                // Restored after the dialog returns, whatever the user did in it.
                this.printDocument1.PrintController = controller;
            }
        }
        
        private void udskrivToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                // Mono's print dialog leaves a printing controller on the document, so the one from
                // before is put back for the next preview or print.
                PrintController controller = this.printDocument1.PrintController;
                this.printDialog1.Document = this.printDocument1;
                // Any result other than Cancel prints.
                if (this.printDialog1.ShowDialog(this) != DialogResult.Cancel)
                {
                    try
                    {
                        // Print raises BeginPrint, then PrintPage for each page, then EndPrint,
                        // all handled below.
                        this.printDocument1.Print();
                    }
                    catch (Exception exc)
                    {
                        // The exception text is shown in full; the controller is still restored
                        // below.
                        MessageBox.Show("Fejl: " + exc.ToString(), "Udskriv");
                    }
                }
                this.printDocument1.PrintController = controller;
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // A new PrintLog for each run means paging starts over for every preview or print.
            prt = new OZ_Contest.IO.PrintLog(this.printDocument1, this.m_Log);
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawing the page, and any further pages, is left to PrintLog.
            prt.PrintPage(e);
        }

        /// <summary>
        /// Afslut
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void afslutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which unsubscribes the log events.
            this.Close();
        }
        #endregion
        #region Funktioner
        /// <summary>
        /// Indstillinger...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void indstillingerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormIndstillinger formIndst = new FormIndstillinger(this.m_callsignFactory);
            formIndst.ShowDialog();
            formIndst.Dispose();
            // Re-read here because the settings dialog may have changed the setting.
            this.labelEx1.Enabled = Properties.Settings.Default.IndtastUnderTest;
        }

        private void retQSOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RetQso();
        }

        private void RetQso()
        {
            // Needs a selected row; the Funktioner menu enables this item only when one is
            // selected.
            ListViewItem lvi = this.listViewLog.SelectedItems[0];
            // The row's Tag holds the contact that UdfyldListViewItem stored in it.
            IQSO qso = (QSO)lvi.Tag;
            FormRetQSO retQso = new FormRetQSO(this.m_Log);
            retQso.Qso = qso;
            if (retQso.ShowDialog() == DialogResult.OK)
            {
                // The log is updated first, then the row is rebuilt from the edited contact, the
                // log is saved, and the rebuilt row replaces the selected one at the same index.
                this.m_Log.SetQso(retQso.Qso);
                lvi = this.UdfyldListViewItem(retQso.Qso, lvi);
                this.m_Log.SaveLogViaKopi(this.m_Log.Filename);
                this.listViewLog.Items[this.listViewLog.SelectedIndices[0]] = lvi;
            }
            retQso.Dispose();
            // Runs whether the dialog was confirmed or not.
            this.OpdaterTotalInfo();
        }

        private void retQSoNrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRetQsoNr formRetQso = new FormRetQsoNr();
            // The dialog is offered the last serial plus one, e.g. last 41 gives 42; the input is
            // reset for a new contact afterwards.
            int qsonr = this.m_Log.getLastQsoNr(); 
            formRetQso.QsoNr = ++qsonr;
            formRetQso.ShowDialog();
            formRetQso.Dispose();
            this.KlarTilNyQSO();
        }
        
        /// <summary>
        /// Om...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void omToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Felles.FormAbout about = new Felles.FormAbout();
            about.ShowDialog();
            about.Dispose();
        }
        #endregion
        #endregion
        #region Buttonaction
        /// <summary>
        /// Log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonLog_Click(object sender, EventArgs e)
        {
            this.ValiderOgLogQSO();
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Tilføj /QRP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tilføjQRPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ucQSOLog.TilføjQRP();
        }
        #endregion
        #region Private helpers

        private void AddRevisionToCaption()
        {
            // Product name and version joined with " - v. "; NyLog calls this again.
            this.Text = Application.ProductName + " - v. " + Application.ProductVersion;
        }

        private void NyLog()
        {
            // The contest choice dialog comes first; only on OK is the contest built and the save
            // dialog shown, and the log is created only if that dialog is also confirmed.
            FormContestValg formcontValg = new FormContestValg(this.m_callsignFactory);
            DialogResult resultat = formcontValg.ShowDialog();
            formcontValg.Dispose();
            if (resultat == DialogResult.OK)
            {
                // The contest stored in settings by the choice dialog is turned into a ContestType
                // and then an IContest.
                ContestType ct = OZ_Contest.Common.Utils.GetContestType(Properties.Settings.Default.Contest);
                m_contest = this.m_contestFactory.GetContest(ct);
                this.EnableDisable(this.m_contest);
                this.AddRevisionToCaption();
                this.saveFileDialog1.InitialDirectory = Properties.Settings.Default.LogBibliotek;
                // The suggested file name comes from the contest, built from the own call and the
                // current time, with the contest's own filter.
                this.saveFileDialog1.FileName = m_contest.GetFilename(Properties.Settings.Default.Call, DateTime.Now);
                this.saveFileDialog1.Filter = m_contest.Filter;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.OpretLog(this.m_contest, this.saveFileDialog1.FileName);
                }
            }
        }

        private void EnableDisable(IContest contest)
        {
            // The multiplier boxes are shown and usable only for contests with multiplier fields.
            bool inputMultipliers = contest.HarMultFelter;
            this.groupBoxMultipliers.Enabled = inputMultipliers;
            this.groupBoxMultipliers.Visible = inputMultipliers;
        }
        
        /// <summary>
        /// Valider -og loggfør contact
        /// </summary>
        private bool ValiderOgLogQSO()
        {
            string fejl = string.Empty;
            // Valider fills fejl on failure; then only the message is shown and nothing is logged.
            if (!this.ucQSOLog.Valider(ref fejl))
            {
                // Fejlende felt får focus i validering
                MessageBox.Show(this, fejl, this.Text);
                return false;
            }
            else
            {
                // The contact goes into the log and list first, then the input is reset and
                // labelEx1 gets the time of the last contact.
                this.AddQSO(this.ucQSOLog.Qso);
                this.KlarTilNyQSO();
                this.labelEx1.TidspunktSenesteQSO = this.ucQSOLog.Qso.Tidspunkt;
                return true;
            }
        }

        public bool LoadLog(string filnavn)
        {
            // Set before loading, so the name shows even when loading fails.
            this.toolStripStatusLabelInfo.Text = filnavn;
            // Cleared again on both the failure and the success path.
            this.m_Log.LogIsLoading = true;
            // Both lists are emptied before loading so the load can refill them.
            this.listViewLog.Items.Clear();
            this.listViewPeriode.Items.Clear();

            string fejl = string.Empty;
            bool succes = this.m_Log.LoadLog(filnavn, ref fejl);
            if (!succes)
            {
                MessageBox.Show(this, fejl, this.Text, MessageBoxButtons.OK);
                this.m_Log.LogIsLoading = false;
                // A log that is still open is shown again. A file that failed in its contact lines
                // leaves the log without a file name, as before any log is open: nothing to show
                // and nothing to log into.
                bool harLog = this.m_Log.Filename != string.Empty;
                // On failure the log is shown again only if it still has a file name, and input is
                // enabled only then.
                if (harLog)
                    this.LoadListViewLog();
                this.ucQSOLog.Enabled = harLog;
                return succes;
            }
            else
            {
                // m_contest must be set here before SetToolStripStatus and KlarTilNyQSO, which
                // both read it.
                this.m_contest = this.m_Log.Contest;
                this.EnableDisable(this.m_Log.Contest);
                // The period display is set up from the loaded log.
                this.ucPerioder1.Init(this.m_Log, Contest.Varighed);
                // The input control gets the log it checks new contacts against.
                this.ucQSOLog.Log = this.m_Log;
                if (succes)
                {
                    this.SetToolStripStatus(filnavn);
                    this.LoadListViewLog();
                }
                // Cleared before the input is reset for the next contact.
                this.m_Log.LogIsLoading = false;
                if (succes)
                {
                    this.KlarTilNyQSO();
                    this.ucQSOLog.Enabled = true;
                }

                return succes;
            }
        }

        public bool SaveLog(string filnavn)
        {
            // Reads m_contest, so a contest must already be set.
            this.SetToolStripStatus(filnavn);

            // Saved through SaveLogViaKopi; this method returns true whatever happens there.
            this.m_Log.SaveLogViaKopi(filnavn);
          
            return true;
        }
        
        private void LoadListViewLog()
        {
            // The list is emptied and refilled in the order GetAllQSOs returns, then the totals
            // are refreshed once.
            this.listViewLog.Items.Clear();
            foreach (QSO qso in this.m_Log.GetAllQSOs())
            {
                this.AddQsoToListView(qso);
            }
            this.OpdaterTotalInfo();
        }

        private bool OpretLog(IContest contest, string filename)
        {
            this.SetToolStripStatus(filename);

            // Wrapped in LogIsLoading the same way LoadLog is.
            this.m_Log.LogIsLoading = true;
            this.listViewLog.Items.Clear();
            this.listViewPeriode.Items.Clear();
            this.m_Log.OpretLog(contest, filename);
            this.m_Log.LogIsLoading = false;
            // The input control gets the new log before it is enabled and reset.
            this.ucQSOLog.Log = this.m_Log;

            // Start med næste QSO
            this.ucQSOLog.Enabled = true;
            this.KlarTilNyQSO();

            return true;
        }

        /// <summary>
        /// Opdater Toolstrips
        /// </summary>
        /// <param name="filename"></param>
        private void SetToolStripStatus(string filename)
        {
            this.toolStripStatusLabelInfo.Text = filename;
            this.toolStripStatusLabelMode.Text = this.m_contest.Mode.ToString();
            // WPX prefix contests show the class from settings; all others show the contest's
            // Class80m.
            this.toolStripStatusLabelKlasse.Text = this.m_contest.WpxPfxMultipliers
                ? Properties.Settings.Default.Klasse
                : this.m_contest.Class80m.ToString();
        }
        
        /// <summary>
        /// Opdatér listview listviewLog med qso
        /// </summary>
        /// <param name="qso"></param>
        private void AddQSO(IQSO qso)
        {
            // The log is updated before the row and totals, so both include the new contact.
            this.m_Log.Add(qso);

            this.AddQsoToListView(qso);
            this.OpdaterTotalInfo();
        }

        private void AddQsoToListView(IQSO qso)
        {
            ListViewItem lvi = this.UdfyldListViewItem(qso, null);
            this.listViewLog.Items.Add(lvi);

            // Scrolls so the newest row is visible.
            this.listViewLog.EnsureVisible(this.listViewLog.Items.Count - 1);
        }

        private ListViewItem UdfyldListViewItem(IQSO qso, ListViewItem lvi)
        {
            // The passed item is not reused: a new one is always built and returned, and the
            // caller puts it in place.
            lvi = new ListViewItem(qso.Tidspunkt.ToShortTimeString());
            lvi.SubItems.Add(qso.Callsign.Call);
            // With a received multiplier both exchanges show it after a slash, e.g. "599 001 / 8";
            // serials are padded to three digits, so 7 shows as "007".
            if (qso.RcvdMult.Length > 0)
            {
                lvi.SubItems.Add(qso.SentRST.Rst + " " + qso.SentNr.ToString("000") + " / " + qso.SentMult);
                lvi.SubItems.Add(qso.RcvdRST.Rst + " " + qso.RcvdNr.ToString("000") + " / " + qso.RcvdMult);
            }
            else
            {
                lvi.SubItems.Add(qso.SentRST.Rst + " " + qso.SentNr.ToString("000"));
                lvi.SubItems.Add(qso.RcvdRST.Rst + " " + qso.RcvdNr.ToString("000"));
            }
            lvi.SubItems.Add(qso.Periode.ToString());
            lvi.SubItems.Add(qso.Point.ToString());
            // The Mult column shows the received multiplier if there is one, otherwise the call's
            // WPX prefix.
            if (qso.ErMultiplier)
            {
                lvi.SubItems.Add(qso.RcvdMult.Length > 0 ? qso.RcvdMult : qso.Callsign.WpxPfx);
            }
            else
            {
                lvi.SubItems.Add(string.Empty);
            }
            lvi.SubItems.Add(qso.ErDublet ? "Dublet" : string.Empty);
            // Rows alternate shade by period: even periods WhiteSmoke, odd periods Gainsboro.
            lvi.BackColor = qso.Periode % 2 == 0
                ? Color.WhiteSmoke
                : Color.Gainsboro;
            // Period 0 or a dupe overrides the shading with white text on red.
            if (qso.Periode == 0 || qso.ErDublet)
            {
                lvi.BackColor = Color.IndianRed;
                lvi.ForeColor = Color.White;
            }
            
            // Under test
            if(Properties.Settings.Default.TestUdenForTest)
            {
                // While testing outside the contest time all rows are plain, overriding both the
                // shading and the red marking.
                lvi.BackColor = Color.WhiteSmoke;
                lvi.ForeColor = Color.Black;
            }
            // RetQso reads this Tag back to edit the contact.
            lvi.Tag = qso;

            return lvi;
        }

        /// <summary>
        /// Total både punkter og multipliers m.m.
        /// </summary>
        private void OpdaterTotalInfo()
        {
            StringBuilder sb = new StringBuilder();
            // In multiplier contests the text reads e.g. "Point X Multipliers: 120 X 15 = "
            // followed by the log's TotalSum; otherwise only "Point: 120".
            if (this.m_Log.Contest.HarMultFelter || this.m_Log.Contest.WpxPfxMultipliers)
            {
                sb.Length = 0;                
                sb.Append("Point X Multipliers: ");
                sb.Append(this.m_Log.TotalPoint.ToString());
                sb.Append(" X ");
                sb.Append(this.m_Log.TotalMultiplier.ToString());
                sb.Append(" = ");
                sb.Append(this.m_Log.TotalSum.ToString());
                this.toolStripStatusLabelPointtekst.Text = sb.ToString();
            }
            else
            {
                sb.Length = 0;
                sb.Append("Point: ");
                sb.Append(this.m_Log.TotalPoint.ToString());
            }

            // Sets the label for both branches.
            this.toolStripStatusLabelPointtekst.Text = sb.ToString();
        }

        /// <summary>
        /// Nulstil til næste QSO
        /// </summary>
        private void KlarTilNyQSO()
        {
            // Clears the dupe colors, resets the input for the current contest and refreshes the
            // next-number window.
            this.ShowDupe(false);
            this.ucQSOLog.InitQso(this.m_contest);
            this.ShowNextQsoNr();
        }

        private void ClearListViewLog()
        {
            this.listViewLog.Items.Clear();
        }

        #endregion

        private void enableButtons()
        {
            // Starts with the normal, non-dupe colors.
            this.ShowDupe(false);
        }

        #region CW memorytekst
        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Space comes first,
        /// then Escape stops sound if some is playing, then Escape or Alt+W resets the contact, and
        /// every other key goes to CWMain.
        /// </summary>
        private void FormOZContest_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Space)
            {
                // Handled keeps the space out of the field.
                this.ucQSOLog.ToggleFelter(this.m_contest);
                e.Handled = true;
            }
            // Stop lyd
            else if (this.m_lydStykke.Running && e.KeyCode == Keys.Escape)
            {
                this.m_lydStykke.Stop();
                e.Handled = true;
            }
            // Nulstil QSO
            else if (e.KeyCode == Keys.Escape || (e.Alt && e.KeyCode == Keys.W))
            {
                this.ucQSOLog.InitQso(this.m_contest);
                this.ShowNextQsoNr();
                e.Handled = true;
                // SuppressKeyPress keeps the key from reaching the focused control as a character.
                e.SuppressKeyPress = true;
            }
            else
            {
                // CWMain looks at the key and fills OutTekst with anything to send; a non-empty
                // text is played with its speed, tone and volume.
                this.m_cwMain.KeyDown(sender, e);
                if (this.m_cwMain.OutTekst.Length > 0)
                {
                    this.m_lydStykke.CWSendTekst(this.Handle, this.m_cwMain.OutTekst, this.m_cwMain.WPM,
                        this.m_cwMain.Tone, this.m_cwMain.Volume, 0);
                }
            }
        }
        #endregion

        #region Events

        private void m_Log_PeriodeCalls(object sender, PeriodeCallseventArgs e)
        {
            // The list is rebuilt completely on each event from the values in the event's list.
            this.listViewPeriode.Items.Clear();
            ListViewItem lvi;
            foreach (PeriodeCall pc in e.periodeCallList.Values)
            {
                lvi = new ListViewItem(pc.m_qso.Callsign.StrippedCall);
                lvi.SubItems.Add(pc.m_qso.RcvdMult);
                // Calls already worked show in red, the rest in green.
                lvi.ForeColor = pc.m_wkd ? Color.IndianRed : Color.Green;
                this.listViewPeriode.Items.Add(lvi);
            }
        }

        private void m_Log_Multiplier(object sender, MultiplierEventArgs e)
        {
            // A reset event clears every box in all periods; otherwise the event only ever checks a
            // box and never clears one. The boxes are cleared by index, so the checked collection
            // is not changed while it is read.
            if (e.Reset)
            {
                for (int i = 0; i < this.checkedListBoxMultipliers.Items.Count; i++)
                {
                    this.checkedListBoxMultipliers.SetItemChecked(i, false);
                }
            }
            else
            {
                // The index is period times ten plus the multiplier digit, e.g. period 2 and
                // multiplier 7 gives box 27; the designer list holds 40 boxes, four rows of 0 to
                // 9.
                this.checkedListBoxMultipliers.SetItemChecked((e.Periode * 10) + e.Multiplier, true);
            }
        }

        private void m_Log_Dupe(object sender, DubletEventArgs e)
        {
            this.ShowDupe(e.ErDublet);
        }

        private void ShowDupe(bool dupe)
        {
            // A dupe turns the form red with yellow label text; otherwise the form returns to
            // Control and the label text to ControlLight, which barely shows.
            this.BackColor = dupe ? Color.Red : Color.FromKnownColor(KnownColor.Control);
            this.labelDublet.BackColor = this.BackColor;
            this.labelDublet.ForeColor = dupe ? Color.Yellow : Color.FromKnownColor(KnownColor.ControlLight);
        }

        #endregion

        private void listViewLog_DoubleClick(object sender, EventArgs e)
        {
            this.RetQso();
        }

        private void mailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds "mailto:" with the contest's address, a subject from GetMailHeader using the
            // call and now, and a body greeting the manager and signed with call and name from
            // settings.
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;
            sb.Append("mailto:");
            sb.Append(this.m_contest.Mail);
            sb.Append("?");
            sb.Append("subject=");

            sb.Append(this.m_contest.GetMailHeader(Properties.Settings.Default.Call, DateTime.Now));
            sb.Append("&body=");
            sb.Append("Hej ");
            sb.Append(this.m_contest.Manager);
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Hermed log.");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            
            sb.Append("(HUSK AT VEDHÆFTE LOGFILER OG SLETTE DENNE LINIE!!!)");
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Vy 73 de ");
            sb.Append(Properties.Settings.Default.Call);
            sb.Append(", ");
            sb.Append(Properties.Settings.Default.Navn);
            // The mailto text is opened through the shell, which hands it to the default mail
            // program; log files must be attached by hand. Mono does not hand it on, so there it
            // goes to xdg-open.
            try
            {
                Process.Start(sb.ToString());
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The quotes keep the whole mailto text as one argument to xdg-open.
                Process.Start("xdg-open", "\"" + sb.ToString() + "\"");
            }
        }

        private void funktionerToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // m_contest stays null until a log is created or loaded.
            bool harLog = this.m_contest != null;
            // Editing needs a selected row, since RetQso reads the first selected item.
            this.retQSOToolStripMenuItem.Enabled = this.listViewLog.SelectedItems.Count > 0;
            this.genberegnPointToolStripMenuItem.Enabled = harLog;
            this.retQSoNrToolStripMenuItem.Enabled = harLog;
        }

        private void hjælpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Felles.FormAbout about = new Felles.FormAbout();
            about.ShowDialog();
            about.Dispose();

        }

        private void filerToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // An empty file name means no log is open; these items all need one.
            bool harLog = this.m_Log.Filename != string.Empty;
            this.gemsomToolStripMenuItem.Enabled = harLog;
            this.egenskaberForLogToolStripMenuItem.Enabled = harLog;
            this.eksporterToolStripMenuItem.Enabled = harLog;
            this.mailToolStripMenuItem.Enabled = harLog;
            this.visUdskriftToolStripMenuItem.Enabled = harLog;
            this.udskrivToolStripMenuItem.Enabled = harLog;
        }

        private void FormOZContest_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method removes the earlier subscription, since delegates
            // with equal target and method compare equal.
            this.m_Log.DupeEvent -= new DupeEventHandler(m_Log_Dupe);
            this.m_Log.MultiplierEvent -= new MultiplierEventHandler(m_Log_Multiplier);
            this.m_Log.PeriodeCallsEvent -= new PeriodeCallsEventHandler(m_Log_PeriodeCalls);
        }

        private void genberegnPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Er du sikker på at du vil genberegne alle point?", "Genberegn point",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Points are recalculated only after a Yes; the log file is then reloaded through
                // LoadLog so every view and total is rebuilt.
                this.m_Log.GenBeregnPoint();
                this.LoadLog(this.m_Log.Filename);
            }
        }

        private void eksporterToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // IXNERO export is offered only for the 80m CW and SSB activity tests.
            this.ixneRoFormatToolStripMenuItem.Enabled = this.m_Log.Contest.Type == ContestType.Aktivitetstest80mCW
                || this.m_Log.Contest.Type == ContestType.Aktivitetstest80mSSB;
        }


        #region CW

        private void filerToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void opsætningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormSetup formSetup = new FormSetup(false);
            formSetup.ShowDialog(this);
            formSetup.Dispose();
        }

        private void teksterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCWTekster formTekst = new FormCWTekster(false);
            formTekst.ShowDialog(this);
            formTekst.Dispose();
        }
        #endregion

        private void logQSOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ValiderOgLogQSO();
        }

        private void ucQSOLog_Load(object sender, EventArgs e)
        {

        }

        private void prøvProgrammetUdenforTestperiodeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void prøvProgrammetUdenforTestperiodeToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Checking asks for confirmation; Yes saves the setting, and No unchecks the item,
            // which raises this handler again and takes the else branch below.
            if (this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Checked)
            {
                string melding = "OBS Denne skal du kun bruge, hvis du vil teste programmet udenfor normalt contest tidsrum." + Environment.NewLine
                    + "Er du sikker på at du vil teste programmet?";
                string titel = "Test af programmet udenfor normal contest";
                if (MessageBox.Show(melding, titel,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    Properties.Settings.Default.TestUdenForTest = this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Checked;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    // Raises CheckedChanged again, which saves the setting as false.
                    this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Checked = false;
                }
            }
            else
            {
                // Unchecking saves the setting without asking.
                Properties.Settings.Default.TestUdenForTest = false;
                Properties.Settings.Default.Save();
            }
        }

        private void contestCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created on the first click and shown again on later clicks.
            if (this.m_formContestCall == null)
            {
                this.m_formContestCall = new FormContestCall(Properties.Settings.Default.Call);
            }
            this.m_formContestCall.Show();
        }

        private void næsteQSONrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.m_formNextQsoNr == null)
            {
                // Created once like the contest call window, with its own title.
                this.m_formNextQsoNr = new FormContestCall("Næste QSO");
                this.m_formNextQsoNr.Text = "Næste QSO nr";
            }
            this.m_formNextQsoNr.Show();
            // Fills the window at once instead of waiting for the next reset.
            this.ShowNextQsoNr();
        }

        private void ShowNextQsoNr()
        {
            if (this.m_formNextQsoNr != null)
            {
                // CW uses 599 and other modes 59; with last serial 41 in CW the text is "CW 599
                // 042".
                string strRst = m_Log.Contest.Mode == ModeType.CW ? "599" : "59";
                string tekst = string.Format("{0} {1} {2:000}", this.m_Log.Contest.Mode, strRst, this.m_Log.getLastQsoNr() + 1);
                this.m_formNextQsoNr.SetLabelText(tekst);
            }
        }
   
    }
}
