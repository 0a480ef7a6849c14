namespace OZ_Contest
{
    partial class FormOZContest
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "12:34",
            "OZ0QRP/QRP/P",
            "599 001 / 8",
            "599 003 / 9",
            "1",
            "2",
            "9",
            "Dublet"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOZContest));
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelKlasse = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelPointtekst = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.columnHeaderUtc = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCall = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSendt = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderModt = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPeriode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPoint = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMult = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDublet = new System.Windows.Forms.ColumnHeader();
            this.buttonLog = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxMultipliers = new System.Windows.Forms.GroupBox();
            this.checkedListBoxMultipliers = new System.Windows.Forms.CheckedListBox();
            this.labelDublet = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.listViewPeriode = new System.Windows.Forms.ListView();
            this.Call = new System.Windows.Forms.ColumnHeader();
            this.Mult = new System.Windows.Forms.ColumnHeader();
            this.groupBoxCallsDennePeriode = new System.Windows.Forms.GroupBox();
            this.statusStripOZContest = new System.Windows.Forms.StatusStrip();
            this.hjælpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStripOZContest = new System.Windows.Forms.MenuStrip();
            this.filerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.åbnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gemsomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.egenskaberForLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.eksporterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adifToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cabrilloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ixneRoFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.sideopsætningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visUdskriftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.udskrivToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.afslutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contestCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.næsteQSONrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.funktionerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retQSOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.genberegnPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.retQSoNrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.indstillingerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opsætningToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.teksterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.labelEx1 = new OZ_Contest.Entities.LabelEx(this.components);
            this.ucPerioder1 = new OZ_Contest.ucPerioder();
            this.ucQSOLog = new OZ_Contest.ucQSO();
            this.groupBoxMultipliers.SuspendLayout();
            this.groupBoxCallsDennePeriode.SuspendLayout();
            this.statusStripOZContest.SuspendLayout();
            this.menuStripOZContest.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabelInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            this.toolStripStatusLabelInfo.Size = new System.Drawing.Size(894, 25);
            this.toolStripStatusLabelInfo.Spring = true;
            this.toolStripStatusLabelInfo.Text = "Filnavn";
            this.toolStripStatusLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelKlasse
            // 
            this.toolStripStatusLabelKlasse.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelKlasse.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelKlasse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.toolStripStatusLabelKlasse.Name = "toolStripStatusLabelKlasse";
            this.toolStripStatusLabelKlasse.Size = new System.Drawing.Size(45, 25);
            this.toolStripStatusLabelKlasse.Text = "QRP";
            // 
            // toolStripStatusLabelMode
            // 
            this.toolStripStatusLabelMode.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabelMode.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatusLabelMode.Name = "toolStripStatusLabelMode";
            this.toolStripStatusLabelMode.Size = new System.Drawing.Size(39, 25);
            this.toolStripStatusLabelMode.Text = "CW";
            // 
            // toolStripStatusLabelPointtekst
            // 
            this.toolStripStatusLabelPointtekst.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabelPointtekst.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabelPointtekst.Name = "toolStripStatusLabelPointtekst";
            this.toolStripStatusLabelPointtekst.Size = new System.Drawing.Size(149, 25);
            this.toolStripStatusLabelPointtekst.Text = "Point x Multipliers:";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // listViewLog
            // 
            this.listViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listViewLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderUtc,
            this.columnHeaderCall,
            this.columnHeaderSendt,
            this.columnHeaderModt,
            this.columnHeaderPeriode,
            this.columnHeaderPoint,
            this.columnHeaderMult,
            this.columnHeaderDublet});
            this.listViewLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewLog.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.GridLines = true;
            this.listViewLog.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewLog.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            this.listViewLog.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listViewLog.Location = new System.Drawing.Point(15, 39);
            this.listViewLog.Margin = new System.Windows.Forms.Padding(6);
            this.listViewLog.MultiSelect = false;
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(694, 521);
            this.listViewLog.TabIndex = 1;
            this.toolTip1.SetToolTip(this.listViewLog, "Dobbeltklik på QSO for at rette");
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            this.listViewLog.DoubleClick += new System.EventHandler(this.listViewLog_DoubleClick);
            // 
            // columnHeaderUtc
            // 
            this.columnHeaderUtc.Text = "Kl.";
            this.columnHeaderUtc.Width = 55;
            // 
            // columnHeaderCall
            // 
            this.columnHeaderCall.Text = "Call";
            this.columnHeaderCall.Width = 200;
            // 
            // columnHeaderSendt
            // 
            this.columnHeaderSendt.Text = "Sendt";
            this.columnHeaderSendt.Width = 105;
            // 
            // columnHeaderModt
            // 
            this.columnHeaderModt.Text = "Modtaget";
            this.columnHeaderModt.Width = 105;
            // 
            // columnHeaderPeriode
            // 
            this.columnHeaderPeriode.Text = "Per";
            this.columnHeaderPeriode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPeriode.Width = 41;
            // 
            // columnHeaderPoint
            // 
            this.columnHeaderPoint.Text = "Point";
            this.columnHeaderPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderPoint.Width = 55;
            // 
            // columnHeaderMult
            // 
            this.columnHeaderMult.Text = "Mult";
            this.columnHeaderMult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeaderMult.Width = 55;
            // 
            // columnHeaderDublet
            // 
            this.columnHeaderDublet.Text = "Dublet";
            this.columnHeaderDublet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderDublet.Width = 70;
            // 
            // buttonLog
            // 
            this.buttonLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonLog.BackColor = System.Drawing.SystemColors.Control;
            this.buttonLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLog.Location = new System.Drawing.Point(865, 580);
            this.buttonLog.Margin = new System.Windows.Forms.Padding(6);
            this.buttonLog.Name = "buttonLog";
            this.buttonLog.Size = new System.Drawing.Size(131, 101);
            this.buttonLog.TabIndex = 6;
            this.buttonLog.Text = "&Log";
            this.toolTip1.SetToolTip(this.buttonLog, "Tryk Enter når knappen har focus");
            this.buttonLog.UseVisualStyleBackColor = false;
            this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            // 
            // groupBoxMultipliers
            // 
            this.groupBoxMultipliers.Controls.Add(this.checkedListBoxMultipliers);
            this.groupBoxMultipliers.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxMultipliers.Location = new System.Drawing.Point(721, 39);
            this.groupBoxMultipliers.Margin = new System.Windows.Forms.Padding(6);
            this.groupBoxMultipliers.Name = "groupBoxMultipliers";
            this.groupBoxMultipliers.Padding = new System.Windows.Forms.Padding(6);
            this.groupBoxMultipliers.Size = new System.Drawing.Size(231, 276);
            this.groupBoxMultipliers.TabIndex = 2;
            this.groupBoxMultipliers.TabStop = false;
            this.groupBoxMultipliers.Text = "Multipliers pr. periode";
            // 
            // checkedListBoxMultipliers
            // 
            this.checkedListBoxMultipliers.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.checkedListBoxMultipliers.ColumnWidth = 50;
            this.checkedListBoxMultipliers.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBoxMultipliers.FormattingEnabled = true;
            this.checkedListBoxMultipliers.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9",
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.checkedListBoxMultipliers.Location = new System.Drawing.Point(9, 28);
            this.checkedListBoxMultipliers.MultiColumn = true;
            this.checkedListBoxMultipliers.Name = "checkedListBoxMultipliers";
            this.checkedListBoxMultipliers.Size = new System.Drawing.Size(207, 244);
            this.checkedListBoxMultipliers.TabIndex = 0;
            this.checkedListBoxMultipliers.TabStop = false;
            this.toolTip1.SetToolTip(this.checkedListBoxMultipliers, "Viser kørte multipliers i hver peridoe");
            this.checkedListBoxMultipliers.UseTabStops = false;
            // 
            // labelDublet
            // 
            this.labelDublet.BackColor = System.Drawing.SystemColors.Control;
            this.labelDublet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDublet.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDublet.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.labelDublet.Location = new System.Drawing.Point(721, 321);
            this.labelDublet.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.labelDublet.Name = "labelDublet";
            this.labelDublet.Size = new System.Drawing.Size(231, 79);
            this.labelDublet.TabIndex = 3;
            this.labelDublet.Text = "DUBLET";
            this.labelDublet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listViewPeriode
            // 
            this.listViewPeriode.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Call,
            this.Mult});
            this.listViewPeriode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewPeriode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listViewPeriode.HideSelection = false;
            this.listViewPeriode.Location = new System.Drawing.Point(3, 22);
            this.listViewPeriode.Name = "listViewPeriode";
            this.listViewPeriode.Size = new System.Drawing.Size(206, 496);
            this.listViewPeriode.TabIndex = 0;
            this.listViewPeriode.UseCompatibleStateImageBehavior = false;
            this.listViewPeriode.View = System.Windows.Forms.View.Details;
            // 
            // Call
            // 
            this.Call.Text = "Call";
            this.Call.Width = 138;
            // 
            // Mult
            // 
            this.Mult.Text = "Mult";
            // 
            // groupBoxCallsDennePeriode
            // 
            this.groupBoxCallsDennePeriode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxCallsDennePeriode.Controls.Add(this.listViewPeriode);
            this.groupBoxCallsDennePeriode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxCallsDennePeriode.Location = new System.Drawing.Point(961, 39);
            this.groupBoxCallsDennePeriode.Name = "groupBoxCallsDennePeriode";
            this.groupBoxCallsDennePeriode.Size = new System.Drawing.Size(212, 521);
            this.groupBoxCallsDennePeriode.TabIndex = 4;
            this.groupBoxCallsDennePeriode.TabStop = false;
            this.groupBoxCallsDennePeriode.Text = "Calls denne periode";
            // 
            // statusStripOZContest
            // 
            this.statusStripOZContest.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStripOZContest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelInfo,
            this.toolStripStatusLabelKlasse,
            this.toolStripStatusLabelMode,
            this.toolStripStatusLabelPointtekst});
            this.statusStripOZContest.Location = new System.Drawing.Point(0, 688);
            this.statusStripOZContest.Name = "statusStripOZContest";
            this.statusStripOZContest.Padding = new System.Windows.Forms.Padding(2, 0, 26, 0);
            this.statusStripOZContest.Size = new System.Drawing.Size(1186, 30);
            this.statusStripOZContest.TabIndex = 8;
            this.statusStripOZContest.Text = "statusStrip1";
            // 
            // hjælpToolStripMenuItem
            // 
            this.hjælpToolStripMenuItem.Name = "hjælpToolStripMenuItem";
            this.hjælpToolStripMenuItem.Size = new System.Drawing.Size(60, 25);
            this.hjælpToolStripMenuItem.Text = "&Om...";
            this.hjælpToolStripMenuItem.Click += new System.EventHandler(this.hjælpToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "80m";
            this.openFileDialog1.Filter = "80m Aktivitetstest filer|*.80m|Juletest filer|*.jul|Nytårstest filer|*.nyt";
            this.openFileDialog1.Title = "Åbn contest";
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "80m";
            this.saveFileDialog1.Title = "Gem contest som";
            // 
            // menuStripOZContest
            // 
            this.menuStripOZContest.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripOZContest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.filerToolStripMenuItem,
            this.visToolStripMenuItem,
            this.funktionerToolStripMenuItem,
            this.cWToolStripMenuItem,
            this.hjælpToolStripMenuItem});
            this.menuStripOZContest.Location = new System.Drawing.Point(0, 0);
            this.menuStripOZContest.Name = "menuStripOZContest";
            this.menuStripOZContest.Padding = new System.Windows.Forms.Padding(11, 4, 0, 4);
            this.menuStripOZContest.Size = new System.Drawing.Size(1186, 33);
            this.menuStripOZContest.TabIndex = 0;
            this.menuStripOZContest.Text = "menuStrip80mTest";
            // 
            // filerToolStripMenuItem
            // 
            this.filerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nyToolStripMenuItem,
            this.åbnToolStripMenuItem,
            this.gemsomToolStripMenuItem,
            this.toolStripMenuItem7,
            this.egenskaberForLogToolStripMenuItem,
            this.toolStripMenuItem1,
            this.eksporterToolStripMenuItem,
            this.toolStripMenuItem3,
            this.mailToolStripMenuItem,
            this.toolStripMenuItem4,
            this.sideopsætningToolStripMenuItem,
            this.visUdskriftToolStripMenuItem,
            this.udskrivToolStripMenuItem,
            this.toolStripMenuItem2,
            this.afslutToolStripMenuItem});
            this.filerToolStripMenuItem.Name = "filerToolStripMenuItem";
            this.filerToolStripMenuItem.Size = new System.Drawing.Size(53, 25);
            this.filerToolStripMenuItem.Text = "&Filer";
            this.filerToolStripMenuItem.DropDownOpening += new System.EventHandler(this.filerToolStripMenuItem_DropDownOpening);
            this.filerToolStripMenuItem.Click += new System.EventHandler(this.filerToolStripMenuItem_Click);
            // 
            // nyToolStripMenuItem
            // 
            this.nyToolStripMenuItem.Name = "nyToolStripMenuItem";
            this.nyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.nyToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.nyToolStripMenuItem.Text = "&Ny...";
            this.nyToolStripMenuItem.Click += new System.EventHandler(this.nyToolStripMenuItem_Click);
            // 
            // åbnToolStripMenuItem
            // 
            this.åbnToolStripMenuItem.Name = "åbnToolStripMenuItem";
            this.åbnToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.åbnToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.åbnToolStripMenuItem.Text = "Å&bn...";
            this.åbnToolStripMenuItem.Click += new System.EventHandler(this.åbnToolStripMenuItem_Click);
            // 
            // gemsomToolStripMenuItem
            // 
            this.gemsomToolStripMenuItem.Name = "gemsomToolStripMenuItem";
            this.gemsomToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.gemsomToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.gemsomToolStripMenuItem.Text = "Gem &som...";
            this.gemsomToolStripMenuItem.Click += new System.EventHandler(this.gemsomToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(227, 6);
            // 
            // egenskaberForLogToolStripMenuItem
            // 
            this.egenskaberForLogToolStripMenuItem.Name = "egenskaberForLogToolStripMenuItem";
            this.egenskaberForLogToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.egenskaberForLogToolStripMenuItem.Text = "Egenskaber for log...";
            this.egenskaberForLogToolStripMenuItem.Click += new System.EventHandler(this.egenskaberForLogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(227, 6);
            // 
            // eksporterToolStripMenuItem
            // 
            this.eksporterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adifToolStripMenuItem,
            this.cabrilloToolStripMenuItem,
            this.ixneRoFormatToolStripMenuItem});
            this.eksporterToolStripMenuItem.Name = "eksporterToolStripMenuItem";
            this.eksporterToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.eksporterToolStripMenuItem.Text = "E&ksporter";
            this.eksporterToolStripMenuItem.DropDownOpening += new System.EventHandler(this.eksporterToolStripMenuItem_DropDownOpening);
            // 
            // adifToolStripMenuItem
            // 
            this.adifToolStripMenuItem.Name = "adifToolStripMenuItem";
            this.adifToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.adifToolStripMenuItem.Text = "&Adif...";
            this.adifToolStripMenuItem.Click += new System.EventHandler(this.adifToolStripMenuItem_Click);
            // 
            // cabrilloToolStripMenuItem
            // 
            this.cabrilloToolStripMenuItem.Name = "cabrilloToolStripMenuItem";
            this.cabrilloToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.cabrilloToolStripMenuItem.Text = "&Cabrillo...";
            this.cabrilloToolStripMenuItem.Click += new System.EventHandler(this.cabrilloToolStripMenuItem_Click);
            // 
            // ixneRoFormatToolStripMenuItem
            // 
            this.ixneRoFormatToolStripMenuItem.Name = "ixneRoFormatToolStripMenuItem";
            this.ixneRoFormatToolStripMenuItem.Size = new System.Drawing.Size(202, 26);
            this.ixneRoFormatToolStripMenuItem.Text = "&IXNERO format...";
            this.ixneRoFormatToolStripMenuItem.Click += new System.EventHandler(this.ixneRoFormatToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(227, 6);
            // 
            // mailToolStripMenuItem
            // 
            this.mailToolStripMenuItem.Name = "mailToolStripMenuItem";
            this.mailToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.mailToolStripMenuItem.Text = "Mail...";
            this.mailToolStripMenuItem.Click += new System.EventHandler(this.mailToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(227, 6);
            // 
            // sideopsætningToolStripMenuItem
            // 
            this.sideopsætningToolStripMenuItem.Name = "sideopsætningToolStripMenuItem";
            this.sideopsætningToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.sideopsætningToolStripMenuItem.Text = "Side&opsætning...";
            this.sideopsætningToolStripMenuItem.Click += new System.EventHandler(this.sideopsætningToolStripMenuItem_Click);
            // 
            // visUdskriftToolStripMenuItem
            // 
            this.visUdskriftToolStripMenuItem.Name = "visUdskriftToolStripMenuItem";
            this.visUdskriftToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.visUdskriftToolStripMenuItem.Text = "&Vis Udskrift...";
            this.visUdskriftToolStripMenuItem.Click += new System.EventHandler(this.visUdskriftToolStripMenuItem_Click);
            // 
            // udskrivToolStripMenuItem
            // 
            this.udskrivToolStripMenuItem.Name = "udskrivToolStripMenuItem";
            this.udskrivToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.udskrivToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.udskrivToolStripMenuItem.Text = "&Udskriv...";
            this.udskrivToolStripMenuItem.Click += new System.EventHandler(this.udskrivToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(227, 6);
            // 
            // afslutToolStripMenuItem
            // 
            this.afslutToolStripMenuItem.Name = "afslutToolStripMenuItem";
            this.afslutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.afslutToolStripMenuItem.Size = new System.Drawing.Size(230, 26);
            this.afslutToolStripMenuItem.Text = "&Afslut";
            this.afslutToolStripMenuItem.Click += new System.EventHandler(this.afslutToolStripMenuItem_Click);
            // 
            // visToolStripMenuItem
            // 
            this.visToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contestCallToolStripMenuItem,
            this.næsteQSONrToolStripMenuItem});
            this.visToolStripMenuItem.Name = "visToolStripMenuItem";
            this.visToolStripMenuItem.Size = new System.Drawing.Size(43, 25);
            this.visToolStripMenuItem.Text = "&Vis";
            // 
            // contestCallToolStripMenuItem
            // 
            this.contestCallToolStripMenuItem.Name = "contestCallToolStripMenuItem";
            this.contestCallToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.contestCallToolStripMenuItem.Text = "&Contest call";
            this.contestCallToolStripMenuItem.Click += new System.EventHandler(this.contestCallToolStripMenuItem_Click);
            // 
            // næsteQSONrToolStripMenuItem
            // 
            this.næsteQSONrToolStripMenuItem.Name = "næsteQSONrToolStripMenuItem";
            this.næsteQSONrToolStripMenuItem.Size = new System.Drawing.Size(182, 26);
            this.næsteQSONrToolStripMenuItem.Text = "&Næste QSONr";
            this.næsteQSONrToolStripMenuItem.Click += new System.EventHandler(this.næsteQSONrToolStripMenuItem_Click);
            // 
            // funktionerToolStripMenuItem
            // 
            this.funktionerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.retQSOToolStripMenuItem,
            this.genberegnPointToolStripMenuItem,
            this.toolStripMenuItem6,
            this.retQSoNrToolStripMenuItem,
            this.toolStripMenuItem5,
            this.indstillingerToolStripMenuItem,
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem});
            this.funktionerToolStripMenuItem.Name = "funktionerToolStripMenuItem";
            this.funktionerToolStripMenuItem.Size = new System.Drawing.Size(100, 25);
            this.funktionerToolStripMenuItem.Text = "Fun&ktioner";
            this.funktionerToolStripMenuItem.DropDownOpening += new System.EventHandler(this.funktionerToolStripMenuItem_DropDownOpening);
            // 
            // retQSOToolStripMenuItem
            // 
            this.retQSOToolStripMenuItem.Name = "retQSOToolStripMenuItem";
            this.retQSOToolStripMenuItem.Size = new System.Drawing.Size(363, 26);
            this.retQSOToolStripMenuItem.Text = "Ret QSO...";
            this.retQSOToolStripMenuItem.Click += new System.EventHandler(this.retQSOToolStripMenuItem_Click);
            // 
            // genberegnPointToolStripMenuItem
            // 
            this.genberegnPointToolStripMenuItem.Name = "genberegnPointToolStripMenuItem";
            this.genberegnPointToolStripMenuItem.Size = new System.Drawing.Size(363, 26);
            this.genberegnPointToolStripMenuItem.Text = "Genberegn point...";
            this.genberegnPointToolStripMenuItem.Click += new System.EventHandler(this.genberegnPointToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(360, 6);
            // 
            // retQSoNrToolStripMenuItem
            // 
            this.retQSoNrToolStripMenuItem.Name = "retQSoNrToolStripMenuItem";
            this.retQSoNrToolStripMenuItem.Size = new System.Drawing.Size(363, 26);
            this.retQSoNrToolStripMenuItem.Text = "Ret &QSO løbenr...";
            this.retQSoNrToolStripMenuItem.Click += new System.EventHandler(this.retQSoNrToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(360, 6);
            // 
            // indstillingerToolStripMenuItem
            // 
            this.indstillingerToolStripMenuItem.Name = "indstillingerToolStripMenuItem";
            this.indstillingerToolStripMenuItem.Size = new System.Drawing.Size(363, 26);
            this.indstillingerToolStripMenuItem.Text = "&Indstillinger...";
            this.indstillingerToolStripMenuItem.Click += new System.EventHandler(this.indstillingerToolStripMenuItem_Click);
            // 
            // prøvProgrammetUdenforTestperiodeToolStripMenuItem
            // 
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.CheckOnClick = true;
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Name = "prøvProgrammetUdenforTestperiodeToolStripMenuItem";
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Size = new System.Drawing.Size(363, 26);
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Text = "Prøv programmet udenfor testperiode";
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.CheckedChanged += new System.EventHandler(this.prøvProgrammetUdenforTestperiodeToolStripMenuItem_CheckedChanged);
            this.prøvProgrammetUdenforTestperiodeToolStripMenuItem.Click += new System.EventHandler(this.prøvProgrammetUdenforTestperiodeToolStripMenuItem_Click);
            // 
            // cWToolStripMenuItem
            // 
            this.cWToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opsætningToolStripMenuItem,
            this.teksterToolStripMenuItem});
            this.cWToolStripMenuItem.Name = "cWToolStripMenuItem";
            this.cWToolStripMenuItem.Size = new System.Drawing.Size(47, 25);
            this.cWToolStripMenuItem.Text = "CW";
            // 
            // opsætningToolStripMenuItem
            // 
            this.opsætningToolStripMenuItem.Name = "opsætningToolStripMenuItem";
            this.opsætningToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.opsætningToolStripMenuItem.Text = "Opsætning...";
            this.opsætningToolStripMenuItem.Click += new System.EventHandler(this.opsætningToolStripMenuItem_Click);
            // 
            // teksterToolStripMenuItem
            // 
            this.teksterToolStripMenuItem.Name = "teksterToolStripMenuItem";
            this.teksterToolStripMenuItem.Size = new System.Drawing.Size(172, 26);
            this.teksterToolStripMenuItem.Text = "Tekster...";
            this.teksterToolStripMenuItem.Click += new System.EventHandler(this.teksterToolStripMenuItem_Click);
            // 
            // textBoxHelp
            // 
            this.textBoxHelp.AcceptsReturn = true;
            this.textBoxHelp.AcceptsTab = true;
            this.textBoxHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxHelp.Location = new System.Drawing.Point(1005, 580);
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.Size = new System.Drawing.Size(165, 101);
            this.textBoxHelp.TabIndex = 7;
            this.textBoxHelp.Text = "Enter: Log Space: skift felt ESC: nulstil";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(721, 452);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(231, 23);
            this.labelEx1.TabIndex = 10;
            this.labelEx1.Text = "labelEx1";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelEx1.TidspunktSenesteQSO = new System.DateTime(((long)(0)));
            // 
            // ucPerioder1
            // 
            this.ucPerioder1.AntalPerioder = 0;
            this.ucPerioder1.ContestVarighed = 0;
            this.ucPerioder1.Location = new System.Drawing.Point(721, 404);
            this.ucPerioder1.Name = "ucPerioder1";
            this.ucPerioder1.Size = new System.Drawing.Size(231, 45);
            this.ucPerioder1.TabIndex = 9;
            // 
            // ucQSOLog
            // 
            this.ucQSOLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucQSOLog.Enabled = false;
            this.ucQSOLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucQSOLog.Location = new System.Drawing.Point(15, 567);
            this.ucQSOLog.Margin = new System.Windows.Forms.Padding(6);
            this.ucQSOLog.Name = "ucQSOLog";
            this.ucQSOLog.Size = new System.Drawing.Size(838, 117);
            this.ucQSOLog.TabIndex = 5;
            this.ucQSOLog.Load += new System.EventHandler(this.ucQSOLog_Load);
            // 
            // FormOZContest
            // 
            this.AcceptButton = this.buttonLog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(1186, 718);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.ucPerioder1);
            this.Controls.Add(this.ucQSOLog);
            this.Controls.Add(this.listViewLog);
            this.Controls.Add(this.buttonLog);
            this.Controls.Add(this.groupBoxMultipliers);
            this.Controls.Add(this.labelDublet);
            this.Controls.Add(this.groupBoxCallsDennePeriode);
            this.Controls.Add(this.statusStripOZContest);
            this.Controls.Add(this.menuStripOZContest);
            this.Controls.Add(this.textBoxHelp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormOZContest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LANMEMEX's OZ Contest program";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOZContest_FormClosing);
            this.Load += new System.EventHandler(this.FormOZContest_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOZContest_KeyDown);
            this.groupBoxMultipliers.ResumeLayout(false);
            this.groupBoxCallsDennePeriode.ResumeLayout(false);
            this.statusStripOZContest.ResumeLayout(false);
            this.statusStripOZContest.PerformLayout();
            this.menuStripOZContest.ResumeLayout(false);
            this.menuStripOZContest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelKlasse;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelMode;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelPointtekst;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.ListView listViewLog;
        private System.Windows.Forms.ColumnHeader columnHeaderUtc;
        private System.Windows.Forms.ColumnHeader columnHeaderCall;
        private System.Windows.Forms.ColumnHeader columnHeaderSendt;
        private System.Windows.Forms.ColumnHeader columnHeaderModt;
        private System.Windows.Forms.ColumnHeader columnHeaderPoint;
        private System.Windows.Forms.ColumnHeader columnHeaderMult;
        private System.Windows.Forms.ColumnHeader columnHeaderDublet;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button buttonLog;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBoxMultipliers;
        private System.Windows.Forms.CheckedListBox checkedListBoxMultipliers;
        private System.Windows.Forms.Label labelDublet;
        private System.Windows.Forms.ListView listViewPeriode;
        private System.Windows.Forms.ColumnHeader Call;
        private System.Windows.Forms.ColumnHeader Mult;
        private System.Windows.Forms.GroupBox groupBoxCallsDennePeriode;
        private System.Windows.Forms.StatusStrip statusStripOZContest;
        private System.Windows.Forms.ToolStripMenuItem hjælpToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.MenuStrip menuStripOZContest;
        private System.Windows.Forms.ToolStripMenuItem filerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem åbnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gemsomToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem egenskaberForLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem eksporterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem adifToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cabrilloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ixneRoFormatToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mailToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem sideopsætningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visUdskriftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem udskrivToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem afslutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem funktionerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retQSOToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem retQSoNrToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem indstillingerToolStripMenuItem;
        private System.Windows.Forms.TextBox textBoxHelp;
        private ucQSO ucQSOLog;
        private System.Windows.Forms.ToolStripMenuItem genberegnPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cWToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opsætningToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem teksterToolStripMenuItem;
        private ucPerioder ucPerioder1;
        private OZ_Contest.Entities.LabelEx labelEx1;
        private System.Windows.Forms.ToolStripMenuItem prøvProgrammetUdenforTestperiodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contestCallToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeaderPeriode;
        private System.Windows.Forms.ToolStripMenuItem næsteQSONrToolStripMenuItem;
    }
}
