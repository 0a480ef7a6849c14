/*
 * Status label that shows how many whole minutes have passed since the latest QSO, over a colour
 * gradient that goes from lime through yellow and orange to red as the gap grows. Setting
 * TidspunktSenesteQSO, clicking the label and each timer tick all call Opdater. Opdater enables
 * the label, aims the timer at the next full minute and forces a repaint. Until the first Opdater
 * the label is disabled and painted grey.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace OZ_Contest.Entities
{
    /// <summary>
    /// Kombineret funktionalitet til statusfelt.
    /// </summary>
    public class LabelEx : Label
    {
        private IContainer components = null;
        private Timer       timer1;
        /// <summary>
        /// This font is used both to measure and to draw the minute text in Paint.
        /// </summary>
        private Font        font = new Font(new FontFamily("Arial"), 16f, FontStyle.Bold);
        /// <summary>
        /// The value starts at construction time. If a timer tick enables the label before any QSO
        /// time is set, it counts minutes from construction.
        /// </summary>
        private DateTime m_tidspunktSenesteQSO = DateTime.Now;

        public LabelEx(IContainer container)
        {
            // container must not be null. Adding the label to it means the label is disposed
            // together with the container.
            container.Add(this);

            InitializeComponent();
            Enabled = false;
        }

        private void LabelEx_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = DisplayRectangle;

            if (!Enabled || TidspunktSenesteQSO == DateTime.MinValue)
            {
                g.FillRectangle(Brushes.Gainsboro, rect);
            }
            else
            {
                // The stored time has its seconds dropped, so the count steps up at the start of
                // each clock minute. For example, a QSO at 10:05:50 and a time of 10:07:10 give 2.
                // A negative gap is shown as 0.
                int minutes = (int) (Common.Utils.GetTime() - TidspunktSenesteQSO).TotalMinutes;
                if (minutes < 0)
                    minutes = 0;
                
                // The gradient runs left to right (angle 0) from the colour for the current count
                // to the colour for the next one. For example, 1 minute blends lime into yellow.
                Color color1 = GetColor(minutes);
                Color color2 = GetColor(minutes+1);
                using (LinearGradientBrush grb = new LinearGradientBrush(rect, color1, color2, 0.0f))
                {
                    g.FillRectangle(grb, rect);
                }
                // The singular "minut" is used only for exactly 1, otherwise "minutter". The text
                // is centred horizontally and drawn from the top edge.
                string times = minutes.ToString() + " minut" + (minutes == 1 ? string.Empty : "ter");
                SizeF sz = g.MeasureString(times, font);
                g.DrawString(times, font, Brushes.Black,
                  rect.Width / 2 - sz.Width / 2, rect.Y);
            }
        }

        /// <summary>
        /// Returnerer tidspunkt for seneste qso uden sekunder.
        /// </summary>
        public DateTime TidspunktSenesteQSO
        {
            get
            {
                DateTime dt = m_tidspunktSenesteQSO;
                return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, 0);
            }
            set
            {
                m_tidspunktSenesteQSO = value;
                Opdater();
            }
        }

        /// <summary>
        /// Thresholds: 0–1 minutes lime, 2 yellow, 3 orange, 4 and more red.
        /// </summary>
        private Color GetColor(int minutes)
        {
            if (minutes < 2)
                return Color.Lime;
            if (minutes < 3)
                return Color.Yellow;
            if (minutes < 4)
                return Color.Orange;

            return Color.Red;
        }

        private void LabelEx_Click(object sender, EventArgs e)
        {
            Opdater();
        }

        public void Opdater()
        {
            Enabled = true;
            SetInterval();
            Invalidate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Opdater();
        }

        /// <summary>
        /// Sidste display-opdatering for den fremkommede minute.
        /// </summary>
        private void SetInterval()
        {
            // This aims the next tick at the start of the next minute as GetTime reports it. At
            // second 42 the interval is 18000 ms, and at second 0 it is a full 60000 ms.
            timer1.Interval = (60 - Common.Utils.GetTime().Second) * 1000;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds timer1, so disposing it also stops the timer. The font is the
            // label's own.
            if (disposing && (components != null))
            {
                components.Dispose();
                font.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // LabelEx
            // 
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Click += new System.EventHandler(this.LabelEx_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LabelEx_Paint);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
