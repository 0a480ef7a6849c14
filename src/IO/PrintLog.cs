/*
 * Prints the log through a PrintDocument, one page per PrintPage call. Each page has a header with
 * logo, file name, page number and version, up to 40 QSO lines, and per-page and running totals.
 * Pages must be printed in order, because the page number, line counter, vertical position and
 * accumulated totals are fields that carry over between calls. The constructor resets the log's
 * QSO cursor, and Body takes QSOs with GetNextQSO until it returns null, which ends the job. On
 * each page InitSettings lays out columns, Skabelon draws the frame and sets y, and Body draws
 * from that y downward.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using OZ_Contest.Interfaces;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;

namespace OZ_Contest.IO
{
    public class PrintLog
    {
        PrintDocument printDocument;
        private Graphics graphics;
        private Font fontOverskrift, fontTekster, fontLogListe;
        private FontFamily fontFamily = new FontFamily("Arial");
        private Rectangle prt;
        /// <summary>
        /// sidenr, linie and the akk totals are set to zero only at construction, so reusing an
        /// instance continues their counts. y is the running vertical position within the current
        /// page. sidePoint and sideMultiplier are reset on every page.
        /// </summary>
        private int sidenr = 0, linie = 0, y = 0, qsoPrSide = 40, linieBlok = 10, sidePoint = 0, sideMultiplier = 0, akkPoint = 0, akkMultiplier = 0;

        private ILog m_Log = null;
        /// <summary>
        /// Maps each column key to its left x position. It is rebuilt for every page.
        /// </summary>
        private Dictionary<string, int> kolonner = new Dictionary<string, int>();
        public PrintLog(PrintDocument printDocument, ILog log)
        {
            m_Log = log;
            this.printDocument = printDocument;
            fontOverskrift = new Font(fontFamily, 16, FontStyle.Regular, GraphicsUnit.Point);
            fontTekster = new Font(fontFamily, 8, FontStyle.Regular, GraphicsUnit.Point);
            fontLogListe = new Font(fontFamily, 9, FontStyle.Regular, GraphicsUnit.Point);
            // Rewinding the cursor makes the first GetNextQSO in Body return the first QSO.
            m_Log.ResetQsoNr();
        }
        public void PrintPage(PrintPageEventArgs e)
        {
            graphics = e.Graphics;
            prt = e.MarginBounds;

            // The order matters: InitSettings needs graphics and fills kolonner, Skabelon sets y,
            // and Body reads both.
            InitSettings(e);
            Skabelon(e);
            Body(e);
        }

        private void InitSettings(PrintPageEventArgs e)
        {
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int x = 0;
            string s = "00";

            // The dictionary is cleared first because InitSettings runs on every page and
            // Dictionary.Add throws on a duplicate key.
            kolonner.Clear();

            x = e.MarginBounds.X;
            
            // Each column starts after the previous column's sample text width plus a gap the
            // width of "00". For example, with a margin at x=100 and a 14-pixel gap, "kl" starts
            // at 114.
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("kl", x);

            x += graphics.MeasureString("00:00", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("call", x);
            
            x += graphics.MeasureString("OZ0TTT/QRP", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("sent", x);
            
            x += graphics.MeasureString("599000-0", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("rcvd", x);

            x += graphics.MeasureString("599000-0", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("periode", x);
            
            x += graphics.MeasureString("0", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("point", x);
            
            x += graphics.MeasureString("00", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("multiplier", x);
            
            x += graphics.MeasureString("0000", fontLogListe).ToSize().Width;
            x += graphics.MeasureString(s, fontLogListe).ToSize().Width;
            kolonner.Add("total", x);

            x += graphics.MeasureString("0000", fontLogListe).ToSize().Width;
        }
        private void Skabelon(PrintPageEventArgs e)
        {
            Point p = default(System.Drawing.Point);
            Point p2 = default(System.Drawing.Point);
            SolidBrush gold = new SolidBrush(Color.Gold);
            SolidBrush gray = new SolidBrush(Color.Gray);
            SolidBrush brushSort = new SolidBrush(Color.Black);
            Font font = new Font(new FontFamily("Arial"), 36, FontStyle.Regular, GraphicsUnit.Point);
            
            //Logo - OZ
            graphics.DrawString("OZ", font, gold, prt.Location);
            
            //Logo - Contest
            font.Dispose();
            font = new Font(new FontFamily("Comic Sans MS"), 18, FontStyle.Italic, GraphicsUnit.Point);
            SizeF s = graphics.MeasureString("Contest", font);
            p = prt.Location;
            // ToSize truncates the measured height before the integer division. A height of 27
            // gives 27/4*3 = 18, so "Contest" sits 18 pixels lower and 13 pixels to the right,
            // overlapping "OZ".
            p.Y += s.ToSize().Height / 4 * 3;
            p.X += s.ToSize().Height / 2;
            graphics.DrawString("Contest", font, gray, p);

            // y becomes the bottom of the "Contest" text, and Body draws its column headings
            // there.
            y = p.Y + s.ToSize().Height;
            string filnavn = Path.GetFileNameWithoutExtension(m_Log.Filename);
            SizeF ov = graphics.MeasureString(filnavn, fontOverskrift);
            Point posov = default(System.Drawing.Point);
            posov.Y = prt.Y;
            // The title starts one "Contest" text width right of the margin, clear of the logo.
            posov.X = prt.Left + s.ToSize().Width;
            graphics.DrawString(filnavn, fontOverskrift, brushSort, posov);

            //Stregt under logo+overskrift
            Pen penSort2 = new Pen(Color.Black, 2);
            p = new Point(prt.X + s.ToSize().Width, prt.Y + ov.ToSize().Height);
            p2 = new Point(prt.Right, p.Y);
            graphics.DrawLine(penSort2, p, p2);
            // The lower rule sits one title height above the bottom margin. The file name, page
            // number and version are drawn with their top edge on it.
            p = new Point(prt.X, prt.Bottom - ov.ToSize().Height);
            p2 = new Point(prt.Right, p.Y);
            graphics.DrawLine(penSort2, p, p2);

            //Filnavn
            graphics.DrawString(m_Log.Filename, fontTekster, brushSort, p);

            //side
            string s2 = "Side ";
            // The pre-increment numbers the first page "Side 1".
            string tekst = s2 + (++sidenr).ToString();
            // Centres the page text between the margins: half of the free width, plus the left
            // margin.
            p.X = (prt.Width - graphics.MeasureString(tekst, fontTekster).ToSize().Width) / 2 + prt.X;
            graphics.DrawString(tekst, fontTekster, brushSort, p);

            //Version
            string sv = "Version: " + Application.ProductVersion;
            SizeF stv = graphics.MeasureString(sv, fontTekster);
            p.X = prt.Right - stv.ToSize().Width;
            graphics.DrawString(sv, fontTekster, brushSort, p);

            // Per-page totals are zeroed here, before Body adds to them.
            sidePoint = 0;
            sideMultiplier = 0;

            gold.Dispose();
            gray.Dispose();
            brushSort.Dispose();
            font.Dispose();
            penSort2.Dispose();
        }
        private void Body(PrintPageEventArgs e)
        {
            SolidBrush brushSort = new SolidBrush(Color.Black);
            // Every row step is the height of "00" in the list font.
            int hoejde = graphics.MeasureString("00", fontLogListe).ToSize().Height;
            
            //Overskrifter
            Point pos = new Point(prt.X, y);
            pos.Y = y;
            pos.X = kolonner["kl"];
            graphics.DrawString("Kl.", fontLogListe, brushSort, pos);
            pos.X = kolonner["call"];
            graphics.DrawString("Call", fontLogListe, brushSort, pos);
            pos.X = kolonner["sent"];
            graphics.DrawString("Sendt", fontLogListe, brushSort, pos);
            pos.X = kolonner["rcvd"];
            graphics.DrawString("Modtaget", fontLogListe, brushSort, pos);
            pos.X = kolonner["periode"];
            graphics.DrawString("Per.", fontLogListe, brushSort, pos);

            pos.X = kolonner["point"];
            graphics.DrawString("Point", fontLogListe, brushSort, pos);
            // The Mult. column is drawn only when the contest has mult fields or WPX prefix
            // multipliers. The Total column is drawn regardless.
            if (m_Log.Contest.HarMultFelter || m_Log.Contest.WpxPfxMultipliers)
            {
                pos.X = kolonner["multiplier"];
                graphics.DrawString("Mult.", fontLogListe, brushSort, pos);
            }

            pos.X = kolonner["total"];
            graphics.DrawString("Total", fontLogListe, brushSort, pos);

            // This stays true until GetNextQSO returns null, which clears it and tells the print
            // engine to stop after this page.
            e.HasMorePages = true;
            //Qso
            for (int i = 0; i < qsoPrSide; i++)
            {
                Interfaces.IQSO qso = m_Log.GetNextQSO();
                
                if (qso == null) 
                {
                    e.HasMorePages = false;
                    break;
                }

                if (linie % linieBlok == 0)
                    y += hoejde;

                linie++;
                
                y += hoejde;
                pos.Y = y;
                pos.X = kolonner["kl"];
                // "t" is the current culture's short time pattern.
                graphics.DrawString(qso.Tidspunkt.ToString("t"), fontLogListe, brushSort, pos);
                pos.X = kolonner["call"];
                graphics.DrawString(qso.Callsign.Call, fontLogListe, brushSort, pos);
                pos.X = kolonner["sent"];
                // For example, Rst "599" and SentNr 7 give "599007". With mult fields and SentMult
                // "A" the text is "599007-A".
                string sent = qso.SentRST.Rst + qso.SentNr.ToString("000") + (m_Log.Contest.HarMultFelter ? "-" + qso.SentMult : string.Empty);
                graphics.DrawString(sent, fontLogListe, brushSort, pos);
                string rcvd = qso.RcvdRST.Rst + qso.RcvdNr.ToString("000") + (m_Log.Contest.HarMultFelter ? "-" + qso.RcvdMult : string.Empty);
                pos.X = kolonner["rcvd"];
                graphics.DrawString(rcvd, fontLogListe, brushSort, pos);

                // A period is shown only when the contest defines one or more periods.
                string periode = m_Log.Contest.AntalPerioder > 0 ? qso.Periode.ToString() : string.Empty;
                pos.X = kolonner["periode"];
                graphics.DrawString(periode, fontLogListe, brushSort, pos);
                
                pos.X = kolonner["point"];
                graphics.DrawString(qso.Point.ToString("#0"), fontLogListe, brushSort, pos);
                if (m_Log.Contest.HarMultFelter || m_Log.Contest.WpxPfxMultipliers)
                {
                    pos.X = kolonner["multiplier"];
                    // Shows "1" for a QSO flagged as a multiplier and a blank otherwise.
                    graphics.DrawString(qso.ErMultiplier ? "1" : " ", fontLogListe, brushSort, pos);
                }


                // Points and multipliers are summed whether or not the Mult. column is shown.
                sidePoint += qso.Point;
                sideMultiplier += qso.ErMultiplier ? 1 : 0;
                akkPoint += qso.Point;
                akkMultiplier += qso.ErMultiplier ? 1 : 0;
            }

            y += hoejde + hoejde;

            pos.Y = y;
            pos.X = kolonner["kl"];
            graphics.DrawString("Point denne side: ", fontLogListe, brushSort, pos);
            pos.X = kolonner["point"];
            graphics.DrawString(sidePoint.ToString(), fontLogListe, brushSort, pos);
            if (m_Log.Contest.HarMultFelter || m_Log.Contest.WpxPfxMultipliers)
            {
                pos.X = kolonner["multiplier"];
                graphics.DrawString(sideMultiplier.ToString(), fontLogListe, brushSort, pos);
            }
            pos.X = kolonner["total"];
            // The page total is the product of the page sums. For example, 30 points and 4
            // multipliers print 120, and a page with no multipliers prints 0.
            graphics.DrawString((sidePoint * sideMultiplier).ToString(), fontLogListe, brushSort, pos);

            y += hoejde + hoejde;

            pos.Y = y;
            pos.X = kolonner["kl"];
            graphics.DrawString("Point akkumuleret: ", fontLogListe, brushSort, pos);
            pos.X = kolonner["point"];
            graphics.DrawString(akkPoint.ToString(), fontLogListe, brushSort, pos);
            if (m_Log.Contest.HarMultFelter || m_Log.Contest.WpxPfxMultipliers)
            {
                pos.X = kolonner["multiplier"];
                graphics.DrawString(akkMultiplier.ToString(), fontLogListe, brushSort, pos);
            }
            pos.X = kolonner["total"];
            // The running total is the product of the accumulated sums over all pages printed so
            // far.
            graphics.DrawString((akkPoint * akkMultiplier).ToString(), fontLogListe, brushSort, pos);
            brushSort.Dispose();
        }
    }
}
