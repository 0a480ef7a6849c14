/*
 * Shows the current second of the minute on a progress bar with a maximum of 60. Start starts the
 * timer and sets the value at once; Stop halts it and resets the value to 0.
 */
using System;
using System.Windows.Forms;

namespace OZ_Contest {
    public partial class ucProgress : UserControl {
        public ucProgress() {
            InitializeComponent();
        }

        private void timerProgress_Tick(object sender, EventArgs e) {
            Value = DateTime.Now.Second;
        }

        public void Start() { 
            timerProgress.Start();
            Value = DateTime.Now.Second;
        }

        public void Stop() { 
            timerProgress.Stop();
            Value = 0;
        }

        /// <summary>
        /// Reads and writes the bar's value; DateTime.Now.Second is always 0–59, within the bar's
        /// range.
        /// </summary>
        public int Value { 
            get { return progressBarSeconds.Value; }
            set { progressBarSeconds.Value = value; }
        }
    }
}
