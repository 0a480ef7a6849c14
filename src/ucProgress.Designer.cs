namespace OZ_Contest {
    partial class ucProgress {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.progressBarSeconds = new System.Windows.Forms.ProgressBar();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBarSeconds
            // 
            this.progressBarSeconds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarSeconds.Location = new System.Drawing.Point(0, 0);
            this.progressBarSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.progressBarSeconds.Maximum = 60;
            this.progressBarSeconds.Name = "progressBarSeconds";
            this.progressBarSeconds.Size = new System.Drawing.Size(100, 10);
            this.progressBarSeconds.TabIndex = 0;
            this.progressBarSeconds.Value = 10;
            // 
            // timerProgress
            // 
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // ucProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBarSeconds);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucProgress";
            this.Size = new System.Drawing.Size(100, 10);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBarSeconds;
        private System.Windows.Forms.Timer timerProgress;

    }
}
