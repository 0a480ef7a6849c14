namespace OZ_Contest
{
    partial class ucPerioder
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxPerioder = new System.Windows.Forms.GroupBox();
            this.labelAlle = new System.Windows.Forms.Label();
            this.timerPerioder = new System.Windows.Forms.Timer(this.components);
            this.groupBoxPerioder.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPerioder
            // 
            this.groupBoxPerioder.Controls.Add(this.labelAlle);
            this.groupBoxPerioder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPerioder.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPerioder.Name = "groupBoxPerioder";
            this.groupBoxPerioder.Size = new System.Drawing.Size(244, 46);
            this.groupBoxPerioder.TabIndex = 0;
            this.groupBoxPerioder.TabStop = false;
            this.groupBoxPerioder.Text = "Perioder";
            // 
            // labelAlle
            // 
            this.labelAlle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAlle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelAlle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAlle.ForeColor = System.Drawing.Color.White;
            this.labelAlle.Location = new System.Drawing.Point(6, 16);
            this.labelAlle.Name = "labelAlle";
            this.labelAlle.Size = new System.Drawing.Size(232, 22);
            this.labelAlle.TabIndex = 1;
            this.labelAlle.Text = "Alle";
            this.labelAlle.Click += new System.EventHandler(this.labelAlle_Click);
            this.labelAlle.Paint += new System.Windows.Forms.PaintEventHandler(this.labelAlle_Paint);
            // 
            // timerPerioder
            // 
            this.timerPerioder.Enabled = true;
            this.timerPerioder.Interval = 1000;
            this.timerPerioder.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ucPerioder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxPerioder);
            this.Name = "ucPerioder";
            this.Size = new System.Drawing.Size(244, 46);
            this.groupBoxPerioder.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPerioder;
        private System.Windows.Forms.Label labelAlle;
        private System.Windows.Forms.Timer timerPerioder;


    }
}
