using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OZ_Contest;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
using OZ_Contest.Interfaces;
using OZ_Contest.Properties;
using Xunit;

// The settings are one shared instance, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OZContest.Tests
{
    /// <summary>
    /// Sets every setting the tests read, makes logs in a temporary folder and logs contacts
    /// through the entry line, as the main form does.
    /// </summary>
    internal static class TestHjaelp
    {
        public static void Indstillinger(ContestType contest)
        {
            Settings s = Settings.Default;
            s.Call = "OZ1ABC";
            s.Navn = "Jens Hansen";
            s.Adresse = "Vejen 1\r\n8000 Aarhus";
            s.Multiplier = "8";
            s.Klasse = "A";
            s.Class80m = "QRO";
            s.QRP = false;
            s.Klub = false;
            s.Contest = contest.ToString();
            s.TestUdenForTest = false;
            s.IndtastUnderTest = false;
            s.StopUr = true;
            s.QsoNr = 0;
            s.Mail80m = "logmanager@club.example";
            s.Manager80m = "Henrik";
            s.Filename = string.Empty;
            s.LogBibliotek = Path.GetTempPath();
        }

        public static string Fil(string navn)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ozcontest-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, navn);
        }

        /// <summary>A new log file for the contest, made as Filer > Ny makes it.</summary>
        public static Log NyLog(ContestType type, Action tilpas = null)
        {
            Indstillinger(type);
            tilpas?.Invoke();
            Log log = new Log();
            log.OpretLog(new ContestFactory().GetContest(type), Fil("test.log"));
            return log;
        }

        /// <summary>Types a contact into the entry line (time typed as after the test) and logs it.</summary>
        public static IQSO Logger(ILog log, string tid, string call, string nr = "5", string mult = "3")
        {
            string fejl = string.Empty;
            ucQSO uc = Udfyld(log, tid, call, nr, mult);
            Assert.True(uc.Valider(ref fejl), fejl);
            log.Add(uc.Qso);
            return uc.Qso;
        }

        public static ucQSO Udfyld(ILog log, string tid, string call, string nr, string mult)
        {
            ucQSO uc = new ucQSO();
            uc.Log = log;
            uc.InitQso(log.Contest);
            return Udfyld(uc, tid, call, nr, mult);
        }

        /// <summary>Types a contact into an entry line that is already in use.</summary>
        public static ucQSO Udfyld(ucQSO uc, string tid, string call, string nr, string mult)
        {
            Felt<TextBox>(uc, "textBoxTid").Text = tid;
            uc.Call.Text = call;
            Felt<TextBox>(uc, "textBoxNrModt").Text = nr;
            Felt<TextBox>(uc, "textBoxMultModt").Text = mult;
            return uc;
        }

        public static T Felt<T>(object o, string navn)
        {
            return (T)o.GetType().GetField(navn, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Calls a private method, such as a menu item's handler, as the form itself does.</summary>
        public static object Kald(object o, string navn, params object[] argumenter)
        {
            return o.GetType().GetMethod(navn, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenter);
        }

        /// <summary>Reads a log file as the main form does, with the loading flag raised.</summary>
        public static Log Aabn(string fil)
        {
            Log log = new Log();
            string fejl = string.Empty;
            log.LogIsLoading = true;
            Assert.True(log.LoadLog(fil, ref fejl), fejl);
            log.LogIsLoading = false;
            return log;
        }

        public static string SkrivFil(string navn, params string[] linier)
        {
            string fil = Fil(navn);
            File.WriteAllLines(fil, linier);
            return fil;
        }

        public static string[] Linier(ILog log)
        {
            return File.ReadAllLines(log.Filename);
        }
    }
}
