/*
 * Hosts the program editors as an MDI container and sends menu and toolbar commands to the active
 * FEditor child. Two fields hold the current tab width and font size. setTabWidth and setFont push
 * these to every open child, tick the matching menu item and write the value back through CBasis;
 * loadFile applies the same values to each new window. The Load handler reads the stored settings
 * and window geometry, and FormClosed writes the geometry back, so both must use the same key
 * names. Starting a program saves the active editor first, then hands the RamRegister it returns
 * to a modal FComputer window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Resim_2013
{
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// Current tab width in characters, shared by every editor window. The default of 2 matches
        /// the menu item the designer ticks initially.
        /// </summary>
        private int tabWidth = 2;
        /// <summary>
        /// Current editor and menu font size in points, copied into each window that loadFile
        /// opens. The default of 11 matches the Verdana 11 fonts set in the designer.
        /// </summary>
        private int _fontsize = 11;

        /// <summary>
        /// Only builds the menus and toolbars here; stored settings are applied later, in the Load
        /// handler.
        /// </summary>
        public MDIParent1()
        {
            InitializeComponent();
        }

        // ---------------------------------------------------------------------
        private void MDIParent1_Load(object sender, EventArgs e)
        {
            // ------------------------------------
            // MDIParent1 laden
            // ------------------------------------

            // ------------------------------------
            // Worklist laden
            // ------------------------------------
            Befehle.setBefehle();

            // ------------------------------------
            // Settings laden
            // ------------------------------------
            int ltabWidth = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "TabWidth");
            if (ltabWidth > 0) tabWidth = ltabWidth;
            setTabWidth(tabWidth);
            int lfontsize = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "MainFontSize");
            // A stored size below 8 leaves the default of 11 in place. setFont also writes the
            // size back, so reading 14 stores 14 again and ticks mnFontsize14pg.
            if (lfontsize > 7)
            {
                _fontsize = lfontsize;
                clearFonts();
                setFont(lfontsize);
                // Only sizes offered in the menu get a tick. A stored 9 is still applied as the
                // font, but no item is checked.
                switch (lfontsize)
                {
                    case 8:
                        mnFontsize8pg.Checked = true;
                        break;
                    case 10:
                        mnFontsize10pg.Checked = true;
                        break;
                    case 12:
                        mnFontsize12pg.Checked = true;
                        break;
                    case 14:
                        mnFontsize14pg.Checked = true;
                        break;
                    case 16:
                        mnFontsize16pg.Checked = true;
                        break;
                    case 18:
                        mnFontsize18pg.Checked = true;
                        break;
                    case 20:
                        mnFontsize20pg.Checked = true;
                        break;
                    case 22:
                        mnFontsize22pg.Checked = true;
                        break;
                    case 24:
                        mnFontsize24pg.Checked = true;
                        break;
                    case 26:
                        mnFontsize26pg.Checked = true;
                        break;
                    case 28:
                        mnFontsize28pg.Checked = true;
                        break;
                   case 30:
                        mnFontsize30pg.Checked = true;
                        break;
                }
            }
            // ------------------------------------
            // Form Geometry set
            // ------------------------------------
            int lTop = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Main_Top");
            int lLeft = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Main_Left");
            int lWidth = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Main_Width");
            int lHeight = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Main_Height");

            // Geometry is restored only if all four stored values are plausible. A minimized
            // window reports large negative coordinates when it closes, and this check rejects
            // them, so the designer size is kept.
            if ((lTop >= 0) && (lLeft >= 0) && (lWidth >= 100) && (lHeight >= 100))
            {
                // Width and height are checked against the primary screen separately. For example,
                // Left 1500 plus Width 600 on a 1920-wide screen gives 2100, so the horizontal
                // values are skipped while Top and Height may still be applied.
                if (lLeft + lWidth <= Screen.PrimaryScreen.Bounds.Width)
                {
                    this.Left = lLeft;
                    this.Width = lWidth;
                }
                if (lTop + lHeight <= Screen.PrimaryScreen.Bounds.Height)
                {
                    this.Top = lTop;
                    this.Height = lHeight;
                }
            }
        }

        // ---------------------------------------------------------------------
        private void loadFile(string filename)
        {
            // An empty filename is how mnNewFile asks for an untitled window. Setting MdiParent
            // before Show makes the editor open inside this form rather than as a separate window.
            FEditor editor = new FEditor(filename);
            editor.MdiParent = this;
            editor.Show();

            // A new window is not reached by the loops in setFont and setTabWidth that ran
            // earlier, so it gets the current values here.
            editor.setFont(_fontsize);
            editor.setTabWidth(tabWidth);
        }

        private void mnNewFile(object sender, EventArgs e)
        {
            loadFile("");
        }

        private void mnOpenFile(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();

            OpenFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            OpenFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            // Each selected file opens in its own editor window, one call to loadFile per name.
            OpenFileDialog1.Multiselect = true;
            OpenFileDialog1.Filter = "Resimdateien (*.cpux)|*.cpux|Alle Dateien (*.*)|*.*";

            if (OpenFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                foreach (string filename in OpenFileDialog1.FileNames)
                {
                    // Load File
                    loadFile(filename);
                }
            }
        }

        private void mnSave_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                FEditor editor = (FEditor)ActiveMdiChild;

                // An untitled editor has an empty Filename, so Save falls through to the Save As
                // dialog with the same sender and arguments.
                if (editor.Filename.Length == 0)
                {
                    // No Filename -> ask for saveas
                    mnSaveAs_Click(sender, e);
                }
                else
                {
                    editor.saveFile();
                }
            }
        }

        private void mnSaveAs_Click(object sender, EventArgs e)
        {
            // Casting a null ActiveMdiChild yields null, which the next check catches when no
            // editor is open.
            FEditor editor = (FEditor)ActiveMdiChild;
            if (editor == null)
            {
                return;
            }

            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();

            SaveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            SaveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
            SaveFileDialog1.Filter = "Resimdateien (*.cpux)|*.cpux|Alle Dateien (*.*)|*.*";
            SaveFileDialog1.FileName = CBasis.getFilename(editor.Filename);

            if (SaveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // and save
                // The editor keeps the chosen name, so a later Save goes straight to saveFile
                // without asking again. A cancelled dialog leaves the name unchanged.
                editor.Filename = SaveFileDialog1.FileName;
                editor.saveFile();
            }
        }

        // ---------------------------------------------------------------------
        private void mnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ---------------------------------------------------------------------
        private void mnPrintOptions_Click(object sender, EventArgs e)
        {
            // The editors print with these page settings.
            if (FEditor.pageSettings == null) FEditor.pageSettings = new System.Drawing.Printing.PageSettings();
            PageSetupDialog dialog = new PageSetupDialog();
            dialog.PageSettings = FEditor.pageSettings;
            dialog.ShowDialog(this);
        }

        private void mnPrint_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                FEditor editor = (FEditor)ActiveMdiChild;

                // Printing is left entirely to the active editor. With no child window open,
                // nothing happens.
                editor.print();
            }
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The View items use CheckOnClick, so Checked has already toggled when Click runs, and
            // visibility follows the new state.
            toolStrip.Visible = mnToolBar.Checked;
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip.Visible = mnStatusBar.Checked;
        }

        private void mnCascade_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.Cascade);
        }

        private void mnTileVertical_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileVertical);
        }

        private void mnTileHorizontal_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mnArrangeIcons_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void mnCloseAll_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children while looping over it does not
            // disturb the loop.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void mnOptions_Click(object sender, EventArgs e)
        {
            FOptions frm = new FOptions();
            frm.ShowDialog();
        }

        private void mnProgInfo_Click(object sender, EventArgs e)
        {
            FProginfo frm = new FProginfo();
            frm.ShowDialog();
        }

        /// <summary>
        /// Applies a size everywhere at once: every open editor, the top-level menus and the Start
        /// button. It also stores the size, which is why the Load handler passing in the stored
        /// value writes the same value back.
        /// </summary>
        private void setFont(int size)
        {
            _fontsize = size;

            // Change all open files
            foreach (Form childForm in MdiChildren)
            {
                // Every MDI child is assumed to be an FEditor; any other child form would make
                // this cast throw.
                FEditor editor = (FEditor)childForm;
                editor.setFont(size);
            }

            //set font of Menustrip
            Font menuFont = new Font("Verdana", size);
            // One Font instance is shared by all the top-level menu items and the Start button.
            mainFile.Font = menuFont;
            mainHelp.Font = menuFont;
            mainTools.Font = menuFont;
            mainView.Font = menuFont;
            mainWindow.Font = menuFont;
            mainFont.Font = menuFont;
            mainProgramm.Font = menuFont;
            bnStart.Font = menuFont;

            // store size
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "MainFontSize", size);
        }

        /// <summary>
        /// Unticks every font size item, so the click handlers can then tick exactly one,
        /// radio-button style.
        /// </summary>
        private void clearFonts()
        {
            mnFontsize8pg.Checked = false;
            mnFontsize10pg.Checked = false;
            mnFontsize12pg.Checked = false;
            mnFontsize14pg.Checked = false;
            mnFontsize16pg.Checked = false;
            mnFontsize18pg.Checked = false;
            mnFontsize20pg.Checked = false;
            mnFontsize22pg.Checked = false;
            mnFontsize24pg.Checked = false;
            mnFontsize26pg.Checked = false;
            mnFontsize28pg.Checked = false;
            mnFontsize30pg.Checked = false;
        }

        /// <summary>
        /// Each size handler follows the same order: clear all ticks, tick its own item, then apply
        /// and store the size.
        /// </summary>
        private void mnFontsize8pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize8pg.Checked = true;
            setFont(8);
        }

        private void mnFontsize10pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize10pg.Checked = true;
            setFont(10);
        }

        private void mnFontsize12pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize12pg.Checked = true;
            setFont(12);
        }

        private void mnFontsize14pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize14pg.Checked = true;
            setFont(14);
        }

        private void mnFontsize16pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize16pg.Checked = true;
            setFont(16);
        }

        private void mnFontsize18pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize18pg.Checked = true;
            setFont(18);
        }

        private void mnFontsize20pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize20pg.Checked = true;
            setFont(20);
        }

        private void mnFontsize22pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize22pg.Checked = true;
            setFont(22);
        }

        private void mnFontsize24pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize24pg.Checked = true;
            setFont(24);
        }

        private void mnFontsize26pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize26pg.Checked = true;
            setFont(26);
        }

        private void mnFontsize28pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize28pg.Checked = true;
            setFont(28);
        }

        private void mnFontsize30pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize30pg.Checked = true;
            setFont(30);
        }

        private void mnStart_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                FEditor editor = (FEditor)ActiveMdiChild;

                // The file is always saved before running, so the simulator gets the current text
                // and file name. If the Save As dialog is cancelled, the program is still read and
                // started with the empty name.
                if (editor.Filename.Equals(""))
                {
                    // no filename - give chance to save
                    mnSaveAs_Click(sender, e);
                }
                else
                {
                    // save old filename
                    editor.saveFile();
                }

                RamRegister allRam = editor.getProgramm();
                // The simulator opens only when the editor yields at least one RAM entry. It is
                // modal, so the editors cannot be changed while it runs.
                if (allRam.CountRam > 0)
                {
                    FComputer simulator = new FComputer(editor.Filename, allRam);
                    simulator.ShowDialog();
                }
            }
        }

        private void setTabWidth(int width)
        {
            // The width is pushed to all open editors, and new ones receive it through loadFile.
            tabWidth = width;
            // set all open docs
            foreach (Form childForm in MdiChildren)
            {
                FEditor editor = (FEditor)childForm;
                editor.setTabWidth(tabWidth);
            }

            // Set display
            mnTabWidth2.Checked = false;
            mnTabWidth3.Checked = false;
            mnTabWidth4.Checked = false;
            mnTabWidth5.Checked = false;
            mnTabWidth6.Checked = false;
            mnTabWidth7.Checked = false;
            mnTabWidth8.Checked = false;
            // Widths outside 2 to 8 leave no item ticked, but the width is still applied and
            // stored.
            switch (width)
            {
                case 2:
                    mnTabWidth2.Checked = true;
                    break;
                case 3:
                    mnTabWidth3.Checked = true;
                    break;
                case 4:
                    mnTabWidth4.Checked = true;
                    break;
                case 5:
                    mnTabWidth5.Checked = true;
                    break;
                case 6:
                    mnTabWidth6.Checked = true;
                    break;
                case 7:
                    mnTabWidth7.Checked = true;
                    break;
                case 8:
                    mnTabWidth8.Checked = true;
                    break;
            }

            // and save
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "TabWidth", width);
        }

        /// <summary>
        /// The tab width items are not CheckOnClick; setTabWidth sets the ticks itself.
        /// </summary>
        private void mnTabWidth2_Click(object sender, EventArgs e)
        {
            setTabWidth(2);
        }

        private void mnTabWidth3_Click(object sender, EventArgs e)
        {
            setTabWidth(3);
        }

        private void mnTabWidth4_Click(object sender, EventArgs e)
        {
            setTabWidth(4);
        }

        private void mnTabWidth5_Click(object sender, EventArgs e)
        {
            setTabWidth(5);
        }

        private void mnTabWidth6_Click(object sender, EventArgs e)
        {
            setTabWidth(6);
        }

        private void mnTabWidth7_Click(object sender, EventArgs e)
        {
            setTabWidth(7);
        }

        private void mnTabWidth8_Click(object sender, EventArgs e)
        {
            setTabWidth(8);
        }


        // ---------------------------------------------------------------------
        private void MDIParent1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ------------------------
            // position des Forms sichern
            // ------------------------
            // These are written under the same keys the Load handler reads, so the window reopens
            // where it was closed.
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Main_Top", this.Top);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Main_Left", this.Left);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Main_Width", this.Width);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Main_Height", this.Height);
        }

        private void mnCalc_Click(object sender, EventArgs e)
        {
            // Starts the Windows calculator as a separate process with no arguments; nothing waits
            // for it or uses its result.
            System.Diagnostics.Process pr = new System.Diagnostics.Process();
            pr.StartInfo.FileName = "calc.exe";
            pr.StartInfo.Arguments = "";
            
            pr.Start();
            pr.Dispose();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Noch  nicht implementiert", "Hinweis", MessageBoxButtons.OK);
        }
    }
}
