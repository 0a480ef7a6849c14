namespace OZ_Contest
{
    partial class FormContestValg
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
        private Hamradio.TextBoxCallsign textBoxCallsignContestValg;
        private System.Windows.Forms.Label labelCall;
        private System.Windows.Forms.Label labelContest;
        private System.Windows.Forms.ComboBox comboBoxContest;
        private ucIndstillinger ucIndstillingerContestValg;
        private System.Windows.Forms.ToolTip toolTip1;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContestValg));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxCallsignContestValg = new Hamradio.TextBoxCallsign(this.components);
            this.labelCall = new System.Windows.Forms.Label();
            this.labelContest = new System.Windows.Forms.Label();
            this.comboBoxContest = new System.Windows.Forms.ComboBox();
            this.ucIndstillingerContestValg = new OZ_Contest.ucIndstillinger();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(184, 505);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 34);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "&Annuller";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(283, 505);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(93, 34);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textBoxCallsignContestValg
            // 
            this.textBoxCallsignContestValg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCallsignContestValg.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxCallsignContestValg.Location = new System.Drawing.Point(94, 15);
            this.textBoxCallsignContestValg.Margin = new System.Windows.Forms.Padding(6);
            this.textBoxCallsignContestValg.Name = "textBoxCallsignContestValg";
            this.textBoxCallsignContestValg.QuestionAllowed = false;
            this.textBoxCallsignContestValg.ReadOnly = true;
            this.textBoxCallsignContestValg.ShowFormat = false;
            this.textBoxCallsignContestValg.Size = new System.Drawing.Size(282, 29);
            this.textBoxCallsignContestValg.TabIndex = 1;
            this.toolTip1.SetToolTip(this.textBoxCallsignContestValg, "Angiv det call du vil køre contesten med.");
            // 
            // labelCall
            // 
            this.labelCall.AutoSize = true;
            this.labelCall.Location = new System.Drawing.Point(12, 18);
            this.labelCall.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelCall.Name = "labelCall";
            this.labelCall.Size = new System.Drawing.Size(41, 24);
            this.labelCall.TabIndex = 0;
            this.labelCall.Text = "&Call";
            // 
            // labelContest
            // 
            this.labelContest.AutoSize = true;
            this.labelContest.Location = new System.Drawing.Point(12, 56);
            this.labelContest.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelContest.Name = "labelContest";
            this.labelContest.Size = new System.Drawing.Size(73, 24);
            this.labelContest.TabIndex = 2;
            this.labelContest.Text = "&Contest";
            // 
            // comboBoxContest
            // 
            this.comboBoxContest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxContest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxContest.FormattingEnabled = true;
            this.comboBoxContest.Location = new System.Drawing.Point(94, 53);
            this.comboBoxContest.Name = "comboBoxContest";
            this.comboBoxContest.Size = new System.Drawing.Size(282, 32);
            this.comboBoxContest.TabIndex = 3;
            this.toolTip1.SetToolTip(this.comboBoxContest, "Vælg den contest du vil køre");
            this.comboBoxContest.SelectedIndexChanged += new System.EventHandler(this.comboBoxContest_SelectedIndexChanged);
            // 
            // ucIndstillingerContestValg
            // 
            this.ucIndstillingerContestValg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucIndstillingerContestValg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucIndstillingerContestValg.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucIndstillingerContestValg.IndtastUnderTest = true;
            this.ucIndstillingerContestValg.Klasse = "";
            this.ucIndstillingerContestValg.Location = new System.Drawing.Point(13, 99);
            this.ucIndstillingerContestValg.LogBibliotek = "";
            this.ucIndstillingerContestValg.Margin = new System.Windows.Forms.Padding(6);
            this.ucIndstillingerContestValg.Multiplier = "";
            this.ucIndstillingerContestValg.Name = "ucIndstillingerContestValg";
            this.ucIndstillingerContestValg.Size = new System.Drawing.Size(363, 396);
            this.ucIndstillingerContestValg.StopUr = true;
            this.ucIndstillingerContestValg.TabIndex = 7;
            // 
            // FormContestValg
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(391, 551);
            this.Controls.Add(this.ucIndstillingerContestValg);
            this.Controls.Add(this.comboBoxContest);
            this.Controls.Add(this.textBoxCallsignContestValg);
            this.Controls.Add(this.labelContest);
            this.Controls.Add(this.labelCall);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(277, 253);
            this.Name = "FormContestValg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vælg Contest";
            this.Load += new System.EventHandler(this.FormContestValg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
