/*
 * Window showing the output of the simulated input/output unit as a caption label above a
 * multiline text box. It places itself relative to its IUpdateComputer parent on load, takes its
 * font size from the registry, and tells the parent when it closes; callers feed it text through
 * Clear, Add and AddNL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Resim_2013
{
    /// <summary>
    /// Zusammenfassung für FAusgabe.
    /// </summary>
    public partial class FAusgabe : System.Windows.Forms.Form
    {

        public FAusgabe(IUpdateComputer parent)
        {
            InitializeComponent();
            _parent=parent;

        }

        private void FAusgabe_Load(object sender, System.EventArgs e)
        {
            this.Width = 269;
            this.Height = 286;

            // Places the window at the parent's top-right corner, 10 pixels in: a parent at Left
            // 100 with Width 800 gives 100 + 800 - 269 - 10 = 621.
            this.Left = _parent.getLeft() + _parent.getWidth() - this.Width - 10;
            this.Top = _parent.getTop() + 10;

            setGUI();
        }

        private void setGUI()
        {
            tableLayoutPanel1.Dock = DockStyle.Fill;
            panelTop.Dock = DockStyle.Fill;
            editor.Dock = DockStyle.Fill;
            editor.Text = "";
            LRadioButton.Text = "-";
            
            // Sizes of 7 or less keep the designer fonts; above 14 Arial replaces Verdana, and
            // label and text box share one Font object.
            Int32 size = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "ComputerFontSize");
            if (size > 7)
            {
                Font font;
                if (size > 14) font = new Font("Arial", size);
                else font = new Font("Verdana", size);
                editor.Font = font;
                LRadioButton.Font = font;
            }

        }

        private void FAusgabe_FormClosed(object sender, FormClosedEventArgs e)
        {
            _parent.Close_Ausgabe();

        }

        public void Clear()
        {
            editor.Text = "";
        }

        public void Add(String caption, String appendText)
        {
            LRadioButton.Text = caption;
            editor.AppendText(appendText + "\r\n");
        }
        /// <summary>
        /// Wraps the text in line breaks so it stands as its own block after earlier output.
        /// </summary>
        public void Add(String ausgabeString)
        {
            editor.AppendText("\r\n" + ausgabeString + "\r\n");
        }
        public void AddNL()
        {
            editor.AppendText("\r\n");
        }

    }
}
