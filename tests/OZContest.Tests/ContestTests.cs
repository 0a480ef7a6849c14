/*
 * Checks what the contests from ContestFactory give: the period and band for a clock time, file,
 * Cabrillo and mail names, the mail recipient and the 80 m class. Each test first calls
 * Indstillinger because the results depend on Settings.Default, which is one object shared by all
 * tests, and several tests change it.
 */
using System;
using Hamradio.Enums;
using OZ_Contest;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class ContestTests
    {
        private static IContest Contest(ContestType type)
        {
            return new ContestFactory().GetContest(type);
        }

        /// <summary>
        /// Period 0 means outside the contest. The 80 m CW test has four quarter-hour periods from
        /// 09:45, so 10:00 is period 2, 10:44 is period 4 and 10:45 is already 0. The Christmas
        /// tests have two separate windows, such as CW 09:30-10:29 and then 15:45. The New Year CW
        /// test turns to period 2 at 12:30. Text that is no time gives 0.
        /// </summary>
        [Theory]
        [InlineData(ContestType.Aktivitetstest80mCW, "09:44", 0)]
        [InlineData(ContestType.Aktivitetstest80mCW, "09:45", 1)]
        [InlineData(ContestType.Aktivitetstest80mCW, "10:00", 2)]
        [InlineData(ContestType.Aktivitetstest80mCW, "10:44", 4)]
        [InlineData(ContestType.Aktivitetstest80mCW, "10:45", 0)]
        [InlineData(ContestType.Aktivitetstest80mSSB, "10:59", 0)]
        [InlineData(ContestType.Aktivitetstest80mSSB, "11:00", 1)]
        [InlineData(ContestType.Aktivitetstest80mSSB, "11:59", 4)]
        [InlineData(ContestType.JuletestCW, "09:29", 0)]
        [InlineData(ContestType.JuletestCW, "09:30", 1)]
        [InlineData(ContestType.JuletestCW, "10:29", 1)]
        [InlineData(ContestType.JuletestCW, "10:30", 0)]
        [InlineData(ContestType.JuletestCW, "15:45", 2)]
        [InlineData(ContestType.JuletestCW, "16:45", 0)]
        [InlineData(ContestType.JuletestSSB, "07:30", 1)]
        [InlineData(ContestType.JuletestSSB, "08:30", 0)]
        [InlineData(ContestType.JuletestSSB, "14:14", 0)]
        [InlineData(ContestType.JuletestSSB, "15:14", 2)]
        [InlineData(ContestType.NytaarstestCW, "11:59", 0)]
        [InlineData(ContestType.NytaarstestCW, "12:29", 1)]
        [InlineData(ContestType.NytaarstestCW, "12:30", 2)]
        [InlineData(ContestType.NytaarstestCW, "13:00", 0)]
        [InlineData(ContestType.NytaarstestSSB, "10:00", 1)]
        [InlineData(ContestType.NytaarstestSSB, "10:59", 2)]
        [InlineData(ContestType.NytaarstestSSB, "kl. ti", 0)]
        public void PeriodWindowsAndTheirEdges(ContestType type, string tid, int periode)
        {
            Indstillinger(type);

            Assert.Equal(periode, Contest(type).GetPeriode(tid));
        }

        /// <summary>
        /// With TestUdenForTest on, every contest type is expected to drop its own windows and
        /// count quarter hours. So 18:00 is period 1, while 18:45 and 18:59 are period 4.
        /// </summary>
        [Fact]
        public void TestModeMakesEveryQuarterHourAPeriod()
        {
            Indstillinger(ContestType.JuletestSSB);
            Settings.Default.TestUdenForTest = true;
            DateTime dt = new DateTime(2026, 12, 13, 18, 0, 0);

            foreach (ContestType type in new[] { ContestType.Aktivitetstest80mCW, ContestType.Aktivitetstest80mSSB, ContestType.JuletestCW, ContestType.JuletestSSB, ContestType.NytaarstestCW, ContestType.NytaarstestSSB })
            {
                Assert.Equal(1, Contest(type).GetPeriode(dt));
                Assert.Equal(4, Contest(type).GetPeriode(dt.AddMinutes(59)));
                Assert.Equal(4, Contest(type).GetPeriode("18:45"));
            }
        }

        /// <summary>
        /// The New Year band follows the period: 12:05 (period 1) is 80 m, 12:35 (period 2) is 40
        /// m, and 13:05, outside the test, has none. In test mode 12:50 also gives none, yet the
        /// Christmas SSB test gives 80 m.
        /// </summary>
        [Fact]
        public void NewYearBandFollowsThePeriod()
        {
            Indstillinger(ContestType.NytaarstestCW);
            IContest nyt = Contest(ContestType.NytaarstestCW);
            DateTime dt = new DateTime(2027, 1, 1, 12, 5, 0);

            Assert.Equal(BandType.b80, nyt.GetBand(dt));
            Assert.Equal(BandType.b40, nyt.GetBand("12:35"));
            Assert.Equal(BandType.none, nyt.GetBand(dt.AddHours(1)));
            Settings.Default.TestUdenForTest = true;
            Assert.Equal(BandType.none, nyt.GetBand(dt.AddMinutes(45)));
            Assert.Equal(BandType.b80, Contest(ContestType.JuletestSSB).GetBand(dt.AddHours(5)));
        }

        /// <summary>
        /// A '/' in the call becomes '_' in file names. The 80 m names carry year and month, and
        /// the others only the year. Cabrillo names join the call, mode, contest code and the class
        /// letter passed in.
        /// </summary>
        [Fact]
        public void FileNamesCabrilloNamesAndMailSubjects()
        {
            Indstillinger(ContestType.Aktivitetstest80mCW);
            DateTime dt = new DateTime(2026, 3, 15, 10, 0, 0);

            Assert.Equal("80m Aktivitetstest OZ1ABC_P 2026-03 SSB", Contest(ContestType.Aktivitetstest80mSSB).GetFilename("OZ1ABC/P", dt));
            Assert.Equal("Juletest OZ1ABC_P 2026 CW", Contest(ContestType.JuletestCW).GetFilename("OZ1ABC/P", dt));
            Assert.Equal("Nytårstest OZ1ABC 2026 SSB", Contest(ContestType.NytaarstestSSB).GetFilename("OZ1ABC", dt));
            Assert.Equal("Nytaarstest filer|*.nyt", Contest(ContestType.NytaarstestCW).Filter);
            Assert.Equal("OZ1ABC-SSB-JUL-B", Contest(ContestType.JuletestSSB).GetCabrilloName("OZ1ABC", "B"));
            Assert.Equal("OZ1ABC-CW-NYT-A", Contest(ContestType.NytaarstestCW).GetCabrilloName("OZ1ABC", "A"));
            Assert.Equal("80m Aktivitetstest 2026-03 OZ1ABC", Contest(ContestType.Aktivitetstest80mCW).GetMailHeader("OZ1ABC", dt));
            Assert.Equal("Juletest 2026 OZ1ABC", Contest(ContestType.JuletestSSB).GetMailHeader("OZ1ABC", dt));
            Assert.Equal("Nytårstest 2026 OZ1ABC", Contest(ContestType.NytaarstestCW).GetMailHeader("OZ1ABC", dt));
        }

        /// <summary>
        /// The 80 m test takes its address and manager from the settings, while the Christmas and
        /// New Year tests each give an address of their own.
        /// </summary>
        [Fact]
        public void MailGoesToTheContestManager()
        {
            Indstillinger(ContestType.Aktivitetstest80mCW);
            IContest test80m = Contest(ContestType.Aktivitetstest80mCW);

            Assert.Equal("logmanager@club.example", test80m.Mail);
            Assert.Equal("Henrik", test80m.Manager);
            Assert.Equal("Juletest@testmanager.example", Contest(ContestType.JuletestCW).Mail);
            Assert.Equal("Nytaarstest@testmanager.example", Contest(ContestType.NytaarstestSSB).Mail);
        }

        /// <summary>
        /// A Class80m setting of "QRP" makes the 80 m test QRP in either mode, and unknown text
        /// gives Class80m.Ukendt. Asking for ContestType.Ukendt makes the factory return null.
        /// </summary>
        [Fact]
        public void FactoryGivesThe80mClassFromTheSettings()
        {
            Indstillinger(ContestType.Aktivitetstest80mCW);
            Settings.Default.Class80m = "QRP";
            Assert.True(Contest(ContestType.Aktivitetstest80mSSB).IsQRP);
            Settings.Default.Class80m = "xyz";
            Assert.Equal(Class80m.Ukendt, Contest(ContestType.Aktivitetstest80mCW).Class80m);
            Assert.Null(Contest(ContestType.Ukendt));
        }
    }
}
