namespace OZ_Contest
{
    partial class FormRetQSO
    {

        #region Variable initializations

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Variable initializations



        #region Overrides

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

        #endregion Overrides



        #region Windows Form Designer generated code

        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label labelTid;
        private System.Windows.Forms.TextBox textBoxTid;
        private System.Windows.Forms.Label labelCall;
        private Hamradio.TextBoxCallsign textBoxCallsign;
        private System.Windows.Forms.Label labelRst;
        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.Label labelMult;
        private System.Windows.Forms.Label labelSendt;
        private System.Windows.Forms.TextBox textBoxRstSendt;
        private System.Windows.Forms.TextBox textBoxNrSendt;
        private System.Windows.Forms.TextBox textBoxMultSendt;
        private System.Windows.Forms.Label labelModt;
        private System.Windows.Forms.TextBox textBoxRstModt;
        private System.Windows.Forms.TextBox textBoxNrModt;
        private System.Windows.Forms.TextBox textBoxMultModt;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelTid = new System.Windows.Forms.Label();
            this.textBoxTid = new System.Windows.Forms.TextBox();
            this.labelCall = new System.Windows.Forms.Label();
            this.textBoxCallsign = new Hamradio.TextBoxCallsign(this.components);
            this.labelRst = new System.Windows.Forms.Label();
            this.labelNr = new System.Windows.Forms.Label();
            this.labelMult = new System.Windows.Forms.Label();
            this.labelSendt = new System.Windows.Forms.Label();
            this.textBoxRstSendt = new System.Windows.Forms.TextBox();
            this.textBoxNrSendt = new System.Windows.Forms.TextBox();
            this.textBoxMultSendt = new System.Windows.Forms.TextBox();
            this.labelModt = new System.Windows.Forms.Label();
            this.textBoxRstModt = new System.Windows.Forms.TextBox();
            this.textBoxNrModt = new System.Windows.Forms.TextBox();
            this.textBoxMultModt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(140, 200);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 34);
            this.buttonCancel.TabIndex = 16;
            this.buttonCancel.Text = "&Annuller";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(239, 200);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(93, 34);
            this.buttonOK.TabIndex = 15;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelTid
            // 
            this.labelTid.AutoSize = true;
            this.labelTid.Location = new System.Drawing.Point(12, 15);
            this.labelTid.Name = "labelTid";
            this.labelTid.Size = new System.Drawing.Size(45, 24);
            this.labelTid.TabIndex = 0;
            this.labelTid.Text = "&Tid";
            // 
            // textBoxTid
            // 
            this.textBoxTid.Location = new System.Drawing.Point(130, 12);
            this.textBoxTid.Name = "textBoxTid";
            this.textBoxTid.Size = new System.Drawing.Size(80, 29);
            this.textBoxTid.TabIndex = 1;
            // 
            // labelCall
            // 
            this.labelCall.AutoSize = true;
            this.labelCall.Location = new System.Drawing.Point(12, 53);
            this.labelCall.Name = "labelCall";
            this.labelCall.Size = new System.Drawing.Size(41, 24);
            this.labelCall.TabIndex = 2;
            this.labelCall.Text = "&Call";
            // 
            // textBoxCallsign
            // 
            this.textBoxCallsign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCallsign.Location = new System.Drawing.Point(130, 50);
            this.textBoxCallsign.Name = "textBoxCallsign";
            this.textBoxCallsign.QuestionAllowed = false;
            this.textBoxCallsign.ShowFormat = true;
            this.textBoxCallsign.Size = new System.Drawing.Size(202, 29);
            this.textBoxCallsign.TabIndex = 3;
            // 
            // labelRst
            // 
            this.labelRst.AutoSize = true;
            this.labelRst.Location = new System.Drawing.Point(130, 88);
            this.labelRst.Name = "labelRst";
            this.labelRst.Size = new System.Drawing.Size(48, 24);
            this.labelRst.TabIndex = 4;
            this.labelRst.Text = "RST";
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(196, 88);
            this.labelNr.Name = "labelNr";
            this.labelNr.Size = new System.Drawing.Size(30, 24);
            this.labelNr.TabIndex = 5;
            this.labelNr.Text = "Nr";
            // 
            // labelMult
            // 
            this.labelMult.AutoSize = true;
            this.labelMult.Location = new System.Drawing.Point(282, 88);
            this.labelMult.Name = "labelMult";
            this.labelMult.Size = new System.Drawing.Size(44, 24);
            this.labelMult.TabIndex = 6;
            this.labelMult.Text = "Mult";
            // 
            // labelSendt
            // 
            this.labelSendt.AutoSize = true;
            this.labelSendt.Location = new System.Drawing.Point(12, 118);
            this.labelSendt.Name = "labelSendt";
            this.labelSendt.Size = new System.Drawing.Size(58, 24);
            this.labelSendt.TabIndex = 7;
            this.labelSendt.Text = "Sendt";
            // 
            // textBoxRstSendt
            // 
            this.textBoxRstSendt.Location = new System.Drawing.Point(130, 115);
            this.textBoxRstSendt.Name = "textBoxRstSendt";
            this.textBoxRstSendt.Size = new System.Drawing.Size(60, 29);
            this.textBoxRstSendt.TabIndex = 8;
            // 
            // textBoxNrSendt
            // 
            this.textBoxNrSendt.Location = new System.Drawing.Point(196, 115);
            this.textBoxNrSendt.Name = "textBoxNrSendt";
            this.textBoxNrSendt.ReadOnly = true;
            this.textBoxNrSendt.Size = new System.Drawing.Size(80, 29);
            this.textBoxNrSendt.TabIndex = 9;
            this.textBoxNrSendt.TabStop = false;
            // 
            // textBoxMultSendt
            // 
            this.textBoxMultSendt.Location = new System.Drawing.Point(282, 115);
            this.textBoxMultSendt.Name = "textBoxMultSendt";
            this.textBoxMultSendt.Size = new System.Drawing.Size(50, 29);
            this.textBoxMultSendt.TabIndex = 10;
            // 
            // labelModt
            // 
            this.labelModt.AutoSize = true;
            this.labelModt.Location = new System.Drawing.Point(12, 156);
            this.labelModt.Name = "labelModt";
            this.labelModt.Size = new System.Drawing.Size(88, 24);
            this.labelModt.TabIndex = 11;
            this.labelModt.Text = "Modtaget";
            // 
            // textBoxRstModt
            // 
            this.textBoxRstModt.Location = new System.Drawing.Point(130, 153);
            this.textBoxRstModt.Name = "textBoxRstModt";
            this.textBoxRstModt.Size = new System.Drawing.Size(60, 29);
            this.textBoxRstModt.TabIndex = 12;
            // 
            // textBoxNrModt
            // 
            this.textBoxNrModt.Location = new System.Drawing.Point(196, 153);
            this.textBoxNrModt.Name = "textBoxNrModt";
            this.textBoxNrModt.Size = new System.Drawing.Size(80, 29);
            this.textBoxNrModt.TabIndex = 13;
            // 
            // textBoxMultModt
            // 
            this.textBoxMultModt.Location = new System.Drawing.Point(282, 153);
            this.textBoxMultModt.Name = "textBoxMultModt";
            this.textBoxMultModt.Size = new System.Drawing.Size(50, 29);
            this.textBoxMultModt.TabIndex = 14;
            // 
            // FormRetQSO
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(344, 246);
            this.Controls.Add(this.textBoxMultModt);
            this.Controls.Add(this.textBoxNrModt);
            this.Controls.Add(this.textBoxRstModt);
            this.Controls.Add(this.labelModt);
            this.Controls.Add(this.textBoxMultSendt);
            this.Controls.Add(this.textBoxNrSendt);
            this.Controls.Add(this.textBoxRstSendt);
            this.Controls.Add(this.labelSendt);
            this.Controls.Add(this.labelMult);
            this.Controls.Add(this.labelNr);
            this.Controls.Add(this.labelRst);
            this.Controls.Add(this.textBoxCallsign);
            this.Controls.Add(this.labelCall);
            this.Controls.Add(this.textBoxTid);
            this.Controls.Add(this.labelTid);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRetQSO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ret QSO";
            this.Load += new System.EventHandler(this.FormRetQSO_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
