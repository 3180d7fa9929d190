/*
 * Shows compiler error text in a window. The constructor puts the given text into a scrollable,
 * non-wrapping multiline text box and the file name from CBasis.getFilename into a blue heading.
 * On load, the layout and the text box fill the form, the caret moves to the start with nothing
 * selected, and the window is sized to 480 by 300.
 */
namespace Resim_2013
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FError : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panelTop;
        private Label LFile;
        private TextBox editor;
        private IContainer components = null;

        public FError(string errorText, string filename)
        {
            this.InitializeComponent();
            editor.Text = errorText;
            LFile.Text = "Datei: " + CBasis.getFilename(filename);
        }

        private void FError_Load(object sender, EventArgs e)
        {
            tableLayoutPanel1.Dock = DockStyle.Fill;
            editor.Dock = DockStyle.Fill;
            editor.Modified = false;
            editor.SelectionStart = 0;
            editor.SelectionLength = 0;

            this.Width = 480;
            this.Height = 300;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelTop = new Panel();
            this.LFile = new Label();
            this.editor = new TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.panelTop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.editor, 0, 1);
            this.tableLayoutPanel1.Location = new Point(39, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(326, 315);
            this.tableLayoutPanel1.TabIndex = 1;
            this.panelTop.Controls.Add(this.LFile);
            this.panelTop.Location = new Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(286, 39);
            this.panelTop.TabIndex = 0;
            this.LFile.AutoSize = true;
            this.LFile.Font = new Font("Verdana", 14f);
            this.LFile.ForeColor = Color.Blue;
            this.LFile.Location = new Point(13, 10);
            this.LFile.Name = "LFile";
            this.LFile.Size = new Size(55, 23);
            this.LFile.TabIndex = 0;
            this.LFile.Text = "LFile";
            this.editor.Font = new Font("Verdana", 10f);
            this.editor.Location = new Point(3, 48);
            this.editor.Multiline = true;
            this.editor.Name = "editor";
            this.editor.ScrollBars = ScrollBars.Both;
            this.editor.Size = new Size(228, 152);
            this.editor.TabIndex = 1;
            this.editor.WordWrap = false;
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(423, 363);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Verdana", 11f);
            this.Margin = new Padding(4);
            this.Name = "FError";
            this.Text = "Anzeige der Compiler-Fehler";
            this.Load += new EventHandler(this.FError_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
