namespace Resim_2013
{
    partial class FComputer
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FComputer));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbBin_Hex_ASCII = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bnStart0 = new System.Windows.Forms.ToolStripButton();
            this.bnStartIP = new System.Windows.Forms.ToolStripButton();
            this.bnStartStep = new System.Windows.Forms.ToolStripButton();
            this.bnStep = new System.Windows.Forms.ToolStripButton();
            this.bnStop = new System.Windows.Forms.ToolStripButton();
            this.tableMainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxRAM = new System.Windows.Forms.GroupBox();
            this.gridRAM = new System.Windows.Forms.DataGridView();
            this.groupBoxEA = new System.Windows.Forms.GroupBox();
            this.eaEinheit2 = new System.Windows.Forms.NumericUpDown();
            this.eaEinheit1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxRechnenwerk1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lAkku1 = new System.Windows.Forms.Label();
            this.lAkku = new System.Windows.Forms.Label();
            this.lOperand = new System.Windows.Forms.Label();
            this.lOperand1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lZFlag0 = new System.Windows.Forms.Label();
            this.lCFlag0 = new System.Windows.Forms.Label();
            this.lPFlag0 = new System.Windows.Forms.Label();
            this.lSFlag0 = new System.Windows.Forms.Label();
            this.lZFlag = new System.Windows.Forms.Label();
            this.lPFlag = new System.Windows.Forms.Label();
            this.lSFlag = new System.Windows.Forms.Label();
            this.lCFlag = new System.Windows.Forms.Label();
            this.groupBoxSteuerwerk = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.nud_IP = new System.Windows.Forms.NumericUpDown();
            this.labelIP = new System.Windows.Forms.Label();
            this.lIP = new System.Windows.Forms.Label();
            this.groupBoxRegister = new System.Windows.Forms.GroupBox();
            this.gridRegister = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTipAkku = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipOperand = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipEAEinheit = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mainFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mainView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnEAWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnClearBreakpoints = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnFontsize32pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFontsize34pg = new System.Windows.Forms.ToolStripMenuItem();
            this.mainRun = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStart0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnStartDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnStartIP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStartStep = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStep = new System.Windows.Forms.ToolStripMenuItem();
            this.mnStop = new System.Windows.Forms.ToolStripMenuItem();
            this.mainTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.tableMainLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxRAM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRAM)).BeginInit();
            this.groupBoxEA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eaEinheit2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxRechnenwerk1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxSteuerwerk.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_IP)).BeginInit();
            this.groupBoxRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegister)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cbBin_Hex_ASCII,
            this.toolStripSeparator1,
            this.bnStart0,
            this.bnStartIP,
            this.bnStartStep,
            this.bnStep,
            this.bnStop});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(764, 26);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Verdana", 11F);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(66, 23);
            this.toolStripLabel1.Text = "Anzeige";
            // 
            // cbBin_Hex_ASCII
            // 
            this.cbBin_Hex_ASCII.Font = new System.Drawing.Font("Verdana", 11F);
            this.cbBin_Hex_ASCII.Name = "cbBin_Hex_ASCII";
            this.cbBin_Hex_ASCII.Size = new System.Drawing.Size(150, 26);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // bnStart0
            // 
            this.bnStart0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnStart0.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStart0.ForeColor = System.Drawing.Color.Red;
            this.bnStart0.Image = ((System.Drawing.Image)(resources.GetObject("bnStart0.Image")));
            this.bnStart0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStart0.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.bnStart0.Name = "bnStart0";
            this.bnStart0.Size = new System.Drawing.Size(144, 23);
            this.bnStart0.Text = "Start von Adr. 0";
            this.bnStart0.Click += new System.EventHandler(this.bnStart0_Click);
            // 
            // bnStartIP
            // 
            this.bnStartIP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnStartIP.Enabled = false;
            this.bnStartIP.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStartIP.ForeColor = System.Drawing.Color.Red;
            this.bnStartIP.Image = ((System.Drawing.Image)(resources.GetObject("bnStartIP.Image")));
            this.bnStartIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStartIP.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.bnStartIP.Name = "bnStartIP";
            this.bnStartIP.Size = new System.Drawing.Size(190, 23);
            this.bnStartIP.Text = "Start von aktueller IP";
            this.bnStartIP.Click += new System.EventHandler(this.bnStartIP_Click);
            // 
            // bnStartStep
            // 
            this.bnStartStep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnStartStep.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStartStep.ForeColor = System.Drawing.Color.Red;
            this.bnStartStep.Image = ((System.Drawing.Image)(resources.GetObject("bnStartStep.Image")));
            this.bnStartStep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStartStep.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.bnStartStep.Name = "bnStartStep";
            this.bnStartStep.Size = new System.Drawing.Size(97, 23);
            this.bnStartStep.Text = "Start Step";
            this.bnStartStep.Click += new System.EventHandler(this.bnStartStep_Click);
            // 
            // bnStep
            // 
            this.bnStep.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnStep.Enabled = false;
            this.bnStep.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStep.ForeColor = System.Drawing.Color.Red;
            this.bnStep.Image = ((System.Drawing.Image)(resources.GetObject("bnStep.Image")));
            this.bnStep.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStep.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.bnStep.Name = "bnStep";
            this.bnStep.Size = new System.Drawing.Size(50, 23);
            this.bnStep.Text = "Step";
            this.bnStep.Click += new System.EventHandler(this.bnStep_Click);
            // 
            // bnStop
            // 
            this.bnStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bnStop.Enabled = false;
            this.bnStop.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnStop.ForeColor = System.Drawing.Color.Red;
            this.bnStop.Image = ((System.Drawing.Image)(resources.GetObject("bnStop.Image")));
            this.bnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bnStop.Margin = new System.Windows.Forms.Padding(0, 1, 5, 2);
            this.bnStop.Name = "bnStop";
            this.bnStop.Size = new System.Drawing.Size(50, 23);
            this.bnStop.Text = "Stop";
            this.bnStop.Click += new System.EventHandler(this.bnStop_Click);
            // 
            // tableMainLayoutPanel
            // 
            this.tableMainLayoutPanel.ColumnCount = 1;
            this.tableMainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMainLayoutPanel.Controls.Add(this.splitContainer1, 0, 0);
            this.tableMainLayoutPanel.Location = new System.Drawing.Point(30, 53);
            this.tableMainLayoutPanel.Name = "tableMainLayoutPanel";
            this.tableMainLayoutPanel.RowCount = 1;
            this.tableMainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableMainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 512F));
            this.tableMainLayoutPanel.Size = new System.Drawing.Size(724, 512);
            this.tableMainLayoutPanel.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.ForeColor = System.Drawing.Color.Black;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(693, 489);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 4;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBoxRAM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBoxEA, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(19, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(293, 518);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // groupBoxRAM
            // 
            this.groupBoxRAM.Controls.Add(this.gridRAM);
            this.groupBoxRAM.Font = new System.Drawing.Font("Verdana", 12F);
            this.groupBoxRAM.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxRAM.Location = new System.Drawing.Point(3, 103);
            this.groupBoxRAM.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.groupBoxRAM.Name = "groupBoxRAM";
            this.groupBoxRAM.Size = new System.Drawing.Size(287, 323);
            this.groupBoxRAM.TabIndex = 3;
            this.groupBoxRAM.TabStop = false;
            this.groupBoxRAM.Text = "Speicher";
            // 
            // gridRAM
            // 
            this.gridRAM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRAM.Location = new System.Drawing.Point(6, 47);
            this.gridRAM.Name = "gridRAM";
            this.gridRAM.Size = new System.Drawing.Size(238, 109);
            this.gridRAM.TabIndex = 3;
            this.gridRAM.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridRAM_CellClick);
            this.gridRAM.DoubleClick += new System.EventHandler(this.gridRAM_DoubleClick);
            // 
            // groupBoxEA
            // 
            this.groupBoxEA.Controls.Add(this.eaEinheit2);
            this.groupBoxEA.Controls.Add(this.eaEinheit1);
            this.groupBoxEA.Font = new System.Drawing.Font("Verdana", 12F);
            this.groupBoxEA.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxEA.Location = new System.Drawing.Point(3, 13);
            this.groupBoxEA.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.groupBoxEA.Name = "groupBoxEA";
            this.groupBoxEA.Size = new System.Drawing.Size(287, 74);
            this.groupBoxEA.TabIndex = 0;
            this.groupBoxEA.TabStop = false;
            this.groupBoxEA.Text = "E/A Einheit";
            // 
            // eaEinheit2
            // 
            this.eaEinheit2.AutoSize = true;
            this.eaEinheit2.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.eaEinheit2.Location = new System.Drawing.Point(171, 35);
            this.eaEinheit2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.eaEinheit2.Name = "eaEinheit2";
            this.eaEinheit2.Size = new System.Drawing.Size(92, 26);
            this.eaEinheit2.TabIndex = 1;
            this.eaEinheit2.ValueChanged += new System.EventHandler(this.eaEinheit2_ValueChanged);
            // 
            // eaEinheit1
            // 
            this.eaEinheit1.AutoSize = true;
            this.eaEinheit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.eaEinheit1.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.eaEinheit1.ForeColor = System.Drawing.Color.Black;
            this.eaEinheit1.Location = new System.Drawing.Point(22, 36);
            this.eaEinheit1.Name = "eaEinheit1";
            this.eaEinheit1.Size = new System.Drawing.Size(79, 20);
            this.eaEinheit1.TabIndex = 0;
            this.eaEinheit1.Text = "  0x3456";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRechnenwerk1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxSteuerwerk, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBoxRegister, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(22, 31);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(316, 414);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // groupBoxRechnenwerk1
            // 
            this.groupBoxRechnenwerk1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxRechnenwerk1.AutoSize = true;
            this.groupBoxRechnenwerk1.Controls.Add(this.tableLayoutPanel5);
            this.groupBoxRechnenwerk1.Font = new System.Drawing.Font("Verdana", 12F);
            this.groupBoxRechnenwerk1.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxRechnenwerk1.Location = new System.Drawing.Point(3, 13);
            this.groupBoxRechnenwerk1.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.groupBoxRechnenwerk1.Name = "groupBoxRechnenwerk1";
            this.groupBoxRechnenwerk1.Size = new System.Drawing.Size(310, 137);
            this.groupBoxRechnenwerk1.TabIndex = 0;
            this.groupBoxRechnenwerk1.TabStop = false;
            this.groupBoxRechnenwerk1.Text = "Rechenwerk";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(12, 26);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(270, 85);
            this.tableLayoutPanel5.TabIndex = 9;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.lAkku1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lAkku, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lOperand, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.lOperand1, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(264, 36);
            this.tableLayoutPanel6.TabIndex = 12;
            // 
            // lAkku1
            // 
            this.lAkku1.AutoSize = true;
            this.lAkku1.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lAkku1.ForeColor = System.Drawing.Color.Black;
            this.lAkku1.Location = new System.Drawing.Point(3, 0);
            this.lAkku1.Name = "lAkku1";
            this.lAkku1.Size = new System.Drawing.Size(45, 18);
            this.lAkku1.TabIndex = 0;
            this.lAkku1.Text = "Akku";
            // 
            // lAkku
            // 
            this.lAkku.AutoSize = true;
            this.lAkku.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lAkku.ForeColor = System.Drawing.Color.Black;
            this.lAkku.Location = new System.Drawing.Point(3, 18);
            this.lAkku.Name = "lAkku";
            this.lAkku.Size = new System.Drawing.Size(77, 18);
            this.lAkku.TabIndex = 1;
            this.lAkku.Text = " 0x0000 ";
            this.toolTipAkku.SetToolTip(this.lAkku, "Dezimal: 0");
            // 
            // lOperand
            // 
            this.lOperand.AutoSize = true;
            this.lOperand.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lOperand.ForeColor = System.Drawing.Color.Black;
            this.lOperand.Location = new System.Drawing.Point(86, 18);
            this.lOperand.Name = "lOperand";
            this.lOperand.Size = new System.Drawing.Size(77, 18);
            this.lOperand.TabIndex = 3;
            this.lOperand.Text = " 0x0000 ";
            this.toolTipOperand.SetToolTip(this.lOperand, "Dezimal 0:");
            // 
            // lOperand1
            // 
            this.lOperand1.AutoSize = true;
            this.lOperand1.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lOperand1.ForeColor = System.Drawing.Color.Black;
            this.lOperand1.Location = new System.Drawing.Point(86, 0);
            this.lOperand1.Name = "lOperand1";
            this.lOperand1.Size = new System.Drawing.Size(71, 18);
            this.lOperand1.TabIndex = 2;
            this.lOperand1.Text = "Operand";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lZFlag0, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lCFlag0, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lPFlag0, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.lSFlag0, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lZFlag, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lPFlag, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lSFlag, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lCFlag, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 45);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(264, 36);
            this.tableLayoutPanel3.TabIndex = 9;
            // 
            // lZFlag0
            // 
            this.lZFlag0.AutoSize = true;
            this.lZFlag0.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lZFlag0.ForeColor = System.Drawing.Color.Black;
            this.lZFlag0.Location = new System.Drawing.Point(3, 0);
            this.lZFlag0.Name = "lZFlag0";
            this.lZFlag0.Size = new System.Drawing.Size(55, 18);
            this.lZFlag0.TabIndex = 4;
            this.lZFlag0.Text = "Z-Flag";
            // 
            // lCFlag0
            // 
            this.lCFlag0.AutoSize = true;
            this.lCFlag0.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lCFlag0.ForeColor = System.Drawing.Color.Black;
            this.lCFlag0.Location = new System.Drawing.Point(64, 0);
            this.lCFlag0.Name = "lCFlag0";
            this.lCFlag0.Size = new System.Drawing.Size(56, 18);
            this.lCFlag0.TabIndex = 6;
            this.lCFlag0.Text = "C-Flag";
            // 
            // lPFlag0
            // 
            this.lPFlag0.AutoSize = true;
            this.lPFlag0.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lPFlag0.ForeColor = System.Drawing.Color.Black;
            this.lPFlag0.Location = new System.Drawing.Point(126, 0);
            this.lPFlag0.Name = "lPFlag0";
            this.lPFlag0.Size = new System.Drawing.Size(54, 18);
            this.lPFlag0.TabIndex = 8;
            this.lPFlag0.Text = "P-Flag";
            // 
            // lSFlag0
            // 
            this.lSFlag0.AutoSize = true;
            this.lSFlag0.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lSFlag0.ForeColor = System.Drawing.Color.Black;
            this.lSFlag0.Location = new System.Drawing.Point(186, 0);
            this.lSFlag0.Name = "lSFlag0";
            this.lSFlag0.Size = new System.Drawing.Size(55, 18);
            this.lSFlag0.TabIndex = 11;
            this.lSFlag0.Text = "S-Flag";
            // 
            // lZFlag
            // 
            this.lZFlag.AutoSize = true;
            this.lZFlag.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lZFlag.ForeColor = System.Drawing.Color.Black;
            this.lZFlag.Location = new System.Drawing.Point(3, 18);
            this.lZFlag.Name = "lZFlag";
            this.lZFlag.Size = new System.Drawing.Size(23, 18);
            this.lZFlag.TabIndex = 15;
            this.lZFlag.Text = "0 ";
            // 
            // lPFlag
            // 
            this.lPFlag.AutoSize = true;
            this.lPFlag.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lPFlag.ForeColor = System.Drawing.Color.Black;
            this.lPFlag.Location = new System.Drawing.Point(126, 18);
            this.lPFlag.Name = "lPFlag";
            this.lPFlag.Size = new System.Drawing.Size(23, 18);
            this.lPFlag.TabIndex = 13;
            this.lPFlag.Text = "0 ";
            // 
            // lSFlag
            // 
            this.lSFlag.AutoSize = true;
            this.lSFlag.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lSFlag.ForeColor = System.Drawing.Color.Black;
            this.lSFlag.Location = new System.Drawing.Point(186, 18);
            this.lSFlag.Name = "lSFlag";
            this.lSFlag.Size = new System.Drawing.Size(23, 18);
            this.lSFlag.TabIndex = 12;
            this.lSFlag.Text = "0 ";
            // 
            // lCFlag
            // 
            this.lCFlag.AutoSize = true;
            this.lCFlag.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lCFlag.ForeColor = System.Drawing.Color.Black;
            this.lCFlag.Location = new System.Drawing.Point(64, 18);
            this.lCFlag.Name = "lCFlag";
            this.lCFlag.Size = new System.Drawing.Size(23, 18);
            this.lCFlag.TabIndex = 14;
            this.lCFlag.Text = "0 ";
            // 
            // groupBoxSteuerwerk
            // 
            this.groupBoxSteuerwerk.AutoSize = true;
            this.groupBoxSteuerwerk.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxSteuerwerk.Font = new System.Drawing.Font("Verdana", 12F);
            this.groupBoxSteuerwerk.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxSteuerwerk.Location = new System.Drawing.Point(3, 166);
            this.groupBoxSteuerwerk.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.groupBoxSteuerwerk.Name = "groupBoxSteuerwerk";
            this.groupBoxSteuerwerk.Size = new System.Drawing.Size(310, 88);
            this.groupBoxSteuerwerk.TabIndex = 1;
            this.groupBoxSteuerwerk.TabStop = false;
            this.groupBoxSteuerwerk.Text = "Steuerwerk";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.nud_IP, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelIP, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lIP, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(298, 46);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // nud_IP
            // 
            this.nud_IP.AutoSize = false;
            this.nud_IP.ForeColor = System.Drawing.Color.Black;
            this.nud_IP.Location = new System.Drawing.Point(115, 3);
            this.nud_IP.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.nud_IP.Maximum = new decimal(new int[] {
            Konstanten.MAX_RAM,
            0,
            0,
            0});
            this.nud_IP.Name = "nud_IP";
            this.nud_IP.Size = new System.Drawing.Size(54, 27);
            this.nud_IP.TabIndex = 5;
            this.nud_IP.ValueChanged += new System.EventHandler(this.nud_IP_ValueChanged);
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.ForeColor = System.Drawing.Color.Black;
            this.labelIP.Location = new System.Drawing.Point(3, 4);
            this.labelIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(25, 18);
            this.labelIP.TabIndex = 4;
            this.labelIP.Text = "IP";
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lIP.Font = new System.Drawing.Font("Verdana", 11.25F);
            this.lIP.ForeColor = System.Drawing.Color.Black;
            this.lIP.Location = new System.Drawing.Point(37, 4);
            this.lIP.Margin = new System.Windows.Forms.Padding(6, 4, 3, 0);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(69, 20);
            this.lIP.TabIndex = 3;
            this.lIP.Text = "0x0000";
            // 
            // groupBoxRegister
            // 
            this.groupBoxRegister.AutoSize = true;
            this.groupBoxRegister.Controls.Add(this.gridRegister);
            this.groupBoxRegister.Font = new System.Drawing.Font("Verdana", 12F);
            this.groupBoxRegister.ForeColor = System.Drawing.Color.Blue;
            this.groupBoxRegister.Location = new System.Drawing.Point(3, 270);
            this.groupBoxRegister.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
            this.groupBoxRegister.Name = "groupBoxRegister";
            this.groupBoxRegister.Size = new System.Drawing.Size(282, 141);
            this.groupBoxRegister.TabIndex = 2;
            this.groupBoxRegister.TabStop = false;
            this.groupBoxRegister.Text = "Register";
            // 
            // gridRegister
            // 
            this.gridRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridRegister.Location = new System.Drawing.Point(38, 31);
            this.gridRegister.Name = "gridRegister";
            this.gridRegister.Size = new System.Drawing.Size(238, 84);
            this.gridRegister.TabIndex = 3;
            this.gridRegister.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridRegister_CellFormatting);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainFile,
            this.mainView,
            this.mainFont,
            this.mainRun,
            this.mainTools});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(764, 26);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mainFile
            // 
            this.mainFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnClose});
            this.mainFile.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFile.Name = "mainFile";
            this.mainFile.Size = new System.Drawing.Size(58, 22);
            this.mainFile.Text = "&Datei";
            // 
            // mnClose
            // 
            this.mnClose.Name = "mnClose";
            this.mnClose.Size = new System.Drawing.Size(145, 22);
            this.mnClose.Text = "&Schließen";
            this.mnClose.Click += new System.EventHandler(this.mnClose_Click);
            // 
            // mainView
            // 
            this.mainView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnEAWindow,
            this.toolStripSeparator2,
            this.mnClearBreakpoints});
            this.mainView.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainView.Name = "mainView";
            this.mainView.Size = new System.Drawing.Size(73, 22);
            this.mainView.Text = "&Ansicht";
            // 
            // mnEAWindow
            // 
            this.mnEAWindow.Name = "mnEAWindow";
            this.mnEAWindow.Size = new System.Drawing.Size(266, 22);
            this.mnEAWindow.Text = "&Ausgabefenster";
            this.mnEAWindow.Click += new System.EventHandler(this.mnEAWindow_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(263, 6);
            // 
            // mnClearBreakpoints
            // 
            this.mnClearBreakpoints.Name = "mnClearBreakpoints";
            this.mnClearBreakpoints.Size = new System.Drawing.Size(266, 22);
            this.mnClearBreakpoints.Text = "&Löschen aller Haltepunkte";
            this.mnClearBreakpoints.Click += new System.EventHandler(this.mnClearBreakpoints_Click_1);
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
            this.mnFontsize30pg,
            this.mnFontsize32pg,
            this.mnFontsize34pg});
            this.mainFont.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainFont.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.mainFont.MergeIndex = 1;
            this.mainFont.Name = "mainFont";
            this.mainFont.Size = new System.Drawing.Size(62, 22);
            this.mainFont.Text = "&Fonts";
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
            // mnFontsize32pg
            // 
            this.mnFontsize32pg.Name = "mnFontsize32pg";
            this.mnFontsize32pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize32pg.Text = "Schriftgröße 32 pg";
            this.mnFontsize32pg.Click += new System.EventHandler(this.mnFontsize32pg_Click);
            // 
            // mnFontsize34pg
            // 
            this.mnFontsize34pg.Name = "mnFontsize34pg";
            this.mnFontsize34pg.Size = new System.Drawing.Size(214, 22);
            this.mnFontsize34pg.Text = "Schriftgröße 34 pg";
            this.mnFontsize34pg.Click += new System.EventHandler(this.mnFontsize34pg_Click);
            // 
            // mainRun
            // 
            this.mainRun.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnStart0,
            this.toolStripSeparator3,
            this.mnStartDebug,
            this.toolStripSeparator4,
            this.mnStartIP,
            this.mnStartStep,
            this.mnStep,
            this.mnStop});
            this.mainRun.Font = new System.Drawing.Font("Verdana", 11F);
            this.mainRun.Name = "mainRun";
            this.mainRun.Size = new System.Drawing.Size(75, 22);
            this.mainRun.Text = "&Starten";
            // 
            // mnStart0
            // 
            this.mnStart0.Name = "mnStart0";
            this.mnStart0.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnStart0.Size = new System.Drawing.Size(262, 22);
            this.mnStart0.Text = "&Starten von IP=0";
            this.mnStart0.Click += new System.EventHandler(this.bnStart0_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(259, 6);
            // 
            // mnStartDebug
            // 
            this.mnStartDebug.Name = "mnStartDebug";
            this.mnStartDebug.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.mnStartDebug.Size = new System.Drawing.Size(262, 22);
            this.mnStartDebug.Text = "&Debug von IP=0";
            this.mnStartDebug.Click += new System.EventHandler(this.mnRunDebug_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(259, 6);
            // 
            // mnStartIP
            // 
            this.mnStartIP.Name = "mnStartIP";
            this.mnStartIP.Size = new System.Drawing.Size(262, 22);
            this.mnStartIP.Text = "Start von akt. IP";
            this.mnStartIP.Click += new System.EventHandler(this.bnStartIP_Click);
            // 
            // mnStartStep
            // 
            this.mnStartStep.Name = "mnStartStep";
            this.mnStartStep.Size = new System.Drawing.Size(262, 22);
            this.mnStartStep.Text = "Starten Einzelschritt";
            this.mnStartStep.Click += new System.EventHandler(this.bnStartStep_Click);
            // 
            // mnStep
            // 
            this.mnStep.Name = "mnStep";
            this.mnStep.Size = new System.Drawing.Size(262, 22);
            this.mnStep.Text = "Einzelschritt";
            this.mnStep.Click += new System.EventHandler(this.bnStep_Click);
            // 
            // mnStop
            // 
            this.mnStop.Name = "mnStop";
            this.mnStop.Size = new System.Drawing.Size(262, 22);
            this.mnStop.Text = "Stop";
            this.mnStop.Click += new System.EventHandler(this.bnStop_Click);
            // 
            // mainTools
            // 
            this.mainTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCalc,
            this.toolStripSeparator5,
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
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(190, 6);
            // 
            // mnOptions
            // 
            this.mnOptions.Name = "mnOptions";
            this.mnOptions.Size = new System.Drawing.Size(193, 22);
            this.mnOptions.Text = "&Optionen";
            this.mnOptions.Click += new System.EventHandler(this.mnOptions_Click);
            // 
            // FComputer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 589);
            this.Controls.Add(this.tableMainLayoutPanel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FComputer";
            this.Text = "Simulationsprogramm Resim 2015";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FComputer_FormClosed);
            this.Load += new System.EventHandler(this.FComputer_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableMainLayoutPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBoxRAM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRAM)).EndInit();
            this.groupBoxEA.ResumeLayout(false);
            this.groupBoxEA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eaEinheit2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBoxRechnenwerk1.ResumeLayout(false);
            this.groupBoxRechnenwerk1.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBoxSteuerwerk.ResumeLayout(false);
            this.groupBoxSteuerwerk.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_IP)).EndInit();
            this.groupBoxRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRegister)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox cbBin_Hex_ASCII;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton bnStep;
        private System.Windows.Forms.ToolStripButton bnStop;
        private System.Windows.Forms.TableLayoutPanel tableMainLayoutPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.GroupBox groupBoxRAM;
        private System.Windows.Forms.DataGridView gridRAM;
        private System.Windows.Forms.GroupBox groupBoxEA;
        private System.Windows.Forms.NumericUpDown eaEinheit2;
        private System.Windows.Forms.Label eaEinheit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBoxSteuerwerk;
        private System.Windows.Forms.GroupBox groupBoxRegister;
        private System.Windows.Forms.DataGridView gridRegister;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTipAkku;
        private System.Windows.Forms.ToolTip toolTipOperand;
        private System.Windows.Forms.ToolTip toolTipEAEinheit;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mainFile;
        private System.Windows.Forms.ToolStripMenuItem mnClose;
        private System.Windows.Forms.ToolStripMenuItem mainView;
        private System.Windows.Forms.ToolStripMenuItem mnEAWindow;
        private System.Windows.Forms.ToolStripMenuItem mainRun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnClearBreakpoints;
        private System.Windows.Forms.ToolStripMenuItem mnStart0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnStartDebug;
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
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnStartIP;
        private System.Windows.Forms.ToolStripMenuItem mnStartStep;
        private System.Windows.Forms.ToolStripMenuItem mnStep;
        private System.Windows.Forms.ToolStripMenuItem mnStop;
        private System.Windows.Forms.GroupBox groupBoxRechnenwerk1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label lAkku1;
        private System.Windows.Forms.Label lAkku;
        private System.Windows.Forms.Label lOperand;
        private System.Windows.Forms.Label lOperand1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lZFlag0;
        private System.Windows.Forms.Label lCFlag0;
        private System.Windows.Forms.Label lPFlag0;
        private System.Windows.Forms.Label lSFlag0;
        private System.Windows.Forms.Label lZFlag;
        private System.Windows.Forms.Label lPFlag;
        private System.Windows.Forms.Label lSFlag;
        private System.Windows.Forms.Label lCFlag;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.NumericUpDown nud_IP;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Label lIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.ToolStripButton bnStart0;
        private System.Windows.Forms.ToolStripButton bnStartIP;
        private System.Windows.Forms.ToolStripButton bnStartStep;
        private System.Windows.Forms.ToolStripMenuItem mainTools;
        private System.Windows.Forms.ToolStripMenuItem mnOptions;
        private System.Windows.Forms.ToolStripMenuItem mnCalc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize26pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize28pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize30pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize32pg;
        private System.Windows.Forms.ToolStripMenuItem mnFontsize34pg;

    }
}
