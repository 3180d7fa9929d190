namespace Resim_2013
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class MDIParent1
    {
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem mnProgInfo;
        private System.Windows.Forms.ToolStripMenuItem mnTileHorizontal;
        private System.Windows.Forms.ToolStripMenuItem mainFile;
        private System.Windows.Forms.ToolStripMenuItem mnNew;
        private System.Windows.Forms.ToolStripMenuItem mnOpen;
        private System.Windows.Forms.ToolStripMenuItem mnPrint;
        private System.Windows.Forms.ToolStripMenuItem mnClose;
        private System.Windows.Forms.ToolStripMenuItem mainView;
        private System.Windows.Forms.ToolStripMenuItem mnToolBar;
        private System.Windows.Forms.ToolStripMenuItem mnStatusBar;
        private System.Windows.Forms.ToolStripMenuItem mainTools;
        private System.Windows.Forms.ToolStripMenuItem mnOptions;
        private System.Windows.Forms.ToolStripMenuItem mainWindow;
        private System.Windows.Forms.ToolStripMenuItem mnCascade;
        private System.Windows.Forms.ToolStripMenuItem mnTileVertical;
        private System.Windows.Forms.ToolStripMenuItem mnCloseAll;
        private System.Windows.Forms.ToolStripMenuItem mnArrangeIcons;
        private System.Windows.Forms.ToolStripMenuItem mainHelp;
        private System.Windows.Forms.ToolStripButton bnNew;
        private System.Windows.Forms.ToolStripButton bnOpen;
        private System.Windows.Forms.ToolStripButton bnSave;
        private System.Windows.Forms.ToolStripButton bnPrint;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem mnWordWrap;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mnSave;
        private System.Windows.Forms.ToolStripMenuItem mnSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mainFont;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize8pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize10pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize12pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize14pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize16pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize18pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize20pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize22pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize24pg;
        private System.Windows.Forms.ToolStripMenuItem mnPrintOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton bnStart;
        private System.Windows.Forms.ToolStripMenuItem mainProgramm;
        private System.Windows.Forms.ToolStripMenuItem mnStart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth2;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth3;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth4;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth5;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth6;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth7;
        private System.Windows.Forms.ToolStripMenuItem mnTabWidth8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mnCalc;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize26pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize28pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize30pg;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Resim_2013.MDIParent1));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnPrintOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mainView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnWordWrap = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnTabWidth2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabWidth8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mainFont = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize8pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize10pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize12pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize14pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize16pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize18pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize20pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize22pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize24pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize26pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize28pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize30pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mainProgramm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mainWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnArrangeIcons = new System.Windows.Forms.ToolStripMenuItem();
            this.mainHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnProgInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.bnNew = new System.Windows.Forms.ToolStripButton();
            this.bnOpen = new System.Windows.Forms.ToolStripButton();
            this.bnSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.bnStart = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainFile,
            this.mainView,
            this.mainFont,
            this.mainProgramm,
            this.mainTools,
            this.mainWindow,
            this.mainHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.mainWindow;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(778, 26);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // mainFile
            // 
            this.mainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnNew,
            this.mnOpen,
            this.toolStripSeparator3,
            this.mnSave,
            this.mnSaveAs,
            this.toolStripSeparator4,
            this.mnPrintOptions,
            this.mnPrint,
            this.toolStripSeparator5,
            this.mnClose});
            this.mainFile.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.mainFile.Name = "mainFile";
            this.mainFile.Size = new System.Drawing.Size(58, 22);
            this.mainFile.Text = "&Datei";
            // 
            // mnNew
            // 
            this.mnNew.Image = ((System.Drawing.Image)(resources.GetObject("mnNew.Image")));
            this.mnNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnNew.Name = "mnNew";
            this.mnNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnNew.Size = new System.Drawing.Size(229, 22);
            this.mnNew.Text = "&Neu";
            this.mnNew.Click += new System.EventHandler(this.mnNewFile);
            // 
            // mnOpen
            // 
            this.mnOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnOpen.Image")));
            this.mnOpen.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnOpen.Name = "mnOpen";
            this.mnOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnOpen.Size = new System.Drawing.Size(229, 22);
            this.mnOpen.Text = "&Öffnen";
            this.mnOpen.Click += new System.EventHandler(this.mnOpenFile);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(226, 6);
            // 
            // mnSave
            // 
            this.mnSave.Image = ((System.Drawing.Image)(resources.GetObject("mnSave.Image")));
            this.mnSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnSave.Name = "mnSave";
            this.mnSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnSave.Size = new System.Drawing.Size(229, 22);
            this.mnSave.Text = "&Speichern";
            this.mnSave.Click += new System.EventHandler(this.mnSave_Click);
            // 
            // mnSaveAs
            // 
            this.mnSaveAs.Name = "mnSaveAs";
            this.mnSaveAs.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnSaveAs.Size = new System.Drawing.Size(229, 22);
            this.mnSaveAs.Text = "Speichern &unter";
            this.mnSaveAs.Click += new System.EventHandler(this.mnSaveAs_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(226, 6);
            // 
            // mnPrintOptions
            // 
            this.mnPrintOptions.Name = "mnPrintOptions";
            this.mnPrintOptions.Size = new System.Drawing.Size(229, 22);
            this.mnPrintOptions.Text = "Druckeinrichtung";
            this.mnPrintOptions.Click += new System.EventHandler(this.mnPrintOptions_Click);
            // 
            // mnPrint
            // 
            this.mnPrint.Image = ((System.Drawing.Image)(resources.GetObject("mnPrint.Image")));
            this.mnPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.mnPrint.Name = "mnPrint";
            this.mnPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnPrint.Size = new System.Drawing.Size(229, 22);
            this.mnPrint.Text = "&Drucken";
            this.mnPrint.Click += new System.EventHandler(this.mnPrint_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(226, 6);
            // 
            // mnClose
            // 
            this.mnClose.Name = "mnClose";
            this.mnClose.Size = new System.Drawing.Size(229, 22);
            this.mnClose.Text = "&Beenden";
            this.mnClose.Click += new System.EventHandler(this.mnClose_Click);
            // 
            // mainView
            // 
            this.mainView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnWordWrap,
            this.toolStripSeparator8,
            this.mnToolBar,
            this.mnStatusBar,
            this.toolStripSeparator7,
            this.mnTabWidth2,
            this.mnTabWidth3,
            this.mnTabWidth4,
            this.mnTabWidth5,
            this.mnTabWidth6,
            this.mnTabWidth7,
            this.mnTabWidth8});
            this.mainView.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainView.MergeIndex = 4;
            this.mainView.Name = "mainView";
            this.mainView.Size = new System.Drawing.Size(73, 22);
            this.mainView.Text = "&Ansicht";
            // 
            // mnWordWrap
            // 
            this.mnWordWrap.Name = "mnWordWrap";
            this.mnWordWrap.Size = new System.Drawing.Size(289, 22);
            this.mnWordWrap.Text = "Word-Wrap (Zeilenumbruch)";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(286, 6);
            // 
            // mnToolBar
            // 
            this.mnToolBar.Checked = true;
            this.mnToolBar.CheckOnClick = true;
            this.mnToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnToolBar.Name = "mnToolBar";
            this.mnToolBar.Size = new System.Drawing.Size(289, 22);
            this.mnToolBar.Text = "&Symbolleiste";
            this.mnToolBar.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);
            // 
            // mnStatusBar
            // 
            this.mnStatusBar.Checked = true;
            this.mnStatusBar.CheckOnClick = true;
            this.mnStatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnStatusBar.Name = "mnStatusBar";
            this.mnStatusBar.Size = new System.Drawing.Size(289, 22);
            this.mnStatusBar.Text = "Status&leiste";
            this.mnStatusBar.Click += new System.EventHandler(this.StatusBarToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(286, 6);
            // 
            // mnTabWidth2
            // 
            this.mnTabWidth2.Checked = true;
            this.mnTabWidth2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnTabWidth2.Name = "mnTabWidth2";
            this.mnTabWidth2.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth2.Text = "Tab-Breite (2 Zeichen)";
            this.mnTabWidth2.Click += new System.EventHandler(this.mnTabWidth2_Click);
            // 
            // mnTabWidth3
            // 
            this.mnTabWidth3.Name = "mnTabWidth3";
            this.mnTabWidth3.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth3.Text = "Tab-Breite (3 Zeichen)";
            this.mnTabWidth3.Click += new System.EventHandler(this.mnTabWidth3_Click);
            // 
            // mnTabWidth4
            // 
            this.mnTabWidth4.Name = "mnTabWidth4";
            this.mnTabWidth4.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth4.Text = "Tab-Breite (4 Zeichen)";
            this.mnTabWidth4.Click += new System.EventHandler(this.mnTabWidth4_Click);
            // 
            // mnTabWidth5
            // 
            this.mnTabWidth5.Name = "mnTabWidth5";
            this.mnTabWidth5.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth5.Text = "Tab-Breite (5 Zeichen)";
            this.mnTabWidth5.Click += new System.EventHandler(this.mnTabWidth5_Click);
            // 
            // mnTabWidth6
            // 
            this.mnTabWidth6.Name = "mnTabWidth6";
            this.mnTabWidth6.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth6.Text = "Tab-Breite (6 Zeichen)";
            this.mnTabWidth6.Click += new System.EventHandler(this.mnTabWidth6_Click);
            // 
            // mnTabWidth7
            // 
            this.mnTabWidth7.Name = "mnTabWidth7";
            this.mnTabWidth7.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth7.Text = "Tab-Breite (7 Zeichen)";
            this.mnTabWidth7.Click += new System.EventHandler(this.mnTabWidth7_Click);
            // 
            // mnTabWidth8
            // 
            this.mnTabWidth8.Name = "mnTabWidth8";
            this.mnTabWidth8.Size = new System.Drawing.Size(289, 22);
            this.mnTabWidth8.Text = "Tab-Breite (8 Zeichen)";
            this.mnTabWidth8.Click += new System.EventHandler(this.mnTabWidth8_Click);
            // 
            // mainFont
            // 
            this.mainFont.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnFontsize8pg,
            this.mnFontsize10pg,
            this.mnFontsize12pg,
            this.mnFontsize14pg,
            this.mnFontsize16pg,
            this.mnFontsize18pg,
            this.mnFontsize20pg,
            this.mnFontsize22pg,
            this.mnFontsize24pg,
            this.mnFontsize26pg,
            this.mnFontsize28pg,
            this.mnFontsize30pg});
            this.mainFont.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFont.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mainFont.MergeIndex = 1;
            this.mainFont.Name = "mainFont";
            this.mainFont.Size = new System.Drawing.Size(110, 22);
            this.mainFont.Text = "&Schriftgröße";
            // 
            // mnFontsize8pg
            // 
            this.mnFontsize8pg.Name = "mnFontsize8pg";
            this.mnFontsize8pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize8pg.Tag = "8";
            this.mnFontsize8pg.Text = "Schriftgröße 8pg";
            this.mnFontsize8pg.Click += new System.EventHandler(this.mnFontsize8pg_Click);
            // 
            // mnFontsize10pg
            // 
            this.mnFontsize10pg.Name = "mnFontsize10pg";
            this.mnFontsize10pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize10pg.Tag = "10";
            this.mnFontsize10pg.Text = "Schriftgröße 10pg";
            this.mnFontsize10pg.Click += new System.EventHandler(this.mnFontsize10pg_Click);
            // 
            // mnFontsize12pg
            // 
            this.mnFontsize12pg.Name = "mnFontsize12pg";
            this.mnFontsize12pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize12pg.Tag = "12";
            this.mnFontsize12pg.Text = "Schriftgröße 12pg";
            this.mnFontsize12pg.Click += new System.EventHandler(this.mnFontsize12pg_Click);
            // 
            // mnFontsize14pg
            // 
            this.mnFontsize14pg.Name = "mnFontsize14pg";
            this.mnFontsize14pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize14pg.Tag = "14";
            this.mnFontsize14pg.Text = "Schriftgröße 14pg";
            this.mnFontsize14pg.Click += new System.EventHandler(this.mnFontsize14pg_Click);
            // 
            // mnFontsize16pg
            // 
            this.mnFontsize16pg.Name = "mnFontsize16pg";
            this.mnFontsize16pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize16pg.Tag = "16";
            this.mnFontsize16pg.Text = "Schriftgröße 16pg";
            this.mnFontsize16pg.Click += new System.EventHandler(this.mnFontsize16pg_Click);
            // 
            // mnFontsize18pg
            // 
            this.mnFontsize18pg.Name = "mnFontsize18pg";
            this.mnFontsize18pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize18pg.Tag = "18";
            this.mnFontsize18pg.Text = "Schriftgröße 18pg";
            this.mnFontsize18pg.Click += new System.EventHandler(this.mnFontsize18pg_Click);
            // 
            // mnFontsize20pg
            // 
            this.mnFontsize20pg.Name = "mnFontsize20pg";
            this.mnFontsize20pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize20pg.Tag = "20";
            this.mnFontsize20pg.Text = "Schriftgröße 20pg";
            this.mnFontsize20pg.Click += new System.EventHandler(this.mnFontsize20pg_Click);
            // 
            // mnFontsize22pg
            // 
            this.mnFontsize22pg.Name = "mnFontsize22pg";
            this.mnFontsize22pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize22pg.Tag = "22";
            this.mnFontsize22pg.Text = "Schriftgröße 22pg";
            this.mnFontsize22pg.Click += new System.EventHandler(this.mnFontsize22pg_Click);
            // 
            // mnFontsize24pg
            // 
            this.mnFontsize24pg.Name = "mnFontsize24pg";
            this.mnFontsize24pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize24pg.Tag = "24";
            this.mnFontsize24pg.Text = "Schriftgröße 24pg";
            this.mnFontsize24pg.Click += new System.EventHandler(this.mnFontsize24pg_Click);
            // 
            // mnFontsize26pg
            // 
            this.mnFontsize26pg.Name = "mnFontsize26pg";
            this.mnFontsize26pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize26pg.Text = "Schriftgröße 26 pg";
            this.mnFontsize26pg.Click += new System.EventHandler(this.mnFontsize26pg_Click);
            // 
            // mnFontsize28pg
            // 
            this.mnFontsize28pg.Name = "mnFontsize28pg";
            this.mnFontsize28pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize28pg.Text = "Schriftgröße 28 pg";
            this.mnFontsize28pg.Click += new System.EventHandler(this.mnFontsize28pg_Click);
            // 
            // mnFontsize30pg
            // 
            this.mnFontsize30pg.Name = "mnFontsize30pg";
            this.mnFontsize30pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize30pg.Text = "Schriftgröße 30 pg";
            this.mnFontsize30pg.Click += new System.EventHandler(this.mnFontsize30pg_Click);
            // 
            // mainProgramm
            // 
            this.mainProgramm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnStart});
            this.mainProgramm.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainProgramm.Name = "mainProgramm";
            this.mainProgramm.Size = new System.Drawing.Size(99, 22);
            this.mainProgramm.Text = "&Programm";
            // 
            // mnStart
            // 
            this.mnStart.Name = "mnStart";
            this.mnStart.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnStart.Size = new System.Drawing.Size(140, 22);
            this.mnStart.Text = "&Start";
            this.mnStart.Click += new System.EventHandler(this.mnStart_Click);
            // 
            // mainTools
            // 
            this.mainTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCalc,
            this.toolStripSeparator9,
            this.mnOptions});
            this.mainTools.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainTools.MergeIndex = 5;
            this.mainTools.Name = "mainTools";
            this.mainTools.Size = new System.Drawing.Size(67, 22);
            this.mainTools.Text = "&Extras";
            // 
            // mnCalc
            // 
            this.mnCalc.Name = "mnCalc";
            this.mnCalc.Size = new System.Drawing.Size(193, 22);
            this.mnCalc.Text = "Taschenrechner";
            this.mnCalc.Click += new System.EventHandler(this.mnCalc_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(190, 6);
            // 
            // mnOptions
            // 
            this.mnOptions.Name = "mnOptions";
            this.mnOptions.Size = new System.Drawing.Size(193, 22);
            this.mnOptions.Text = "&Optionen";
            this.mnOptions.Click += new System.EventHandler(this.mnOptions_Click);
            // 
            // mainWindow
            // 
            this.mainWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCascade,
            this.mnTileVertical,
            this.mnTileHorizontal,
            this.mnCloseAll,
            this.mnArrangeIcons});
            this.mainWindow.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainWindow.MergeIndex = 6;
            this.mainWindow.Name = "mainWindow";
            this.mainWindow.Size = new System.Drawing.Size(76, 22);
            this.mainWindow.Text = "&Fenster";
            // 
            // mnCascade
            // 
            this.mnCascade.Name = "mnCascade";
            this.mnCascade.Size = new System.Drawing.Size(216, 22);
            this.mnCascade.Text = "Ü&berlappend";
            this.mnCascade.Click += new System.EventHandler(this.mnCascade_Click);
            // 
            // mnTileVertical
            // 
            this.mnTileVertical.Name = "mnTileVertical";
            this.mnTileVertical.Size = new System.Drawing.Size(216, 22);
            this.mnTileVertical.Text = "&Nebeneinander";
            this.mnTileVertical.Click += new System.EventHandler(this.mnTileVertical_Click);
            // 
            // mnTileHorizontal
            // 
            this.mnTileHorizontal.Name = "mnTileHorizontal";
            this.mnTileHorizontal.Size = new System.Drawing.Size(216, 22);
            this.mnTileHorizontal.Text = "&Untereinander";
            this.mnTileHorizontal.Click += new System.EventHandler(this.mnTileHorizontal_Click);
            // 
            // mnCloseAll
            // 
            this.mnCloseAll.Name = "mnCloseAll";
            this.mnCloseAll.Size = new System.Drawing.Size(216, 22);
            this.mnCloseAll.Text = "&Alle schließen";
            this.mnCloseAll.Click += new System.EventHandler(this.mnCloseAll_Click);
            // 
            // mnArrangeIcons
            // 
            this.mnArrangeIcons.Name = "mnArrangeIcons";
            this.mnArrangeIcons.Size = new System.Drawing.Size(216, 22);
            this.mnArrangeIcons.Text = "Symbole &anordnen";
            this.mnArrangeIcons.Click += new System.EventHandler(this.mnArrangeIcons_Click);
            // 
            // mainHelp
            // 
            this.mainHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnProgInfo});
            this.mainHelp.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainHelp.MergeIndex = 9;
            this.mainHelp.Name = "mainHelp";
            this.mainHelp.Size = new System.Drawing.Size(51, 22);
            this.mainHelp.Text = "&Hilfe";
            // 
            // mnProgInfo
            // 
            this.mnProgInfo.Name = "mnProgInfo";
            this.mnProgInfo.Size = new System.Drawing.Size(120, 22);
            this.mnProgInfo.Text = "&Info...";
            this.mnProgInfo.Click += new System.EventHandler(this.mnProgInfo_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bnNew,
            this.bnOpen,
            this.bnSave,
            this.toolStripSeparator1,
            this.bnPrint,
            this.toolStripSeparator2,
            this.helpToolStripButton,
            this.toolStripSeparator6,
            this.bnStart});
            this.toolStrip.Location = new System.Drawing.Point(0, 26);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(778, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // bnNew
            // 
            this.bnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnNew.Image = ((System.Drawing.Image)(resources.GetObject("bnNew.Image")));
            this.bnNew.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnNew.Name = "bnNew";
            this.bnNew.Size = new System.Drawing.Size(23, 22);
            this.bnNew.Text = "Neu";
            this.bnNew.Click += new System.EventHandler(this.mnNewFile);
            // 
            // bnOpen
            // 
            this.bnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnOpen.Image = ((System.Drawing.Image)(resources.GetObject("bnOpen.Image")));
            this.bnOpen.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnOpen.Name = "bnOpen";
            this.bnOpen.Size = new System.Drawing.Size(23, 22);
            this.bnOpen.Text = "Öffnen";
            this.bnOpen.Click += new System.EventHandler(this.mnOpenFile);
            // 
            // bnSave
            // 
            this.bnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnSave.Image = ((System.Drawing.Image)(resources.GetObject("bnSave.Image")));
            this.bnSave.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnSave.Name = "bnSave";
            this.bnSave.Size = new System.Drawing.Size(23, 22);
            this.bnSave.Text = "Speichern";
            this.bnSave.Click += new System.EventHandler(this.mnSave_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bnPrint
            // 
            this.bnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bnPrint.Image = ((System.Drawing.Image)(resources.GetObject("bnPrint.Image")));
            this.bnPrint.ImageTransparentColor = System.Drawing.Color.Black;
            this.bnPrint.Name = "bnPrint";
            this.bnPrint.Size = new System.Drawing.Size(23, 22);
            this.bnPrint.Text = "Drucken";
            this.bnPrint.Click += new System.EventHandler(this.mnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "Hilfe";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Margin = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // bnStart
            // 
            this.bnStart.Font = new System.Drawing.Font("Verdana", 11F);
            this.bnStart.Image = ((System.Drawing.Image)(resources.GetObject("bnStart.Image")));
            this.bnStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStart.Name = "bnStart";
            this.bnStart.Size = new System.Drawing.Size(65, 22);
            this.bnStart.Text = "Start";
            this.bnStart.Click += new System.EventHandler(this.mnStart_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 533);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(778, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // MDIParent1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 555);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent1";
            this.Text = "Resim-2015";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIParent1_FormClosed);
            this.Load += new System.EventHandler(this.MDIParent1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
