using System.Windows.Forms;

using OZ_Contest.Enums;
using OZ_Contest.Common;
namespace OZ_Contest
{
  partial class ucManager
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
      this.groupBoxManager = new System.Windows.Forms.GroupBox();
      this.textBoxManager = new System.Windows.Forms.TextBox();
      this.labelManager = new System.Windows.Forms.Label();
      this.labelMail = new System.Windows.Forms.Label();
      this.textBoxMail = new System.Windows.Forms.TextBox();
      this.groupBoxManager.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxManager
      // 
      this.groupBoxManager.Controls.Add(this.textBoxManager);
      this.groupBoxManager.Controls.Add(this.labelManager);
      this.groupBoxManager.Controls.Add(this.labelMail);
      this.groupBoxManager.Controls.Add(this.textBoxMail);
      this.groupBoxManager.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxManager.Location = new System.Drawing.Point(0, 0);
      this.groupBoxManager.Margin = new System.Windows.Forms.Padding(6);
      this.groupBoxManager.Name = "groupBoxManager";
      this.groupBoxManager.Padding = new System.Windows.Forms.Padding(6);
      this.groupBoxManager.Size = new System.Drawing.Size(339, 102);
      this.groupBoxManager.TabIndex = 0;
      this.groupBoxManager.TabStop = false;
      this.groupBoxManager.Text = "Manager";
      // 
      // textBoxManager
      // 
      this.textBoxManager.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxManager.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textBoxManager.Location = new System.Drawing.Point(94, 25);
      this.textBoxManager.Margin = new System.Windows.Forms.Padding(6);
      this.textBoxManager.Name = "textBoxManager";
      this.textBoxManager.Size = new System.Drawing.Size(233, 29);
      this.textBoxManager.TabIndex = 1;
      // 
      // labelManager
      // 
      this.labelManager.AutoSize = true;
      this.labelManager.Location = new System.Drawing.Point(12, 28);
      this.labelManager.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelManager.Name = "labelManager";
      this.labelManager.Size = new System.Drawing.Size(54, 24);
      this.labelManager.TabIndex = 0;
      this.labelManager.Text = "&Navn";
      // 
      // labelMail
      // 
      this.labelMail.AutoSize = true;
      this.labelMail.Location = new System.Drawing.Point(12, 69);
      this.labelMail.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.labelMail.Name = "labelMail";
      this.labelMail.Size = new System.Drawing.Size(44, 24);
      this.labelMail.TabIndex = 2;
      this.labelMail.Text = "&Mail";
      // 
      // textBoxMail
      // 
      this.textBoxMail.AcceptsReturn = true;
      this.textBoxMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.textBoxMail.Location = new System.Drawing.Point(94, 66);
      this.textBoxMail.Margin = new System.Windows.Forms.Padding(6);
      this.textBoxMail.Name = "textBoxMail";
      this.textBoxMail.Size = new System.Drawing.Size(233, 29);
      this.textBoxMail.TabIndex = 3;
      // 
      // ucManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.groupBoxManager);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(6);
      this.Name = "ucManager";
      this.Size = new System.Drawing.Size(339, 102);
      this.groupBoxManager.ResumeLayout(false);
      this.groupBoxManager.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.GroupBox groupBoxManager;
    private System.Windows.Forms.TextBox textBoxManager;
    private System.Windows.Forms.Label labelManager;
    private System.Windows.Forms.Label labelMail;
    private System.Windows.Forms.TextBox textBoxMail;
  }
}
