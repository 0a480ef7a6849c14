/*
 * One contact as the log sees it: exchange fields, period, points, multiplier and dupe flags,
 * scoring against a log, and its file line form.
 */
using Hamradio;
using OZ_Contest.Entities;
using Hamradio.Interfaces;

namespace OZ_Contest.Interfaces
{
    public interface IQSO : IQsoBase
    {
        bool ErDublet { get; set; }
        bool ErMultiplier { get; set; }
        string RcvdMult { get; set; }
        int RcvdNr { get; set; }
        int Periode { get; set; }
        int Point { get; set; }
        string SentMult { get; set; }
        int SentNr { get; set; }
        int BeregnPoint(ILog log);
        void Dispose();
        string ToLogString();
        string ToString();
    }
}
