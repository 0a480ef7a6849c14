namespace OZ_Contest
{
    partial class FormIndstillinger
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
        private System.Windows.Forms.Label labelCall;
        private Hamradio.TextBoxCallsign textBoxCallsign;
        private System.Windows.Forms.Label labelNavn;
        private System.Windows.Forms.TextBox textBoxNavn;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.TextBox textBoxAdresse;
        private ucManager ucManagerIndst;
        private ucIndstillinger ucIndstillingerIndst;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelCall = new System.Windows.Forms.Label();
            this.textBoxCallsign = new Hamradio.TextBoxCallsign(this.components);
            this.labelNavn = new System.Windows.Forms.Label();
            this.textBoxNavn = new System.Windows.Forms.TextBox();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.ucManagerIndst = new OZ_Contest.ucManager();
            this.ucIndstillingerIndst = new OZ_Contest.ucIndstillinger();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(480, 430);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 34);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "&Annuller";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(579, 430);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(93, 34);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelCall
            // 
            this.labelCall.AutoSize = true;
            this.labelCall.Location = new System.Drawing.Point(12, 15);
            this.labelCall.Name = "labelCall";
            this.labelCall.Size = new System.Drawing.Size(41, 24);
            this.labelCall.TabIndex = 0;
            this.labelCall.Text = "&Call";
            // 
            // textBoxCallsign
            // 
            this.textBoxCallsign.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCallsign.Location = new System.Drawing.Point(110, 12);
            this.textBoxCallsign.Name = "textBoxCallsign";
            this.textBoxCallsign.QuestionAllowed = false;
            this.textBoxCallsign.ShowFormat = true;
            this.textBoxCallsign.Size = new System.Drawing.Size(236, 29);
            this.textBoxCallsign.TabIndex = 1;
            // 
            // labelNavn
            // 
            this.labelNavn.AutoSize = true;
            this.labelNavn.Location = new System.Drawing.Point(12, 53);
            this.labelNavn.Name = "labelNavn";
            this.labelNavn.Size = new System.Drawing.Size(54, 24);
            this.labelNavn.TabIndex = 2;
            this.labelNavn.Text = "&Navn";
            // 
            // textBoxNavn
            // 
            this.textBoxNavn.Location = new System.Drawing.Point(110, 50);
            this.textBoxNavn.Name = "textBoxNavn";
            this.textBoxNavn.Size = new System.Drawing.Size(236, 29);
            this.textBoxNavn.TabIndex = 3;
            // 
            // labelAdresse
            // 
            this.labelAdresse.AutoSize = true;
            this.labelAdresse.Location = new System.Drawing.Point(12, 91);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(80, 24);
            this.labelAdresse.TabIndex = 4;
            this.labelAdresse.Text = "A&dresse";
            // 
            // textBoxAdresse
            // 
            this.textBoxAdresse.AcceptsReturn = true;
            this.textBoxAdresse.Location = new System.Drawing.Point(110, 88);
            this.textBoxAdresse.Multiline = true;
            this.textBoxAdresse.Name = "textBoxAdresse";
            this.textBoxAdresse.Size = new System.Drawing.Size(236, 110);
            this.textBoxAdresse.TabIndex = 5;
            // 
            // ucManagerIndst
            // 
            this.ucManagerIndst.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucManagerIndst.Location = new System.Drawing.Point(7, 210);
            this.ucManagerIndst.Mail = "";
            this.ucManagerIndst.Manager = "";
            this.ucManagerIndst.Margin = new System.Windows.Forms.Padding(6);
            this.ucManagerIndst.Name = "ucManagerIndst";
            this.ucManagerIndst.Size = new System.Drawing.Size(339, 102);
            this.ucManagerIndst.TabIndex = 6;
            // 
            // ucIndstillingerIndst
            // 
            this.ucIndstillingerIndst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucIndstillingerIndst.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucIndstillingerIndst.IndtastUnderTest = true;
            this.ucIndstillingerIndst.Klasse = "";
            this.ucIndstillingerIndst.Location = new System.Drawing.Point(360, 12);
            this.ucIndstillingerIndst.LogBibliotek = "";
            this.ucIndstillingerIndst.Margin = new System.Windows.Forms.Padding(6);
            this.ucIndstillingerIndst.Multiplier = "";
            this.ucIndstillingerIndst.Name = "ucIndstillingerIndst";
            this.ucIndstillingerIndst.Size = new System.Drawing.Size(312, 396);
            this.ucIndstillingerIndst.StopUr = true;
            this.ucIndstillingerIndst.TabIndex = 7;
            // 
            // FormIndstillinger
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(684, 476);
            this.Controls.Add(this.ucIndstillingerIndst);
            this.Controls.Add(this.ucManagerIndst);
            this.Controls.Add(this.textBoxAdresse);
            this.Controls.Add(this.labelAdresse);
            this.Controls.Add(this.textBoxNavn);
            this.Controls.Add(this.labelNavn);
            this.Controls.Add(this.textBoxCallsign);
            this.Controls.Add(this.labelCall);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIndstillinger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Indstillinger";
            this.Load += new System.EventHandler(this.FormIndstillinger_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
