/*
 * Turns a contest type into a new contest object through GetContest. Each call creates a fresh
 * entity. Only the two 80m activity-test types also read the saved Class80m setting, so only those
 * objects get a class set here.
 */
using System;

using Hamradio;
using OZ_Contest;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;

namespace OZ_Contest
{
    public class ContestFactory : IContestFactory
    {

        #region Constructors
        public ContestFactory()
        {            
        }
        #endregion Constructors

        #region Interface methods
        /// <summary>
        /// Returns null for Ukendt and for any value without a case, so callers must check the
        /// result before using it.
        /// </summary>
        public IContest GetContest(ContestType contestType)
        {
            IContest contest = null;

            bool bRes = false;
            Class80m eClass80m = Class80m.QRO;

            switch (contestType)
            {
            case ContestType.Ukendt:
                {
                    break;
                }
            case ContestType.Aktivitetstest80mCW:
                {
                    contest = new OZ_Contest.Entities.Contest80mCW();
                    // TryParse matches the saved text against the Class80m member names. A setting
                    // of "QRO" gives Class80m.QRO, while an empty or misspelt setting makes bRes
                    // false, so the class becomes Ukendt instead of throwing.
                    bRes = Enum.TryParse<Enums.Class80m>(Properties.Settings.Default.Class80m, out eClass80m);
                    contest.Class80m = bRes ? eClass80m : OZ_Contest.Enums.Class80m.Ukendt;

                    break;
                }
            case ContestType.Aktivitetstest80mSSB:
                {
                    contest = new OZ_Contest.Entities.Contest80mSSB();
                    // Parses exactly as the CW case does, so both 80m modes share one saved class
                    // setting.
                    bRes = Enum.TryParse<Enums.Class80m>(Properties.Settings.Default.Class80m, out eClass80m);
                    contest.Class80m = bRes ? eClass80m : OZ_Contest.Enums.Class80m.Ukendt;
                    break;
                }
            case ContestType.JuletestCW:
                {
                    contest = new OZ_Contest.Entities.ContestJulCW();
                    break;
                }
            case ContestType.JuletestSSB:
                {
                    contest = new OZ_Contest.Entities.ContestJulSSB();
                    break;
                }
            case ContestType.NytaarstestCW:
                {
                    contest = new OZ_Contest.Entities.ContestNytCW();
                    break;
                }
            case ContestType.NytaarstestSSB:
                {
                    contest = new OZ_Contest.Entities.ContestNytSSB();
                    break;
                }
            default:
                {
                    break;
                }
            }

            return contest;
        }
        #endregion Interface methods
    } // Class

} // Namespace
