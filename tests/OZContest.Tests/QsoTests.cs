/*
 * Tests a single QSO on its own: that ToLogString and the parsing constructor carry every field
 * both ways, and how BeregnPoint scores a contact against a log's contest and the shared settings.
 * The Qso helper builds one fixed contact at 10:05 on 80 m in the contest's mode, sent serial 7
 * with own digit 8, received serial 12 and an RST defaulting to 599 for CW or 59 otherwise. Call,
 * received RST, received digit, period and dupe flag can be overridden.
 */
using System;
using Hamradio;
using Hamradio.Enums;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;
using static OZContest.Tests.TestHjaelp;

namespace OZContest.Tests
{
    public class QsoTests
    {
        private static QSO Qso(ILog log, string call, string rcvdRst = null, string rcvdMult = "3", int periode = 2, bool dublet = false)
        {
            ModeType mode = log.Contest.Mode;
            string rst = mode == ModeType.CW ? "599" : "59";
            return new QSO(new DateTime(2026, 12, 13, 10, 5, 0), new CallsignFactory().GetCallsign(call), BandType.b80, mode,
                new RST(rst, mode), 7, "8", new RST(rcvdRst ?? rst, mode), 12, rcvdMult, periode, 0, false, dublet);
        }

        [Fact]
        public void LogLineIsReadBackFieldByField()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);
            QSO qso = Qso(log, "OZ5AB/QRP", dublet: true);
            qso.Point = 3;
            qso.ErMultiplier = true;

            // The parsing constructor reads back the line ToLogString wrote.
            QSO laest = new QSO(qso.ToLogString(), new CallsignFactory());

            Assert.Equal(qso.Tidspunkt, laest.Tidspunkt);
            Assert.Equal(BandType.b80, laest.Band);
            Assert.Equal(ModeType.CW, laest.Mode);
            Assert.Equal("OZ5AB/QRP", laest.Callsign.Call);
            Assert.Equal(new object[] { "599", 7, "8", "599", 12, "3", 2, 3, true, true },
                new object[] { laest.SentRST.Rst, laest.SentNr, laest.SentMult, laest.RcvdRST.Rst, laest.RcvdNr, laest.RcvdMult, laest.Periode, laest.Point, laest.ErMultiplier, laest.ErDublet });
            // Parsing also sets the shared serial counter to the contact's sent serial 7.
            Assert.Equal(7, Settings.Default.QsoNr);
        }

        [Fact]
        public void PointsWithMultiplierFields()
        {
            Log log = NyLog(ContestType.Aktivitetstest80mCW);

            // The base contact scores 2.
            Assert.Equal(2, Qso(log, "OZ2XYZ").BeregnPoint(log));
            // An empty received multiplier gives 1.
            Assert.Equal(1, Qso(log, "OZ2XYZ", rcvdMult: "").BeregnPoint(log));
            // A one-character received report gives 1.
            Assert.Equal(1, Qso(log, "OZ2XYZ", rcvdRst: "5").BeregnPoint(log));
            // A /QRP station scores 3.
            Assert.Equal(3, Qso(log, "OZ2XYZ/QRP").BeregnPoint(log));
            // Working the own call OZ1ABC, even as /P, scores 0.
            Assert.Equal(0, Qso(log, "OZ1ABC/P").BeregnPoint(log));
            Assert.Equal(0, Qso(log, "OZ2XYZ", dublet: true).BeregnPoint(log));
            // Period 0 scores nothing unless TestUdenForTest is set, which the next lines show.
            Assert.Equal(0, Qso(log, "OZ2XYZ", periode: 0).BeregnPoint(log));
            Settings.Default.TestUdenForTest = true;
            Assert.Equal(2, Qso(log, "OZ2XYZ", periode: 0).BeregnPoint(log));
            log.Contest.Class80m = Class80m.QRP;
            // With the own 80 m class set to QRP, a /QRP contact scores 4 instead of 3.
            Assert.Equal(4, Qso(log, "OZ2XYZ/QRP").BeregnPoint(log));
        }

        [Fact]
        public void PointsWithoutMultiplierFields()
        {
            Log log = NyLog(ContestType.JuletestSSB);

            Assert.Equal(2, Qso(log, "DL1ABC/QRP", rcvdMult: "").BeregnPoint(log));
            // A three-digit report in the SSB contest scores 0.
            Assert.Equal(0, Qso(log, "DL1ABC", rcvdRst: "599", rcvdMult: "").BeregnPoint(log));
        }
    }
}
