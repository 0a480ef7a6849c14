/*
 * Drives Log end to end: creating a file with a seven-line header, appending contacts typed
 * through the entry control, finding dupes and multipliers, reopening, save-as, replacing an
 * edited contact and recalculating. Each test starts from NyLog, which resets the shared settings
 * and creates a file in a fresh temp folder. Assertions check both the in-memory contacts and the
 * raw file lines. Settings.Default.QsoNr supplies the sent serial and advances as contacts are
 * logged. Most tests use the 80 m activity contest, in which 10:05 and 10:06 fall in period 2 and
 * 10:20 in period 3.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Hamradio;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.EventArguments;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class LogTests
    {
        /// <summary>
        /// The header NyLog writes from the Indstillinger values: own call OZ1ABC, multiplier digit
        /// 8, class A, and QRP and club both 0.
        /// </summary>
        private static readonly string[] m_header = { "REV.: 3", "CALL: OZ1ABC", "TEST: Aktivitetstest80mCW", "QRP : 0", "KLUB: 0", "MULT: 8", "KLAS: A" };

        [Fact]
        public void NewLogHasTheSevenLineHeader()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            Assert.Equal(m_header, Linier(log));
        }

        [Fact]
        public void LoggedContactIsAppendedWithPeriodPointsAndFlags()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            IQSO qso = Logger(log, "10:05", "OZ2XYZ", "12", "3");

            // Only hh:mm is typed, and the contact is dated today.
            Assert.Equal(DateTime.Today.AddHours(10).AddMinutes(5), qso.Tidspunkt);
            Assert.Equal(8, Linier(log).Length);
            // The fields read: sent RST, serial 001 and own digit 8, received RST, serial 012 and
            // digit 3, period 2, 2 points, the multiplier flag M and a blank dupe flag.
            Assert.EndsWith(";b80  ;CW     ;OZ2XYZ              ;599;001;8;599;012;3;2;2 ;M; ;", Linier(log)[7]);
            Assert.Equal(1, Settings.Default.QsoNr);
            // 2 points times the single multiplier gives 2.
            Assert.Equal(2, log.TotalSum);
        }

        [Fact]
        public void SameCallInThePeriodIsADupeWithNoPoints()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            List<bool> dupeEvents = new List<bool>();
            log.DupeEvent += (s, e) => dupeEvents.Add(e.ErDublet);
            Logger(log, "10:05", "OZ2XYZ");

            // CheckForDupe reports the /P form of a call already logged in period 2 as a dupe.
            Assert.True(log.CheckForDupe("10:10", "OZ2XYZ/P", 2));
            IQSO dublet = Logger(log, "10:10", "OZ2XYZ", "6", "4");

            Assert.True(dupeEvents.Last());
            Assert.True(dublet.ErDublet);
            Assert.Equal(0, dublet.Point);
            // The dupe scores 0 points but still carries M, because digit 4 is new in period 2.
            Assert.EndsWith(";0 ;M;D;", Linier(log).Last());
        }

        [Fact]
        public void DupesCountPerPeriodAndNeverOutsideThePeriods()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            IQSO foerste = Logger(log, "10:05", "OZ2XYZ");
            Logger(log, "12:00", "OZ3XYZ");

            // 10:05 and 10:20 fall in different periods, so the repeated call is not a dupe.
            Assert.False(Logger(log, "10:20", "OZ2XYZ").ErDublet);
            Assert.False(Logger(log, "12:01", "OZ3XYZ").ErDublet);
            // ErDublet is false for the first contact's own call, period and serial, so a contact
            // is not reported as a dupe of itself.
            Assert.False(log.ErDublet("2", foerste.Callsign, foerste.SentNr));
        }

        [Fact]
        public void OpenLogRebuildsContactsPointsMultipliersAndTotals()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ", "5", "3");
            Logger(log, "10:06", "OZ2XYZ", "6", "4");
            Logger(log, "10:20", "OZ5AB/QRP", "7", "3");
            // The counter is cleared so the assertion below can only pass if LoadLog restores it
            // from the file.
            Settings.Default.QsoNr = 0;

            Log aabnet = Aabn(log.Filename);

            Assert.Equal(new[] { 2, 0, 3 }, aabnet.GetAllQSOs().Select(q => q.Point));
            Assert.Equal(new[] { false, true, false }, aabnet.GetAllQSOs().Select(q => q.ErDublet));
            Assert.Equal(new[] { 2, 2, 3 }, aabnet.GetAllQSOs().Select(q => q.Periode));
            Assert.Equal(log.TotalMultiplier, aabnet.TotalMultiplier);
            // The points 2+0+3 are 5, times 3 multipliers (digit 3 and digit 4 in period 2, digit
            // 3 again in period 3) gives 15.
            Assert.Equal(15, aabnet.TotalSum);
            Assert.Equal(3, Settings.Default.QsoNr);
            Assert.Equal(ContestType.Aktivitetstest80mCW, aabnet.Contest.Type);
        }

        [Fact]
        public void OpenLogStopsAtABadHeaderOrContactLine()
        {
            NyLog(ContestType.Aktivitetstest80mCW);
            Log log = new Log();
            string fejl = string.Empty;
            // Raised before LoadLog, as Aabn and the main form do.
            log.LogIsLoading = true;

            Assert.False(log.LoadLog(SkrivFil("rev.80m", new[] { "REV.: 2" }.Concat(m_header.Skip(1)).ToArray()), ref fejl));
            Assert.StartsWith("Log revision (1.linie) skal være 3", fejl);

            Assert.False(log.LoadLog(SkrivFil("klas.80m", m_header.Take(6).Concat(new[] { "KLAS: E" }).ToArray()), ref fejl));
            Assert.Equal("Klasse skal være A, B, C eller D.", fejl);
            // The class in the settings is still A after the failed load.
            Assert.Equal("A", Settings.Default.Klasse);

            // A header of only three lines fails in reading, before any validation message.
            Assert.False(log.LoadLog(SkrivFil("kort.80m", m_header.Take(3).ToArray()), ref fejl));
            Assert.StartsWith("Kan ikke læse log header:", fejl);

            // A contact line with only four fields cannot be parsed.
            Assert.False(log.LoadLog(SkrivFil("qso.80m", m_header.Concat(new[] { "12/13/2026 10:05;b80;CW;OZ2XYZ" }).ToArray()), ref fejl));
            Assert.StartsWith("Kan ikke læse qso'er:", fejl);
            // After failed loads the log has no file name.
            Assert.Equal(string.Empty, log.Filename);
        }

        [Fact]
        public void SaveAsWritesTheWholeLogToTheNewFile()
        {
            Log log = NyLog(ContestType.JuletestCW);
            Logger(log, "09:35", "OZ2XYZ");
            Logger(log, "09:36", "DL1ABC");
            string[] original = Linier(log);
            string ny = Fil("kopi.jul");

            log.SaveLogViaKopi(ny);

            Assert.Equal(original, File.ReadAllLines(ny));
            Assert.Equal(ny, log.Filename);
            // Fil made a new empty folder, so this checks that save-as leaves only the target file
            // there.
            Assert.Equal(new[] { ny }, Directory.GetFiles(Path.GetDirectoryName(ny)));
        }

        [Fact]
        public void EditedContactReplacesTheOneWithTheSameSentSerial()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ");
            // Setting the counter to 19 gives the next contact sent serial 20.
            Settings.Default.QsoNr = 19;
            IQSO tyvende = Logger(log, "10:06", "OZ3XYZ");
            // A contact with the same sent serial 20, rebuilt from the logged line, with a
            // different received serial.
            QSO rettet = new QSO(tyvende.ToLogString(), new CallsignFactory());
            rettet.RcvdNr = 42;

            log.SetQso(rettet);

            // SetQso replaced the contact with serial 20 instead of adding one, so there are still
            // two contacts.
            Assert.Equal(new[] { 1, 20 }, log.GetAllQSOs().Select(q => q.SentNr));
            Assert.Same(rettet, log.GetQSO(20));
            Assert.Equal(20, log.getLastQsoNr());
        }

        [Fact]
        public void RecalculationRecomputesPeriodsAndPointsAndRewritesTheFile()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2XYZ");
            Logger(log, "10:06", "OZ2XYZ", "6", "4");
            Logger(log, "12:20", "OZ3XYZ", "7", "5");
            Log aabnet = Aabn(log.Filename);
            // With contacts outside the test times allowed, recalculation assigns period 1 to
            // 10:05 and 10:06, which were period 2 when logged, and period 2 to 12:20.
            Settings.Default.TestUdenForTest = true;

            aabnet.GenBeregnPoint();

            Assert.Equal(new[] { 1, 1, 2 }, aabnet.GetAllQSOs().Select(q => q.Periode));
            Assert.Equal(new[] { 2, 0, 2 }, aabnet.GetAllQSOs().Select(q => q.Point));
            // Index 8 is the second contact, after the seven header lines and the first contact,
            // and it is rewritten as a dupe with 0 points.
            Assert.EndsWith(";OZ2XYZ              ;599;002;8;599;006;4;1;0 ;M;D;", Linier(aabnet)[8]);
            Assert.EndsWith(";OZ3XYZ              ;599;003;8;599;007;5;2;2 ; ; ;", Linier(aabnet)[9]);
        }

        [Fact]
        public void EachMultiplierDigitCountsOncePerPeriodButNotTheOwn()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mSSB);
            List<Tuple<int, int>> checkede = new List<Tuple<int, int>>();
            log.MultiplierEvent += (s, e) => checkede.Add(Tuple.Create(e.Periode, e.Multiplier));

            bool[] mult =
            {
                Logger(log, "11:05", "OZ2AA", "1", "3").ErMultiplier,
                Logger(log, "11:06", "OZ2BB", "2", "3").ErMultiplier,
                Logger(log, "11:20", "OZ2CC", "3", "3").ErMultiplier,
                Logger(log, "11:21", "OZ2DD", "4", "8").ErMultiplier,
            };

            // 11:05 with digit 3 is new, 11:06 repeats it in the same period, 11:20 is a new
            // period, and digit 8 is the own digit, so it never counts.
            Assert.Equal(new[] { true, false, true, false }, mult);
            // MultiplierEvent fires only for the two new multipliers, reporting periods 0 and 1.
            Assert.Equal(new[] { Tuple.Create(0, 3), Tuple.Create(1, 3) }, checkede);
            Assert.Equal(2, log.TotalMultiplier);
            // Four contacts at 2 points make 8, and 8 times 2 multipliers gives 16.
            Assert.Equal(16, log.TotalSum);
        }

        [Fact]
        public void WpxPrefixesAreMultipliersOncePerBand()
        {
            Log log = NyLog(ContestType.NytaarstestCW);

            bool[] mult =
            {
                Logger(log, "12:05", "OZ1AA").ErMultiplier,
                Logger(log, "12:06", "OZ1BB/P").ErMultiplier,
                Logger(log, "12:07", "OZ/DL1AB").ErMultiplier,
                Logger(log, "12:35", "OZ1CC").ErMultiplier,
            };

            // OZ1BB/P repeats prefix OZ1, OZ/DL1AB gives a different prefix, and OZ1CC at 12:35
            // counts again.
            Assert.Equal(new[] { true, false, true, true }, mult);
            // Four contacts at 2 points make 8, times three multipliers.
            Assert.Equal(8 * 3, log.TotalSum);
        }

        [Fact]
        public void TotalIsThePointSumWhenNoContactIsAMultiplier()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            Logger(log, "10:05", "OZ2AA", "1", "8");
            Logger(log, "10:06", "OZ2BB", "2", "8");

            Assert.Equal(0, log.TotalMultiplier);
            // Both contacts sent the own digit 8, so there is no multiplier and the total is the
            // points 2+2.
            Assert.Equal(4, log.TotalSum);
        }
    }
}
