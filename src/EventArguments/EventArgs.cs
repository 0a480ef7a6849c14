/*
 * Event data for multiplier updates and per-period call lists: MultiplierEventArgs carries a
 * period, a multiplier and a WPX prefix, or only a reset flag, and PeriodeCallseventArgs hands
 * over a dictionary of PeriodeCall entries, each pairing a QSO with a worked flag.
 */
using System;
using System.Collections.Generic;
using OZ_Contest.Entities;

namespace OZ_Contest.EventArguments
{
    public class MultiplierEventArgs : EventArgs
    {
        /// <summary>
        /// Carries a multiplier found in a period, with its WPX prefix and the Reset flag.
        /// </summary>
        public MultiplierEventArgs(int periode, int multiplier, string wpxMultiplier = "", bool reset = false)
        {
            Periode       = periode;
            Multiplier    = multiplier;
            WpxMultiplier = wpxMultiplier;
            Reset         = reset;
        }

        /// <summary>
        /// In this reset-only form, Periode and Multiplier stay 0 and WpxMultiplier stays null.
        /// </summary>
        public MultiplierEventArgs(bool reset = false)
        {
            Reset = reset;
        }

        public int    Periode       { get; set; }
        public int    Multiplier    { get; set; }
        public string WpxMultiplier { get; set; }

        public bool Reset { get; set; }
    }

    public class PeriodeCallseventArgs : EventArgs
    {
        public Dictionary<string, PeriodeCall> periodeCallList = new Dictionary<string, PeriodeCall>();

        public PeriodeCallseventArgs()
        {}

        public PeriodeCallseventArgs(Dictionary<string, PeriodeCall> periodeCallList)
        {
            // The caller's dictionary itself is kept, not a copy, so later changes to it are
            // visible through this field.
            this.periodeCallList = periodeCallList;
        }
    }

    public class PeriodeCall
    {
        public QSO m_qso;
        public bool m_wkd = false;

        public PeriodeCall()
        {
        }

        public PeriodeCall(bool wkd, QSO qso)
        {
            m_qso = qso;
            m_wkd = wkd;
        }

        /// <summary>
        /// ToString reads m_qso's Callsign and Periode, so m_qso must be set first, which the
        /// parameterless constructor does not do.
        /// </summary>
        public override string ToString()
        {
            return m_qso.Callsign + ", p: " + m_qso.Periode + ", wkd: " + m_wkd;
        }
    }
}
