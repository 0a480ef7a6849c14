using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OZ_Contest
{
  partial class ucIndstillinger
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
      this.groupBoxJulNytTest = new System.Windows.Forms.GroupBox();
      this.comboBoxKlasse = new System.Windows.Forms.ComboBox();
      this.labelKlasse = new System.Windows.Forms.Label();
      this.groupBoxLog = new System.Windows.Forms.GroupBox();
      this.textBoxLogBibliotek = new System.Windows.Forms.TextBox();
      this.buttonLogBibliotek = new System.Windows.Forms.Button();
      this.labelLogbibliotek = new System.Windows.Forms.Label();
      this.checkBoxStopUr = new System.Windows.Forms.CheckBox();
      this.checkBoxIndtastUnderTest = new System.Windows.Forms.CheckBox();
      this.groupBox80mTest = new System.Windows.Forms.GroupBox();
      this.labelKlasse80m = new System.Windows.Forms.Label();
      this.checkBoxKlub = new System.Windows.Forms.CheckBox();
      this.checkBoxQRP = new System.Windows.Forms.CheckBox();
      this.comboBoxKlasse80m = new System.Windows.Forms.ComboBox();
      this.comboBoxMult = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.folderBrowserDialogLogBibliotek = new System.Windows.Forms.FolderBrowserDialog();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.groupBoxJulNytTest.SuspendLayout();
      this.groupBoxLog.SuspendLayout();
      this.groupBox80mTest.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxJulNytTest
      // 
      this.groupBoxJulNytTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxJulNytTest.Controls.Add(this.comboBoxKlasse);
      this.groupBoxJulNytTest.Controls.Add(this.labelKlasse);
      this.groupBoxJulNytTest.Location = new System.Drawing.Point(3, 149);
      this.groupBoxJulNytTest.Name = "groupBoxJulNytTest";
      this.groupBoxJulNytTest.Size = new System.Drawing.Size(304, 76);
      this.groupBoxJulNytTest.TabIndex = 1;
      this.groupBoxJulNytTest.TabStop = false;
      this.groupBoxJulNytTest.Text = "Jule- og Nytårstest";
      // 
      // comboBoxKlasse
      // 
      this.comboBoxKlasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxKlasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxKlasse.FormattingEnabled = true;
      this.comboBoxKlasse.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
      this.comboBoxKlasse.Location = new System.Drawing.Point(248, 32);
      this.comboBoxKlasse.Name = "comboBoxKlasse";
      this.comboBoxKlasse.Size = new System.Drawing.Size(45, 32);
      this.comboBoxKlasse.TabIndex = 1;
      // 
      // labelKlasse
      // 
      this.labelKlasse.AutoSize = true;
      this.labelKlasse.Location = new System.Drawing.Point(9, 35);
      this.labelKlasse.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelKlasse.Name = "labelKlasse";
      this.labelKlasse.Size = new System.Drawing.Size(65, 24);
      this.labelKlasse.TabIndex = 0;
      this.labelKlasse.Text = "&Klasse";
      // 
      // groupBoxLog
      // 
      this.groupBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.groupBoxLog.Controls.Add(this.labelLogbibliotek);
      this.groupBoxLog.Controls.Add(this.textBoxLogBibliotek);
      this.groupBoxLog.Controls.Add(this.buttonLogBibliotek);
      this.groupBoxLog.Controls.Add(this.checkBoxStopUr);
      this.groupBoxLog.Controls.Add(this.checkBoxIndtastUnderTest);
      this.groupBoxLog.Location = new System.Drawing.Point(3, 231);
      this.groupBoxLog.Name = "groupBoxLog";
      this.groupBoxLog.Size = new System.Drawing.Size(304, 160);
      this.groupBoxLog.TabIndex = 2;
      this.groupBoxLog.TabStop = false;
      this.groupBoxLog.Text = "Log";
      // 
      // textBoxLogBibliotek
      // 
      this.textBoxLogBibliotek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxLogBibliotek.Enabled = false;
      this.textBoxLogBibliotek.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.textBoxLogBibliotek.Location = new System.Drawing.Point(6, 128);
      this.textBoxLogBibliotek.Name = "textBoxLogBibliotek";
      this.textBoxLogBibliotek.Size = new System.Drawing.Size(250, 23);
      this.textBoxLogBibliotek.TabIndex = 2;
      this.toolTip1.SetToolTip(this.textBoxLogBibliotek, "Sti- og filnavn til loggen.");
      // 
      // buttonLogBibliotek
      // 
      this.buttonLogBibliotek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonLogBibliotek.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonLogBibliotek.Location = new System.Drawing.Point(262, 128);
      this.buttonLogBibliotek.Name = "buttonLogBibliotek";
      this.buttonLogBibliotek.Size = new System.Drawing.Size(36, 23);
      this.buttonLogBibliotek.TabIndex = 3;
      this.buttonLogBibliotek.Text = "...";
      this.buttonLogBibliotek.UseVisualStyleBackColor = true;
      this.buttonLogBibliotek.Click += new System.EventHandler(this.buttonLogBibliotek_Click);
      // 
      // labelLogbibliotek
      // 
      this.labelLogbibliotek.AutoSize = true;
      this.labelLogbibliotek.Location = new System.Drawing.Point(6, 101);
      this.labelLogbibliotek.Name = "labelLogbibliotek";
      this.labelLogbibliotek.Size = new System.Drawing.Size(116, 24);
      this.labelLogbibliotek.TabIndex = 1;
      this.labelLogbibliotek.Text = "Logbibliotek:";
      // 
      // checkBoxStopUr
      // 
      this.checkBoxStopUr.Checked = true;
      this.checkBoxStopUr.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxStopUr.Location = new System.Drawing.Point(10, 66);
      this.checkBoxStopUr.Name = "checkBoxStopUr";
      this.checkBoxStopUr.Size = new System.Drawing.Size(292, 32);
      this.checkBoxStopUr.TabIndex = 0;
      this.checkBoxStopUr.Text = "&Stop ur ved første indtastning";
      this.toolTip1.SetToolTip(this.checkBoxStopUr, "Stop uret når første karakter indtastes i call-felt");
      this.checkBoxStopUr.UseVisualStyleBackColor = true;
      // 
      // checkBoxIndtastUnderTest
      // 
      this.checkBoxIndtastUnderTest.Checked = true;
      this.checkBoxIndtastUnderTest.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxIndtastUnderTest.Location = new System.Drawing.Point(10, 28);
      this.checkBoxIndtastUnderTest.Name = "checkBoxIndtastUnderTest";
      this.checkBoxIndtastUnderTest.Size = new System.Drawing.Size(292, 32);
      this.checkBoxIndtastUnderTest.TabIndex = 0;
      this.checkBoxIndtastUnderTest.Text = "&Indtast under test";
      this.toolTip1.SetToolTip(this.checkBoxIndtastUnderTest, "Indtast loggen under testen. Fjern fluebenet, hvis du vil indtaste loggen efter t" +
              "esten.");
      this.checkBoxIndtastUnderTest.UseVisualStyleBackColor = true;
      // 
      // groupBox80mTest
      // 
      this.groupBox80mTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox80mTest.Controls.Add(this.label2);
      this.groupBox80mTest.Controls.Add(this.labelKlasse80m);
      this.groupBox80mTest.Controls.Add(this.checkBoxKlub);
      this.groupBox80mTest.Controls.Add(this.checkBoxQRP);
      this.groupBox80mTest.Controls.Add(this.comboBoxKlasse80m);
      this.groupBox80mTest.Controls.Add(this.comboBoxMult);
      this.groupBox80mTest.Location = new System.Drawing.Point(0, 0);
      this.groupBox80mTest.Name = "groupBox80mTest";
      this.groupBox80mTest.Size = new System.Drawing.Size(307, 140);
      this.groupBox80mTest.TabIndex = 0;
      this.groupBox80mTest.TabStop = false;
      this.groupBox80mTest.Text = "80m test";
      // 
      // labelKlasse80m
      // 
      this.labelKlasse80m.AutoSize = true;
      this.labelKlasse80m.Location = new System.Drawing.Point(12, 74);
      this.labelKlasse80m.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelKlasse80m.Name = "labelKlasse80m";
      this.labelKlasse80m.Size = new System.Drawing.Size(65, 24);
      this.labelKlasse80m.TabIndex = 0;
      this.labelKlasse80m.Text = "&Klasse";
      // 
      // checkBoxKlub
      // 
      this.checkBoxKlub.AutoSize = true;
      this.checkBoxKlub.Location = new System.Drawing.Point(9, 106);
      this.checkBoxKlub.Name = "checkBoxKlub";
      this.checkBoxKlub.Size = new System.Drawing.Size(67, 28);
      this.checkBoxKlub.TabIndex = 2;
      this.checkBoxKlub.Text = "Kl&ub";
      this.toolTip1.SetToolTip(this.checkBoxKlub, "Sæt flueben hvis du kører fra en klub");
      this.checkBoxKlub.UseVisualStyleBackColor = true;
      this.checkBoxKlub.Visible = false;
      // 
      // checkBoxQRP
      // 
      this.checkBoxQRP.AutoSize = true;
      this.checkBoxQRP.Location = new System.Drawing.Point(82, 106);
      this.checkBoxQRP.Name = "checkBoxQRP";
      this.checkBoxQRP.Size = new System.Drawing.Size(69, 28);
      this.checkBoxQRP.TabIndex = 3;
      this.checkBoxQRP.Text = "&QRP";
      this.toolTip1.SetToolTip(this.checkBoxQRP, "Sæt flueben, hvis du kører QRP");
      this.checkBoxQRP.UseVisualStyleBackColor = true;
      this.checkBoxQRP.Visible = false;
      // 
      // comboBoxKlasse80m
      // 
      this.comboBoxKlasse80m.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxKlasse80m.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxKlasse80m.FormattingEnabled = true;
      this.comboBoxKlasse80m.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
      this.comboBoxKlasse80m.Location = new System.Drawing.Point(226, 74);
      this.comboBoxKlasse80m.Name = "comboBoxKlasse80m";
      this.comboBoxKlasse80m.Size = new System.Drawing.Size(75, 32);
      this.comboBoxKlasse80m.TabIndex = 1;
      // 
      // comboBoxMult
      // 
      this.comboBoxMult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxMult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxMult.FormattingEnabled = true;
      this.comboBoxMult.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
      this.comboBoxMult.Location = new System.Drawing.Point(247, 33);
      this.comboBoxMult.Name = "comboBoxMult";
      this.comboBoxMult.Size = new System.Drawing.Size(49, 32);
      this.comboBoxMult.TabIndex = 1;
      this.toolTip1.SetToolTip(this.comboBoxMult, "Første ciffer i dit postnr er din multiplier.");
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(9, 36);
      this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(178, 24);
      this.label2.TabIndex = 0;
      this.label2.Text = "&Første ciffer i postnr.";
      // 
      // folderBrowserDialogLogBibliotek
      // 
      this.folderBrowserDialogLogBibliotek.Description = "Vælg logbibliotek";
      // 
      // ucIndstillinger
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.Controls.Add(this.groupBoxJulNytTest);
      this.Controls.Add(this.groupBoxLog);
      this.Controls.Add(this.groupBox80mTest);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(6);
      this.Name = "ucIndstillinger";
      this.Size = new System.Drawing.Size(310, 395);
      this.Load += new System.EventHandler(this.ucIndstillinger_Load);
      this.groupBoxJulNytTest.ResumeLayout(false);
      this.groupBoxJulNytTest.PerformLayout();
      this.groupBoxLog.ResumeLayout(false);
      this.groupBoxLog.PerformLayout();
      this.groupBox80mTest.ResumeLayout(false);
      this.groupBox80mTest.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.GroupBox groupBoxJulNytTest;
    private System.Windows.Forms.ComboBox comboBoxKlasse;
    private System.Windows.Forms.Label labelKlasse;
    private System.Windows.Forms.GroupBox groupBoxLog;
    private System.Windows.Forms.CheckBox checkBoxIndtastUnderTest;
    private System.Windows.Forms.GroupBox groupBox80mTest;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.CheckBox checkBoxKlub;
    private System.Windows.Forms.CheckBox checkBoxQRP;
    private System.Windows.Forms.ComboBox comboBoxMult;
    private System.Windows.Forms.Label labelLogbibliotek;
    private System.Windows.Forms.TextBox textBoxLogBibliotek;
    private System.Windows.Forms.Button buttonLogBibliotek;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogLogBibliotek;
    private System.Windows.Forms.ToolTip toolTip1;
    private CheckBox checkBoxStopUr;
    private Label labelKlasse80m;
    private ComboBox comboBoxKlasse80m;
  }
}
