using System.Windows.Forms;
using OZ_Contest.Common;
using OZ_Contest.Entities;
using OZ_Contest.Enums;
namespace OZ_Contest
{
  partial class ucParameters
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private SplitContainer splitContainer1;
    private Label labelContestNavn;
    private ListView listViewPerioder;
    private ColumnHeader columnPeriode;
    private ColumnHeader columnStart;
    private ColumnHeader columnSlut;
    private ColumnHeader columnBånd;
    private ColumnHeader columnMode;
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
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.labelContestNavn = new System.Windows.Forms.Label();
      this.listViewPerioder = new System.Windows.Forms.ListView();
      this.columnPeriode = new System.Windows.Forms.ColumnHeader();
      this.columnStart = new System.Windows.Forms.ColumnHeader();
      this.columnSlut = new System.Windows.Forms.ColumnHeader();
      this.columnBånd = new System.Windows.Forms.ColumnHeader();
      this.columnMode = new System.Windows.Forms.ColumnHeader();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.SuspendLayout();
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 0);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.labelContestNavn);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.listViewPerioder);
      this.splitContainer1.Size = new System.Drawing.Size(206, 149);
      this.splitContainer1.SplitterDistance = 25;
      this.splitContainer1.TabIndex = 1;
      // 
      // labelContestNavn
      // 
      this.labelContestNavn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.labelContestNavn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelContestNavn.Location = new System.Drawing.Point(0, 0);
      this.labelContestNavn.Name = "labelContestNavn";
      this.labelContestNavn.Size = new System.Drawing.Size(206, 25);
      this.labelContestNavn.TabIndex = 0;
      this.labelContestNavn.Text = "Contest";
      this.labelContestNavn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // listViewPerioder
      // 
      this.listViewPerioder.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPeriode,
            this.columnStart,
            this.columnSlut,
            this.columnBånd,
            this.columnMode});
      this.listViewPerioder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listViewPerioder.HideSelection = false;
      this.listViewPerioder.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem(new string[] {
                        "0",
                        "08:00",
                        "09:00",
                        "80m",
                        "CW"}, -1)});
      this.listViewPerioder.Location = new System.Drawing.Point(0, 0);
      this.listViewPerioder.Name = "listViewPerioder";
      this.listViewPerioder.Size = new System.Drawing.Size(206, 120);
      this.listViewPerioder.TabIndex = 1;
      this.listViewPerioder.UseCompatibleStateImageBehavior = false;
      this.listViewPerioder.View = System.Windows.Forms.View.Details;
      // 
      // columnPeriode
      // 
      this.columnPeriode.Text = "Periode";
      this.columnPeriode.Width = 30;
      // 
      // columnStart
      // 
      this.columnStart.Text = "Start";
      this.columnStart.Width = 43;
      // 
      // columnSlut
      // 
      this.columnSlut.Text = "Slut";
      this.columnSlut.Width = 44;
      // 
      // columnBånd
      // 
      this.columnBånd.Text = "Bånd";
      this.columnBånd.Width = 39;
      // 
      // columnMode
      // 
      this.columnMode.Text = "Mode";
      this.columnMode.Width = 42;
      // 
      // ucParameters
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitContainer1);
      this.Name = "ucParameters";
      this.Size = new System.Drawing.Size(206, 149);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
