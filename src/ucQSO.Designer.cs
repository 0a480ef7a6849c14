namespace OZ_Contest
{
    partial class ucQSO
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
            this.labelTid = new System.Windows.Forms.Label();
            this.textBoxTid = new System.Windows.Forms.TextBox();
            this.labelCall = new System.Windows.Forms.Label();
            this.Call = new Hamradio.TextBoxCallsign(this.components);
            this.labelRstSendt = new System.Windows.Forms.Label();
            this.rstSent = new System.Windows.Forms.TextBox();
            this.labelLobenr = new System.Windows.Forms.Label();
            this.Lobenr = new System.Windows.Forms.TextBox();
            this.labelMultSendt = new System.Windows.Forms.Label();
            this.textBoxMultSendt = new System.Windows.Forms.TextBox();
            this.labelRstModt = new System.Windows.Forms.Label();
            this.textBoxRstModt = new System.Windows.Forms.TextBox();
            this.labelNrModt = new System.Windows.Forms.Label();
            this.textBoxNrModt = new System.Windows.Forms.TextBox();
            this.labelMultModt = new System.Windows.Forms.Label();
            this.textBoxMultModt = new System.Windows.Forms.TextBox();
            this.labelSendt = new System.Windows.Forms.Label();
            this.labelModtaget = new System.Windows.Forms.Label();
            this.ucProgressUr = new OZ_Contest.ucProgress();
            this.timerUr = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // labelTid
            // 
            this.labelTid.AutoSize = true;
            this.labelTid.Location = new System.Drawing.Point(6, 6);
            this.labelTid.Name = "labelTid";
            this.labelTid.Size = new System.Drawing.Size(80, 24);
            this.labelTid.TabIndex = 20;
            this.labelTid.Text = "&Tid";
            // 
            // textBoxTid
            // 
            this.textBoxTid.Location = new System.Drawing.Point(6, 33);
            this.textBoxTid.Name = "textBoxTid";
            this.textBoxTid.ReadOnly = true;
            this.textBoxTid.Size = new System.Drawing.Size(80, 29);
            this.textBoxTid.TabIndex = 0;
            this.textBoxTid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelCall
            // 
            this.labelCall.AutoSize = true;
            this.labelCall.Location = new System.Drawing.Point(92, 6);
            this.labelCall.Name = "labelCall";
            this.labelCall.Size = new System.Drawing.Size(250, 24);
            this.labelCall.TabIndex = 21;
            this.labelCall.Text = "&Call";
            // 
            // Call
            // 
            this.Call.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Call.Location = new System.Drawing.Point(92, 33);
            this.Call.Name = "Call";
            this.Call.QuestionAllowed = false;
            this.Call.ShowFormat = true;
            this.Call.Size = new System.Drawing.Size(250, 29);
            this.Call.TabIndex = 1;
            this.Call.TextChanged += new System.EventHandler(this.Call_TextChanged);
            this.Call.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Call_KeyDown);
            this.Call.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Call_KeyPress);
            // 
            // labelRstSendt
            // 
            this.labelRstSendt.AutoSize = true;
            this.labelRstSendt.Location = new System.Drawing.Point(348, 6);
            this.labelRstSendt.Name = "labelRstSendt";
            this.labelRstSendt.Size = new System.Drawing.Size(60, 24);
            this.labelRstSendt.TabIndex = 22;
            this.labelRstSendt.Text = "RST";
            // 
            // rstSent
            // 
            this.rstSent.Location = new System.Drawing.Point(348, 33);
            this.rstSent.Name = "rstSent";
            this.rstSent.Size = new System.Drawing.Size(60, 29);
            this.rstSent.TabIndex = 2;
            this.rstSent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelLobenr
            // 
            this.labelLobenr.AutoSize = true;
            this.labelLobenr.Location = new System.Drawing.Point(414, 6);
            this.labelLobenr.Name = "labelLobenr";
            this.labelLobenr.Size = new System.Drawing.Size(70, 24);
            this.labelLobenr.TabIndex = 23;
            this.labelLobenr.Text = "Nr";
            // 
            // Lobenr
            // 
            this.Lobenr.Location = new System.Drawing.Point(414, 33);
            this.Lobenr.Name = "Lobenr";
            this.Lobenr.ReadOnly = true;
            this.Lobenr.Size = new System.Drawing.Size(70, 29);
            this.Lobenr.TabIndex = 3;
            this.Lobenr.TabStop = false;
            this.Lobenr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelMultSendt
            // 
            this.labelMultSendt.AutoSize = true;
            this.labelMultSendt.Location = new System.Drawing.Point(490, 6);
            this.labelMultSendt.Name = "labelMultSendt";
            this.labelMultSendt.Size = new System.Drawing.Size(50, 24);
            this.labelMultSendt.TabIndex = 24;
            this.labelMultSendt.Text = "Mult";
            // 
            // textBoxMultSendt
            // 
            this.textBoxMultSendt.Location = new System.Drawing.Point(490, 33);
            this.textBoxMultSendt.Name = "textBoxMultSendt";
            this.textBoxMultSendt.ReadOnly = true;
            this.textBoxMultSendt.Size = new System.Drawing.Size(50, 29);
            this.textBoxMultSendt.TabIndex = 4;
            this.textBoxMultSendt.TabStop = false;
            this.textBoxMultSendt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelRstModt
            // 
            this.labelRstModt.AutoSize = true;
            this.labelRstModt.Location = new System.Drawing.Point(566, 6);
            this.labelRstModt.Name = "labelRstModt";
            this.labelRstModt.Size = new System.Drawing.Size(60, 24);
            this.labelRstModt.TabIndex = 25;
            this.labelRstModt.Text = "RST";
            // 
            // textBoxRstModt
            // 
            this.textBoxRstModt.Location = new System.Drawing.Point(566, 33);
            this.textBoxRstModt.Name = "textBoxRstModt";
            this.textBoxRstModt.Size = new System.Drawing.Size(60, 29);
            this.textBoxRstModt.TabIndex = 5;
            this.textBoxRstModt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelNrModt
            // 
            this.labelNrModt.AutoSize = true;
            this.labelNrModt.Location = new System.Drawing.Point(632, 6);
            this.labelNrModt.Name = "labelNrModt";
            this.labelNrModt.Size = new System.Drawing.Size(70, 24);
            this.labelNrModt.TabIndex = 26;
            this.labelNrModt.Text = "&Nr";
            // 
            // textBoxNrModt
            // 
            this.textBoxNrModt.Location = new System.Drawing.Point(632, 33);
            this.textBoxNrModt.Name = "textBoxNrModt";
            this.textBoxNrModt.Size = new System.Drawing.Size(70, 29);
            this.textBoxNrModt.TabIndex = 6;
            this.textBoxNrModt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelMultModt
            // 
            this.labelMultModt.AutoSize = true;
            this.labelMultModt.Location = new System.Drawing.Point(708, 6);
            this.labelMultModt.Name = "labelMultModt";
            this.labelMultModt.Size = new System.Drawing.Size(50, 24);
            this.labelMultModt.TabIndex = 27;
            this.labelMultModt.Text = "&Mult";
            // 
            // textBoxMultModt
            // 
            this.textBoxMultModt.Location = new System.Drawing.Point(708, 33);
            this.textBoxMultModt.Name = "textBoxMultModt";
            this.textBoxMultModt.Size = new System.Drawing.Size(50, 29);
            this.textBoxMultModt.TabIndex = 7;
            this.textBoxMultModt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Felt_KeyPress);
            // 
            // labelSendt
            // 
            this.labelSendt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSendt.Location = new System.Drawing.Point(348, 72);
            this.labelSendt.Name = "labelSendt";
            this.labelSendt.Size = new System.Drawing.Size(192, 26);
            this.labelSendt.TabIndex = 30;
            this.labelSendt.Text = "Sendt";
            this.labelSendt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelModtaget
            // 
            this.labelModtaget.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelModtaget.Location = new System.Drawing.Point(566, 72);
            this.labelModtaget.Name = "labelModtaget";
            this.labelModtaget.Size = new System.Drawing.Size(192, 26);
            this.labelModtaget.TabIndex = 31;
            this.labelModtaget.Text = "Modtaget";
            this.labelModtaget.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucProgressUr
            // 
            this.ucProgressUr.Location = new System.Drawing.Point(6, 66);
            this.ucProgressUr.Margin = new System.Windows.Forms.Padding(0);
            this.ucProgressUr.Name = "ucProgressUr";
            this.ucProgressUr.Size = new System.Drawing.Size(80, 10);
            this.ucProgressUr.TabIndex = 32;
            this.ucProgressUr.TabStop = false;
            this.ucProgressUr.Value = 0;
            // 
            // timerUr
            // 
            this.timerUr.Interval = 1000;
            this.timerUr.Tick += new System.EventHandler(this.timerUr_Tick);
            // 
            // ucQSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSendt);
            this.Controls.Add(this.labelModtaget);
            this.Controls.Add(this.ucProgressUr);
            this.Controls.Add(this.textBoxTid);
            this.Controls.Add(this.labelTid);
            this.Controls.Add(this.Call);
            this.Controls.Add(this.labelCall);
            this.Controls.Add(this.rstSent);
            this.Controls.Add(this.labelRstSendt);
            this.Controls.Add(this.Lobenr);
            this.Controls.Add(this.labelLobenr);
            this.Controls.Add(this.textBoxMultSendt);
            this.Controls.Add(this.labelMultSendt);
            this.Controls.Add(this.textBoxRstModt);
            this.Controls.Add(this.labelRstModt);
            this.Controls.Add(this.textBoxNrModt);
            this.Controls.Add(this.labelNrModt);
            this.Controls.Add(this.textBoxMultModt);
            this.Controls.Add(this.labelMultModt);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ucQSO";
            this.Size = new System.Drawing.Size(838, 117);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelTid;
        private System.Windows.Forms.TextBox textBoxTid;
        private System.Windows.Forms.Label labelCall;
        public Hamradio.TextBoxCallsign Call;
        private System.Windows.Forms.Label labelRstSendt;
        public System.Windows.Forms.TextBox rstSent;
        private System.Windows.Forms.Label labelLobenr;
        public System.Windows.Forms.TextBox Lobenr;
        private System.Windows.Forms.Label labelMultSendt;
        private System.Windows.Forms.TextBox textBoxMultSendt;
        private System.Windows.Forms.Label labelRstModt;
        private System.Windows.Forms.TextBox textBoxRstModt;
        private System.Windows.Forms.Label labelNrModt;
        private System.Windows.Forms.TextBox textBoxNrModt;
        private System.Windows.Forms.Label labelMultModt;
        private System.Windows.Forms.TextBox textBoxMultModt;
        private System.Windows.Forms.Label labelSendt;
        private System.Windows.Forms.Label labelModtaget;
        private ucProgress ucProgressUr;
        private System.Windows.Forms.Timer timerUr;
    }
}
