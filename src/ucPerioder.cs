/*
 * Draws a contest-progress strip on a label: a grey background, a lime bar for the minutes elapsed
 * within the contest duration, and black dividers for the number of periods. Init takes the start
 * time and period count from the log and sets a flag so that the next label paint shows only the
 * background. The timer repaints the label once per minute, aligned to the start of each minute.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using OZ_Contest.Interfaces;

namespace OZ_Contest
{
    public partial class ucPerioder : UserControl
    {
        public ucPerioder()
        {
            InitializeComponent();
        }

        public int AntalPerioder { get; set; }
        private DateTime m_contestStart { get; set; }
        public int     ContestVarighed {get;set;}

        public void ContestStart(string contestStart)
        {
            // An empty string stores DateTime.MinValue, which the paint handler treats as no start
            // time and so draws only the grey background.
            if ( contestStart.Length == 0 ) 
                m_contestStart = DateTime.MinValue;
            else
                m_contestStart = DateTime.Parse(contestStart);
        }

        bool m_clear = false;

        private void labelAlle_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = labelAlle.DisplayRectangle;
            g.FillRectangle(Brushes.Gainsboro, r.X, r.Y, r.Width, r.Height);

            // m_clear suppresses exactly one paint and then resets itself.
            if (m_clear || m_contestStart == DateTime.MinValue)
            {
                m_clear = false;
                return;
            }

            if ( m_contestStart != DateTime.MinValue)
            {
                long minuter = (long)(DateTime.Now - m_contestStart).TotalMinutes;
                // Zero would divide by zero below, so fall back to the contest length, 60 minutes.
                if (  ContestVarighed == 0 )
                    ContestVarighed = Entities.Contest.Varighed;
                // The elapsed minutes wrap around the duration: 130 minutes with a duration of 60
                // leaves 10, so with a width of 232 the bar is 232*10/60 = 38 pixels.
                minuter %= ContestVarighed;
                int width = r.Width * (int)minuter / ContestVarighed;
                g.FillRectangle(Brushes.Lime, r.X, r.Y, width, r.Height);
            }

            if (AntalPerioder == 0)
                return;

            // Two or three periods draw one midline; four or more add the quarter lines.
            if (AntalPerioder >= 2)
                g.DrawLine(Pens.Black, r.Width / 2, r.Y, r.Width / 2, r.Bottom);

            if (AntalPerioder >= 4)
            {
                g.DrawLine(Pens.Black, r.Width / 4, r.Y, r.Width / 4, r.Bottom);
                g.DrawLine(Pens.Black, r.Width / 4 * 3, r.Y, r.Width / 4 * 3, r.Bottom);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            labelAlle.Invalidate();
            // Sets the wait until the next full minute: at second 45 it becomes 15000 ms.
            timerPerioder.Interval = (60 - DateTime.Now.Second) * 1000;
        }

        private void labelAlle_Click(object sender, EventArgs e)
        {
            labelAlle.Invalidate();
        }

        internal void Init(ILog log, int varighed)
        {
            // The next label paint draws only the background.
            m_clear = true;
            ContestStart(log.Contest.ContestStart);
            AntalPerioder = log.Contest.AntalPerioder;
            ContestVarighed = varighed;
            Invalidate();
        }
    }
}
