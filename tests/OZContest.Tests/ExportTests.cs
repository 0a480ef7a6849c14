/*
 * Exports small logs through the ADIF, Cabrillo, ixnero and PrintLog writers and compares the
 * output line by line. Contacts are logged by clock time on today's date, so expected dates are
 * built from DateTime.Today. Lines that carry the program revision or creator are checked only by
 * their start.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.IO;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Each ADIF field is &lt;NAME:length&gt;value, where the length is the value's character
        /// count, so "OZ5AB/P" gives &lt;CALL:7&gt;. FREQ 3.500 is the 3500 kHz that the QsoBase
        /// stub gives for 80 m. TIME_ON is hhmmss, STX is the serial and SRX is the received
        /// number. The address setting gives one ADDRESS field per line.
        /// </summary>
        [Fact]
        public void AdifHasTheHeaderAndOneRecordPerContact()
        {
            Log log = NyLog(ContestType.JuletestCW);
            Logger(log, "09:35", "DL1ABC");
            Logger(log, "15:50", "OZ5AB/P", "123");
            string fil = Fil("log.adi");

            new Adif(log).ExportLog(fil, "2.0");

            string[] linier = File.ReadAllLines(fil);
            string dato = DateTime.Today.ToString("yyyyMMdd");
            Assert.StartsWith("Denne fil er dannet med OZ Contest rev. ", linier[0]);
            Assert.Equal(new[]
            {
                "<ADIF:3>2.0", "<ADDRESS:8>Vejen 1", "<ADDRESS:11>8000 Aarhus", "<CONTEST_ID:8>Juletest", "<EOH>",
                "<CALL:6>DL1ABC<FREQ:5>3.500<BAND:2>80<MODE:2>CW<OPERATOR:6>OZ1ABC<QSO_DATE:8>" + dato + "<TIME_ON:6>093500<RST_SENT:3>599<STX:1>1<RST_RCVD:3>599<SRX:1>5<COMMENT:8>Juletest<EOR>",
                "<CALL:7>OZ5AB/P<FREQ:5>3.500<BAND:2>80<MODE:2>CW<OPERATOR:6>OZ1ABC<QSO_DATE:8>" + dato + "<TIME_ON:6>155000<RST_SENT:3>599<STX:1>2<RST_RCVD:3>599<SRX:3>123<COMMENT:8>Juletest<EOR>",
            }, linier.Skip(1));
        }

        /// <summary>
        /// One contact claims 2 points. The QSO line holds the sent serial/multiplier ("1/8") and
        /// the received number and multiplier ("12/3"), with the calls padded to fixed columns.
        /// </summary>
        [Fact]
        public void CabrilloHasTheTagsQsoLinesAndEndOfLog()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ", "12", "3");
            string fil = Fil("log.log");

            new Cabrillo(log).ExportLog(fil);

            string[] linier = File.ReadAllLines(fil);
            Assert.Equal(new[] { "START-OF-LOG: 3.0", "CALLSIGN: OZ1ABC", "CATEGORY-BAND: 80", "CATEGORY-MODE: CW", "CATEGORY-POWER: HIGH", "CLAIMED-SCORE: 2", "CONTEST: 80m Aktivitetstest" }, linier.Take(7));
            Assert.StartsWith("CREATED-BY: ", linier[7]);
            Assert.Equal(new[]
            {
                "NAME: Jens Hansen", "ADDRESS: Vejen 1", "ADDRESS: 8000 Aarhus",
                "QSO:  3500 CW " + DateTime.Today.ToString("yyyy-MM-dd") + " 1005 OZ1ABC        599 1/8    OZ2XYZ        599 12/3  0",
                "END-OF-LOG:",
            }, linier.Skip(8));
        }

        /// <summary>
        /// Classes A, B, C and D become HIGH, LOW, QRP and SWL, and the QRP setting makes class A
        /// QRP too. Each call of the lambda rewrites the file, and Substring(16) drops
        /// "CATEGORY-POWER: ". SSB is written as PH.
        /// </summary>
        [Fact]
        public void CabrilloPowerFollowsTheClassAndQrp()
        {
            Log log = NyLog(ContestType.NytaarstestSSB);
            Logger(log, "10:05", "OZ2XYZ");
            string fil = Fil("log.log");
            Func<string, bool, string> power = (klasse, qrp) =>
            {
                Settings.Default.Klasse = klasse;
                Settings.Default.QRP = qrp;
                new Cabrillo(log).ExportLog(fil);
                return File.ReadAllLines(fil).Single(l => l.StartsWith("CATEGORY-POWER: ")).Substring(16);
            };

            Assert.Equal(new[] { "HIGH", "LOW", "QRP", "SWL", "QRP" },
                new[] { power("A", false), power("B", false), power("C", false), power("D", false), power("A", true) });
            Assert.Contains("QSO:  3500 PH ", File.ReadAllText(fil));
        }

        /// <summary>
        /// The address is given with a line break so that the header shows it as two lines. The
        /// repeat of OZ2XYZ earns 0 points but brings a new multiplier, 4 after 3. So both rows
        /// show multiplier 1, the totals row shows 2 and 2, and Total is 2 × 2 = 4.
        /// </summary>
        [Fact]
        public void IxneroHasTheHeaderRowsAndTotals()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW, () => Settings.Default.Adresse = "Vejen 1\n8000 Aarhus");
            Logger(log, "10:05", "OZ2XYZ", "12", "3");
            Logger(log, "10:06", "OZ2XYZ", "13", "4");
            string fil = Fil("log.txt");

            new ixnero(log).ExportLog(fil);

            string[] linier = File.ReadAllLines(fil);
            Assert.Equal("    LOG: 80m Aktivitetstest CW QRO OZ1ABC " + log.Dato.ToString("MMM yyyy"), linier[0]);
            Assert.Equal(new[] { "    Jens Hansen", "    Vejen 1", "    8000 Aarhus", "    ", "    Multiplier: 8" }, linier.Skip(2).Take(5));
            Assert.Equal(" 10.05      OZ2XYZ       59901-8      59912-3         2          1", linier[10]);
            Assert.Equal(" 10.06      OZ2XYZ       59902-8      59913-4         0          1", linier[11]);
            Assert.Equal("                                      Ialt            2          2", linier[13]);
            Assert.Equal("                                      Total           4", linier[15]);
        }

        /// <summary>
        /// Logs 41 contacts with distinct calls; for example, i = 23 gives OZ3AC. At forty a page,
        /// the first PrintPage call asks for more pages and the second, holding only the last
        /// contact, does not. The private running totals must then match the log, and the page
        /// points must equal that contact's points.
        /// </summary>
        [Fact]
        public void PrintLogHasFortyContactsAPageAndRunningTotals()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            for (int i = 0; i < 41; i++)
            {
                Logger(log, "10:" + (i % 60).ToString("00"), "OZ" + (i % 10) + "A" + (char)('A' + i / 10), "1", (i % 10).ToString());
            }

            PrintLog prt = new PrintLog(new PrintDocument(), log);
            bool[] flereSider = new bool[2];
            // A bitmap's Graphics stands in for the printer page, so PrintPage runs without a
            // printer.
            using (Bitmap side = new Bitmap(850, 1100))
            using (Graphics g = Graphics.FromImage(side))
            {
                for (int i = 0; i < 2; i++)
                {
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                    prt.PrintPage(e);
                    flereSider[i] = e.HasMorePages;
                }
            }

            Assert.Equal(new[] { true, false }, flereSider);
            Assert.Equal(2, Felt<int>(prt, "sidenr"));
            Assert.Equal(log.TotalPoint, Felt<int>(prt, "akkPoint"));
            Assert.Equal(log.TotalMultiplier, Felt<int>(prt, "akkMultiplier"));
            Assert.Equal(log.GetAllQSOs().Last().Point, Felt<int>(prt, "sidePoint"));
        }
    }
}
