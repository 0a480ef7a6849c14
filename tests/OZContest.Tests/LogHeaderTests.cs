/*
 * Checks that a LogHeader survives a write and read through a file and is copied into the shared
 * settings, and that Valider rejects each malformed header line with that line's own message.
 * Tests set up the shared Settings.Default through Indstillinger first, because Read, Valider and
 * LogHeaderToSettings work against it. Laes only opens the file and requires Read to succeed, so
 * any failure left to assert comes from Valider.
 */
using System.IO;
using Hamradio;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class LogHeaderTests
    {
        /// <summary>
        /// Asserts that Read returns true and shows fejl as the failure message, so a header that
        /// cannot be parsed fails here and never reaches the Valider assertions.
        /// </summary>
        private static LogHeader Laes(string fil, ref string fejl)
        {
            LogHeader header = new LogHeader();
            using (StreamReader sr = File.OpenText(fil))
            {
                Assert.True(header.Read(sr, ref fejl), fejl);
            }
            return header;
        }

        [Fact]
        public void HeaderIsWrittenReadBackAndCopiedToTheSettings()
        {
            Indstillinger(ContestType.JuletestSSB);
            Settings.Default.QRP = true;
            Settings.Default.Klasse = "C";
            string fil = Fil("header.jul");
            LogHeader skrevet = new LogHeader();
            skrevet.SettingsToLogHeader();
            using (StreamWriter sw = new StreamWriter(fil))
            {
                skrevet.Write(sw);
            }
            // Resetting the settings to another contest, with QRP false and class A, before
            // reading back means the later assertions can only pass if the values come from the
            // file.
            Indstillinger(ContestType.Aktivitetstest80mCW);
            string fejl = string.Empty;
            // Valider fills this through its ref parameter with the contest named in the header.
            IContest contest = null;

            LogHeader laest = Laes(fil, ref fejl);

            Assert.True(laest.Valider(new CallsignFactory(), ref contest, ref fejl), fejl);
            Assert.Equal(ContestType.JuletestSSB, contest.Type);
            laest.LogHeaderToSettings();
            Assert.Equal("JuletestSSB", Settings.Default.Contest);
            Assert.True(Settings.Default.QRP);
            Assert.Equal("C", Settings.Default.Klasse);
        }

        /// <summary>
        /// Each row replaces one of the seven baseline lines by index, 0 for the revision through 6
        /// for the class, and expects the message Valider puts into fejl for that line.
        /// </summary>
        [Theory]
        [InlineData(0, "REV.: 4", "Log revision (1.linie) skal være 3 for denne version af programmet. Indlæsning afbrydes.")]
        [InlineData(1, "CALL: 1234", "Indlæst call (2. linie) er ikke validt! Indlæsning afbrydes.")]
        [InlineData(2, "TEST: Sommertest", "ContestType er forkert.")]
        [InlineData(3, "QRP : 2", "Qrp skal være 0 eller 1.")]
        [InlineData(4, "KLUB: ", "Klub skal være 0 eller 1.")]
        [InlineData(5, "MULT: x", "Multiplier skal være første ciffer i postnr. 0 for Bornholm")]
        [InlineData(6, "KLAS: e", "Klasse skal være A, B, C eller D.")]
        public void EachBadHeaderLineHasItsText(int linie, string tekst, string forventet)
        {
            Indstillinger(ContestType.Aktivitetstest80mCW);
            string[] linier = { "REV.: 3", "CALL: OZ1ABC", "TEST: juletestcw", "QRP : 0", "KLUB: 1", "MULT: 0", "KLAS: b" };
            linier[linie] = tekst;
            string fejl = string.Empty;
            IContest contest = null;

            // Laes has already asserted that Read succeeded, so these rows fail at validation and
            // not at parsing.
            Assert.False(Laes(SkrivFil("header.jul", linier), ref fejl).Valider(new CallsignFactory(), ref contest, ref fejl));

            Assert.Equal(forventet, fejl);
        }
    }
}
