/*
 * MDI child window that holds the source text of one program. It loads and saves its file, prints
 * its text, follows the font size and tab width of the main window and compiles its lines into
 * the RamRegister that the simulator runs (getProgramm).
 */
namespace Resim_2013
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class FEditor : Form
    {
        /// <summary>
        /// Seiteneinstellungen aus Datei > Druckeinrichtung; der nächste Druck verwendet sie.
        /// </summary>
        public static PageSettings pageSettings = null;

        private RichTextBox editor;
        private IContainer components = null;
        private string _filename = "";
        private int _tabWidth = 2;
        private string[] _printLines;
        private int _printLine;

        /// <summary>
        /// An empty filename opens a new, untitled window.
        /// </summary>
        public FEditor(string filename)
        {
            this.InitializeComponent();
            Filename = filename;
            if (filename.Length > 0)
            {
                editor.Text = File.ReadAllText(filename);
            }
        }

        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                _filename = value;
                if (value.Length == 0) this.Text = "Neu"; else this.Text = CBasis.getFilename(value);
            }
        }

        public void saveFile()
        {
            File.WriteAllText(_filename, String.Join("\r\n", editor.Lines));
        }

        public void setFont(int size)
        {
            editor.Font = new Font("Verdana", size);
        }

        public void setTabWidth(int width)
        {
            _tabWidth = width;
        }

        /// <summary>
        /// Tab rückt um die eingestellte Tab-Breite mit Leerzeichen ein; Mono zeichnet
        /// SelectionTabs nicht.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                editor.SelectedText = new string(' ', _tabWidth);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void print()
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = this.Text;
            if (pageSettings != null) doc.DefaultPageSettings = pageSettings;
            doc.PrintPage += new PrintPageEventHandler(this.doc_PrintPage);
            _printLines = editor.Lines;
            _printLine = 0;
            doc.Print();
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Drawn in points, as Mono places printed text in points; MarginBounds is in 1/100 inch.
            e.Graphics.PageUnit = GraphicsUnit.Point;
            float y = e.MarginBounds.Top * 0.72f;
            float h = editor.Font.GetHeight(e.Graphics);
            while (_printLine < _printLines.Length && y + h <= e.MarginBounds.Bottom * 0.72f)
            {
                e.Graphics.DrawString(_printLines[_printLine], editor.Font, Brushes.Black, e.MarginBounds.Left * 0.72f, y);
                y += h;
                _printLine++;
            }
            e.HasMorePages = _printLine < _printLines.Length;
        }

        /// <summary>
        /// Compiles the text. Each jump gets the address of the instruction that carries its
        /// label. Bad lines and unknown labels are shown in FError and leave the RAM empty;
        /// otherwise the program replaces the one in RamRegister.getInstance().
        /// </summary>
        public RamRegister getProgramm()
        {
            Compiler compiler = new Compiler();
            List<Befehl> befehle = compiler.checkQuellcode(editor.Lines);

            // Sprungziele auflösen
            foreach (Befehl befehl in befehle)
            {
                if (befehl.error || befehl.zielmarkertext.Length == 0) continue;
                int ziel = befehle.FindIndex(b => b.markertext.Equals(befehl.zielmarkertext));
                if (ziel < 0)
                {
                    befehl.error = true;
                    befehl.errortext = "Die Sprungmarke '" + befehl.zielmarkertext + "' wurde nicht gefunden";
                }
                else
                {
                    befehl.konstante = ziel;
                }
            }

            StringBuilder errorText = new StringBuilder();
            foreach (Befehl befehl in befehle)
            {
                if (befehl.error) errorText.Append(befehl.oriline + "\r\n   " + befehl.errortext + "\r\n");
            }
            if (errorText.Length > 0)
            {
                new FError(errorText.ToString(), Filename).Show();
                befehle.Clear();
            }

            RamRegister ramreg = RamRegister.getInstance();
            ramreg.setProgramm(befehle);
            return ramreg;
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
            this.editor = new RichTextBox();
            this.SuspendLayout();
            this.editor.Dock = DockStyle.Fill;
            this.editor.Font = new Font("Verdana", 11f);
            this.editor.Name = "editor";
            this.editor.TabIndex = 0;
            this.editor.WordWrap = false;
            this.AutoScaleDimensions = new SizeF(9f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.editor);
            this.Name = "FEditor";
            this.ResumeLayout(false);
        }
    }
}
