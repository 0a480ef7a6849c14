namespace OZ_Contest
{
    partial class FormRetQsoNr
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
        private System.Windows.Forms.Label labelQsoNr;
        private System.Windows.Forms.NumericUpDown numericUpDownQsoNr;


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelQsoNr = new System.Windows.Forms.Label();
            this.numericUpDownQsoNr = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQsoNr)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(50, 58);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 34);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "&Annuller";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.Location = new System.Drawing.Point(149, 58);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(93, 34);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelQsoNr
            // 
            this.labelQsoNr.AutoSize = true;
            this.labelQsoNr.Location = new System.Drawing.Point(12, 15);
            this.labelQsoNr.Name = "labelQsoNr";
            this.labelQsoNr.Size = new System.Drawing.Size(128, 24);
            this.labelQsoNr.TabIndex = 0;
            this.labelQsoNr.Text = "&Næste QSO nr";
            // 
            // numericUpDownQsoNr
            // 
            this.numericUpDownQsoNr.Location = new System.Drawing.Point(150, 12);
            this.numericUpDownQsoNr.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numericUpDownQsoNr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownQsoNr.Name = "numericUpDownQsoNr";
            this.numericUpDownQsoNr.Size = new System.Drawing.Size(90, 29);
            this.numericUpDownQsoNr.TabIndex = 1;
            // 
            // FormRetQsoNr
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(254, 104);
            this.Controls.Add(this.numericUpDownQsoNr);
            this.Controls.Add(this.labelQsoNr);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRetQsoNr";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ret QSO løbenr";
            this.Load += new System.EventHandler(this.FormRetQsoNr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownQsoNr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
