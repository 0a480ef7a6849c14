/*
 * Drives the main form, its dialogs and the ucQSO entry line through their own handlers, reaching
 * private controls and methods by name with Felt and Kald. Afterwards it checks the log file and
 * Settings.Default. The forms are really shown, because focus moves and Load work only happen on a
 * shown form. Message boxes and dialogs that a call opens are closed by a LukAndre timer, so that
 * the call returns.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hamradio;
using OZ_Contest;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    /// <summary>
    /// The program's dialogs and entry line, shown on the test display as the main form shows them.
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// PerformClick runs the button's own Click handler, so OK acts as if it were pressed.
        /// </summary>
        private static void Klik(Form form, string knap)
        {
            Felt<Button>(form, knap).PerformClick();
        }

        /// <summary>A timer that closes the message boxes and dialogs that a call on the form opens.</summary>
        private static Timer LukAndre(Form form, int interval)
        {
            Timer luk = new Timer { Interval = interval };
            // A WinForms timer ticks through the message loop that a modal dialog or message box
            // runs, so it can close that window and let the blocked call return. ToList copies the
            // forms first, because closing one changes Application.OpenForms while it is being
            // walked.
            luk.Tick += (o, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
            return luk;
        }

        /// <summary>
        /// Valider reports only the first error, so each fix uncovers the next field in this order:
        /// call, sent RST (four digits is no CW report), received RST, received number, received
        /// multiplier, and then time ("25:00"). With all fields right it returns true, and the
        /// still empty log shows that checking logs nothing.
        /// </summary>
        [Fact]
        public void EntryLineChecksTheFieldsInOrder()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            ucQSO uc = Udfyld(log, "25:00", "OZ", "0", "x");
            uc.rstSent.Text = "5999";
            Felt<TextBox>(uc, "textBoxRstModt").Text = "0";
            Action<string, string> ret = (felt, tekst) => Felt<TextBox>(uc, felt).Text = tekst;
            string[] fejl = new string[6];

            uc.Valider(ref fejl[0]);
            uc.Call.Text = "OZ2XYZ";
            uc.Valider(ref fejl[1]);
            uc.rstSent.Text = "579";
            uc.Valider(ref fejl[2]);
            ret("textBoxRstModt", "589");
            uc.Valider(ref fejl[3]);
            ret("textBoxNrModt", "12");
            uc.Valider(ref fejl[4]);
            ret("textBoxMultModt", "3");
            Assert.False(uc.Valider(ref fejl[5]));
            ret("textBoxTid", "10:05");

            Assert.StartsWith("Call OZ", fejl[0]);
            Assert.StartsWith("Sendt RST 5999", fejl[1]);
            Assert.StartsWith("Modtaget RST 0", fejl[2]);
            Assert.StartsWith("Modtaget nr", fejl[3]);
            Assert.StartsWith("Modtaget multiplier", fejl[4]);
            Assert.StartsWith("Tid", fejl[5]);
            Assert.True(uc.Valider(ref fejl[0]));
            Assert.Empty(log.GetAllQSOs());
        }

        /// <summary>
        /// Starting from Call in the 80 m test, ToggleFelter moves focus to the received number,
        /// then the multiplier, then back to Call. Under the Christmas contest, two presses already
        /// return to Call.
        /// </summary>
        [Fact]
        public void EntryKeysMoveBetweenFieldsAndAddQrpAndPortable()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            using (Form form = new Form())
            {
                ucQSO uc = new ucQSO { Log = log };
                form.Controls.Add(uc);
                form.Show();
                uc.InitQso(log.Contest);
                Func<char, bool> tryk = c => { KeyPressEventArgs e = new KeyPressEventArgs(c); Kald(uc, "Call_KeyPress", uc.Call, e); return e.Handled; };
                // When the entry line itself is the form's active control, the focused field is
                // the entry line's own ActiveControl.
                Func<string> fokus = () => form.ActiveControl == uc ? uc.ActiveControl.Name : form.ActiveControl?.Name;

                string[] felter = new string[4];
                for (int i = 0; i < 3; i++)
                {
                    uc.ToggleFelter(log.Contest);
                    felter[i] = fokus();
                }
                IContest jul = new ContestFactory().GetContest(ContestType.JuletestCW);
                uc.ToggleFelter(jul);
                uc.ToggleFelter(jul);
                felter[3] = fokus();
                uc.Call.Text = "OZ2XYZ";
                // Two calls in a row are expected to turn OZ2XYZ into OZ2XYZ/QRP/P.
                uc.TilføjQRP();
                uc.TilføjQRP();
                // The call box's key handler swallows comma, full stop and space, while a letter
                // passes through.
                bool[] haandteret = { tryk(','), tryk('.'), tryk(' '), tryk('A') };

                Assert.Equal(new[] { "textBoxNrModt", "textBoxMultModt", "Call", "Call" }, felter);
                Assert.Equal("OZ2XYZ/QRP/P", uc.Call.Text);
                Assert.Equal(new[] { true, true, true, false }, haandteret);
                // InitQso with no contest clears the call, sets sent RST to 59 and sets the serial
                // to 1.
                uc.InitQso(null);
                Assert.Equal(new[] { "", "59", "1" }, new[] { uc.Call.Text, uc.rstSent.Text, uc.Lobenr.Text });
            }
        }

        /// <summary>
        /// With IndtastUnderTest on, InitQso starts the clock timer and the first character of the
        /// call stops it. With StopUr off, the clock keeps running, and the time box stays
        /// read-only.
        /// </summary>
        [Fact]
        public void StopUrStopsTheClockAtTheFirstCharacterOfTheCall()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW, () => Settings.Default.IndtastUnderTest = true);
            ucQSO uc = new ucQSO { Log = log };
            Timer ur = Felt<Timer>(uc, "timerUr");

            uc.InitQso(log.Contest);
            bool[] koerer = { ur.Enabled, false, false };
            uc.Call.Text = "O";
            koerer[1] = ur.Enabled;
            Settings.Default.StopUr = false;
            uc.InitQso(log.Contest);
            uc.Call.Text = "O";
            koerer[2] = ur.Enabled;

            Assert.Equal(new[] { true, false, true }, koerer);
            Assert.True(Felt<TextBox>(uc, "textBoxTid").ReadOnly);
        }

        /// <summary>
        /// On OK, the dialog writes the edited time, call and received number into the contact. The
        /// time keeps the contact's date, so 10:20 becomes today at 10:20. After SetQso and saving,
        /// the file line shows the call padded to twenty characters, serial 002 and received number
        /// 016.
        /// </summary>
        [Fact]
        public void EditQsoWritesTheValuesPeriodAndPoints()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ");
            IQSO qso = Logger(log, "10:06", "OZ3XYZ", "6", "4");
            using (FormRetQSO ret = new FormRetQSO(log) { Qso = qso })
            {
                ret.Show();
                Assert.Equal("10:06", Felt<TextBox>(ret, "textBoxTid").Text);
                Felt<TextBox>(ret, "textBoxTid").Text = "10:20";
                Felt<TextBoxCallsign>(ret, "textBoxCallsign").Text = "OZ3XYZ/QRP";
                Felt<TextBox>(ret, "textBoxNrModt").Text = "16";

                Klik(ret, "buttonOK");

                Assert.Equal(DialogResult.OK, ret.DialogResult);
            }
            log.SetQso(qso);
            log.SaveLogViaKopi(log.Filename);

            Assert.EndsWith(";OZ3XYZ/QRP          ;599;002;8;599;016;4;3;3 ;M; ;", Linier(log)[8]);
            Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(20), qso.Tidspunkt);
        }

        /// <summary>
        /// After one contact the dialog opens at 1 + 1 = 2. Choosing 20 stores 19 in
        /// Settings.Default.QsoNr, and the next contact gets 20.
        /// </summary>
        [Fact]
        public void ChangedSerialIsGivenToTheNextContact()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ");
            using (FormRetQsoNr retNr = new FormRetQsoNr { QsoNr = log.getLastQsoNr() + 1 })
            {
                retNr.Show();
                NumericUpDown nr = Felt<NumericUpDown>(retNr, "numericUpDownQsoNr");
                Assert.Equal(2, nr.Value);
                nr.Value = 20;

                Klik(retNr, "buttonOK");
            }

            Assert.Equal(19, Settings.Default.QsoNr);
            Assert.Equal(20, Logger(log, "10:06", "OZ3XYZ").SentNr);
        }

        /// <summary>
        /// Kald passes Valider's argument in an array because reflection writes a ref or out
        /// argument back there, which is how the error text is read back. A call lacking its suffix
        /// and a malformed mail address each give an error. Settings.Default changes only on OK.
        /// </summary>
        [Fact]
        public void SettingsDialogSavesOnlyValidInput()
        {
            Indstillinger(ContestType.Aktivitetstest80mCW);
            using (FormIndstillinger indst = new FormIndstillinger(new CallsignFactory()))
            {
                indst.Show();
                TextBox call = Felt<TextBox>(indst, "textBoxCallsign");
                TextBox mail = Felt<TextBox>(Felt<ucManager>(indst, "ucManagerIndst"), "textBoxMail");
                Func<string> fejl = () => { object[] a = { string.Empty }; Kald(indst, "Valider", a); return (string)a[0]; };
                Assert.Equal("OZ1ABC", call.Text);

                call.Text = "OZ";
                string fejlCall = fejl();
                call.Text = "OZ9XYZ";
                mail.Text = "ikke en mail";
                string fejlMail = fejl();
                mail.Text = "test@club.example";
                Felt<TextBox>(indst, "textBoxNavn").Text = "Ole";

                Assert.StartsWith("Fejl i CALL OZ: ", fejlCall);
                Assert.StartsWith("Formatet på mail", fejlMail);
                Assert.Equal("OZ1ABC", Settings.Default.Call);
                Klik(indst, "buttonOK");
                Assert.Equal(DialogResult.OK, indst.DialogResult);
            }

            Assert.Equal(new[] { "OZ9XYZ", "Ole", "test@club.example" }, new[] { Settings.Default.Call, Settings.Default.Navn, Settings.Default.Mail80m });
        }

        /// <summary>
        /// The combo box opens at the saved contest: index 0 when none is saved (Ukendt) and 3 for
        /// Christmas SSB. Choosing index 5 and OK saves "NytaarstestSSB".
        /// </summary>
        [Theory]
        [InlineData(ContestType.Ukendt, 0)]
        [InlineData(ContestType.JuletestSSB, 3)]
        public void ContestChoiceIsSavedForTheNewLog(ContestType gemt, int vist)
        {
            Indstillinger(gemt);
            using (FormContestValg valg = new FormContestValg(new CallsignFactory()))
            {
                valg.Show();
                ComboBox contest = Felt<ComboBox>(valg, "comboBoxContest");
                Assert.Equal(vist, contest.SelectedIndex);
                contest.SelectedIndex = 5;

                Klik(valg, "buttonOK");

                Assert.Equal(DialogResult.OK, valg.DialogResult);
            }

            Assert.Equal("NytaarstestSSB", Settings.Default.Contest);
        }

        /// <summary>
        /// Showing the main form reopens the log made just before. It lists both contacts, marks
        /// the repeat as Dublet, shows 2 × 2 = 4 and offers serial 3.
        /// </summary>
        [Fact]
        public void StartReopensTheLastLog()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ");
            Logger(log, "10:06", "OZ2XYZ", "6", "4");

            using (FormOZContest form = new FormOZContest())
            {
                form.Show();

                ListView liste = Felt<ListView>(form, "listViewLog");
                Assert.Equal(new[] { "OZ2XYZ", "OZ2XYZ" }, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("Dublet", liste.Items[1].SubItems[7].Text);
                Assert.Equal("Point X Multipliers: 2 X 2 = 4", Felt<ToolStripStatusLabel>(form, "toolStripStatusLabelPointtekst").Text);
                Assert.Equal("3", Felt<ucQSO>(form, "ucQSOLog").Lobenr.Text);
                CheckedListBox multipliers = Felt<CheckedListBox>(form, "checkedListBoxMultipliers");
                Assert.NotEmpty(multipliers.CheckedIndices);

                // When the form's own log object opens a new log, the multiplier check marks must
                // clear with no call on the form.
                Felt<ILog>(form, "m_Log").OpretLog(new ContestFactory().GetContest(ContestType.JuletestCW), Fil("ny.jul"));

                Assert.Empty(multipliers.CheckedIndices);
            }
        }

        /// <summary>
        /// A shell script named xdg-open is put first on PATH and writes its first argument to a
        /// file, which captures the mailto text. The test polls for up to 100 × 100 ms = 10 s
        /// because the process runs on its own. The finally block restores PATH so that later tests
        /// do not run the fake script.
        /// </summary>
        [Fact]
        public void MailHandsTheManagerAddressToXdgOpen()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            string mappe = Path.GetDirectoryName(Fil("xdg-open"));
            string script = Path.Combine(mappe, "xdg-open");
            string modtaget = Path.Combine(mappe, "mailto.txt");
            File.WriteAllText(script, "#!/bin/sh\nprintf '%s' \"$1\" > '" + modtaget + "'\n");
            // The script must be executable before the form can start it.
            Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", mappe + Path.PathSeparator + path);
            try
            {
                using (FormOZContest form = new FormOZContest())
                {
                    form.Show();
                    Kald(form, "mailToolStripMenuItem_Click", null, EventArgs.Empty);
                    for (int i = 0; i < 100 && !File.Exists(modtaget); i++)
                        System.Threading.Thread.Sleep(100);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }

            string mail = File.ReadAllText(modtaget);
            Assert.StartsWith("mailto:logmanager@club.example?subject=80m Aktivitetstest " + DateTime.Now.ToString("yyyy-MM") + " OZ1ABC&body=Hej Henrik", mail);
            Assert.EndsWith("Vy 73 de OZ1ABC, Jens Hansen", mail);
        }

        /// <summary>
        /// A revision 2 file fails to load and keeps the open log, which still takes a second
        /// contact. A file made of the log's lines plus a line that is no contact also fails, and
        /// then the entry line is disabled. The original log's file ends with that second contact.
        /// </summary>
        [Fact]
        public void FailedOpenKeepsTheOpenLogOrClosesTheEntryLine()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            string fejlfil = SkrivFil("rev2.log", "REV.: 2");
            string fejlQso = SkrivFil("qso.log", Linier(log).Concat(new[] { "ikke en qso" }).ToArray());

            using (FormOZContest form = new FormOZContest())
            using (Timer luk = LukAndre(form, 200))
            {
                form.Show();
                ucQSO uc = Felt<ucQSO>(form, "ucQSOLog");
                // The bool result tells whether the contact was logged.
                Func<bool> logQso = () => (bool)Kald(form, "ValiderOgLogQSO");
                luk.Start();
                Udfyld(uc, "10:05", "OZ2XYZ", "5", "3");
                logQso();

                Assert.False(form.LoadLog(fejlfil));
                Assert.Single(Felt<ListView>(form, "listViewLog").Items);
                Udfyld(uc, "10:06", "OZ3XYZ", "6", "4");
                Assert.True(logQso());

                Assert.False(form.LoadLog(fejlQso));
                luk.Stop();
                Assert.False(uc.Enabled);
            }

            Assert.Contains(";OZ3XYZ              ;599;002;8;599;006;4;", Linier(log).Last());
        }

        /// <summary>
        /// The menu item opens a print preview, which the timer closes after 500 ms. The
        /// PrintDocument must then hold the same PrintController object it had before.
        /// </summary>
        [Fact]
        public void PreviewPutsThePrintControllerBack()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            using (FormOZContest form = new FormOZContest())
            using (Timer luk = LukAndre(form, 500))
            {
                form.Show();
                PrintDocument dokument = Felt<PrintDocument>(form, "printDocument1");
                PrintController controller = dokument.PrintController;
                luk.Start();
                Kald(form, "visUdskriftToolStripMenuItem_Click", null, EventArgs.Empty);
                luk.Stop();

                Assert.Same(controller, dokument.PrintController);
            }
        }
    }
}
