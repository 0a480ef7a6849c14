using System.IO;
using System.Linq;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class LogTests
    {
        [Fact]
        public void NewLogHasTheSevenLineHeader()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            Assert.Equal(new[] { "REV.: 3", "CALL: OZ1ABC", "TEST: Aktivitetstest80mCW", "QRP : 0", "KLUB: 0", "MULT: 8", "KLAS: A" }, Linier(log));
        }

        [Fact]
        public void LoggedContactIsAppendedWithPeriodPointsAndFlags()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            IQSO qso = Logger(log, "10:05", "OZ2XYZ", "12", "3");

            Assert.Equal(8, Linier(log).Length);
            Assert.EndsWith(";b80  ;CW     ;OZ2XYZ              ;599;001;8;599;012;3;2;2 ;M; ;", Linier(log)[7]);
            Assert.Equal(2, log.TotalPoint);
            Assert.Equal(2, log.TotalSum);
            Assert.Equal(1, log.getLastQsoNr());
        }
    }
}
