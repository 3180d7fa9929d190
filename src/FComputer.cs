/*
 * Runs a simulated computer's program step by step and shows its state: the RAM grid, the register
 * grid, the accumulator, operand and flags, the control unit's position and the E/A unit. A shared
 * RamRegister holds the instructions and registers. The Steuerwerk, Rechenwerk and EAEinheit
 * singletons hold the execution state. A timer tick, or a manual step, calls nextStep, which asks
 * the Steuerwerk to execute one instruction. While doing so the Steuerwerk calls back through the
 * IUpdateGUI methods to refresh the display. Font size, window geometry, splitter position and
 * timer interval are read from and written to registry values under Konstanten.C_REG_ADR.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using System.Threading;

namespace Resim_2013
{
    public partial class FComputer : Form,IUpdateGUI,IUpdateComputer
    {
        /// <summary>
        /// Shared instruction and register store. setProgram, the breakpoint handlers and the
        /// register refresh all read it, and breakpoint toggles write their debug flags back into
        /// its Befehl objects.
        /// </summary>
        private RamRegister ramreg;
        private bool _TimerProgramm = false;
        private FAusgabe _FAusgabe = null;
        /// <summary>
        /// Set by Programmstart. It decides whether nextStep stops at instructions whose debug flag
        /// is set.
        /// </summary>
        private bool _debug = false;
        /// <summary>
        /// IP at which the last breakpoint check ran. Starting at -1 means the first step is always
        /// checked. Because the check is skipped when the IP is unchanged, resuming from a
        /// breakpoint executes that instruction instead of stopping on it again.
        /// </summary>
        private int _lastDebugIP = -1;
        /// <summary>
        /// Cleared by UpdateGUI_Stop. nextStep reads it to decide whether the timer may be
        /// restarted after an input instruction has been processed.
        /// </summary>
        private bool liescOk = true;
        /// <summary>
        /// Re-entrancy guard between UpdateGUI_EA and eaEinheit2_ValueChanged. Without it, pushing
        /// a value into the spin box would write it straight back into the EAEinheit.
        /// </summary>
        private bool updateChain = false;
        private int _fontsize = 11;



        /// <summary>
        /// The caller passes the already loaded RamRegister. The filename is only appended to the
        /// window title.
        /// </summary>
        public FComputer(string filename, RamRegister ramreg )
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ramreg = ramreg;
            this.Text = "Simulationsprogramm Resim 2015: " + filename;
        }


     

        /// <summary>
        /// setGUI must run before setProgram, because setProgram writes into grid rows that setGUI
        /// creates. Saved settings are applied afterwards so they override the built-in size and
        /// splitter values.
        /// </summary>
        private void FComputer_Load(object sender, EventArgs e)
        {
            setGUI();
            setProgram();// Vorbereitung für RAM/Register
			this.Width=1200;
			this.Height=800;
			this.splitContainer1.SplitterDistance = 700;

            // Fontsize
            int fontsize = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "ComputerFontSize");
            // A stored size above 7 is applied even if it has no menu entry. In that case the
            // switch below checks no menu item.
            if (fontsize > 7)
            {
                _fontsize = fontsize;
                clearFonts();
                setFont(fontsize);
                switch (fontsize)
                {
                case  8: mnFontsize8pg.Checked  = true; break;
                case 10: mnFontsize10pg.Checked = true; break;
                case 12: mnFontsize12pg.Checked = true; break;
                case 14: mnFontsize14pg.Checked = true; break;
                case 16: mnFontsize16pg.Checked = true; break;
                case 18: mnFontsize18pg.Checked = true; break;
                case 20: mnFontsize20pg.Checked = true; break;
                case 22: mnFontsize22pg.Checked = true; break;
                case 24: mnFontsize24pg.Checked = true; break;
                case 26: mnFontsize26pg.Checked = true; break;
                case 28: mnFontsize28pg.Checked = true; break;
                case 30: mnFontsize30pg.Checked = true; break;
                case 32: mnFontsize32pg.Checked = true; break;
                case 34: mnFontsize34pg.Checked = true; break;
                }
            }

            // Fenstergröße
            int top    = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Computer_Top");
            int left   = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Computer_Left");
            int width  = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Computer_Width");
            int height = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Computer_Height");
            // Saved geometry is only trusted when position and size are plausible. Each axis is
            // then checked separately against the primary screen. For example, left 1000 and width
            // 1200 on a 1920-pixel-wide screen give 2200 > 1920, so the horizontal values are
            // ignored while the vertical ones may still be applied.
            if (top >= 0 && left >= 0 && width >= 100 && height >= 100)
            {
                if (left + width <= Screen.PrimaryScreen.Bounds.Width)
                {
                    this.Left = left;
                    this.Width = width;
                }
                if (top + height <= Screen.PrimaryScreen.Bounds.Height)
                {
                    this.Top = top;
                    this.Height = height;
                }
            }
            
            // Only splitter distances strictly between 20 and 800 are accepted. Anything else
            // keeps the value set above.
            int value = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Computer_SplitterDistance");
            if (value > 20 && value < 800) splitContainer1.SplitterDistance = value;
            
            // Get Timer-Value
            value = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Timer");
            // The Timer interval is in milliseconds. Only 1 to 10000 is accepted, the same range
            // mnOptions_Click uses.
            if (value >= 1 && value <= 10000) timer1.Interval =  value;
 
            // The form starts in the idle state with all start commands enabled.
            EnabledInit();
        }

        /// <summary>
        /// Builds the grids in code rather than in the designer. It also fixes the column order
        /// that the rest of the class depends on: column 0 is the breakpoint marker, 2 the hex
        /// value, 3 the instruction text and 4 the comment.
        /// </summary>
        private void setGUI()
        {
            this.tableMainLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Dock = DockStyle.Fill;

            this.splitContainer1.Dock = DockStyle.Fill;
            this.groupBoxRAM.Dock = DockStyle.Fill;
            this.gridRAM.Dock = DockStyle.Fill;
            this.groupBoxRegister.Dock = DockStyle.Fill;
            this.gridRegister.Dock = DockStyle.Fill;

            gridRAM.Font = new Font("Arial",11);
            this.splitContainer1.SplitterDistance = 530;


            // RAM
            int i;
            
            // Creates a fixed number of rows, independent of ramreg.CountRam. Rows past the
            // program stay at their initial values, and handlers that index the RAM by row check
            // against CountRam first.
            this.gridRAM.RowCount = 4002;
            this.gridRAM.ColumnCount = 5;
            this.gridRAM.Columns[0].Name = "Debug";
            this.gridRAM.Columns[1].Name = "Adr";
            this.gridRAM.Columns[2].Name = "Hex-Wert";
            this.gridRAM.Columns[3].Name = "Befehl";
            this.gridRAM.Columns[4].Name = "Kommentar";
            this.gridRAM.AllowUserToAddRows = false;
            this.gridRAM.AllowUserToDeleteRows = false;
            this.gridRAM.AllowUserToOrderColumns = false;
            this.gridRAM.AllowUserToResizeRows = true;
            this.gridRAM.AllowUserToResizeColumns = true;
            gridRAM.Columns[0].Width = 50;
            gridRAM.Columns[1].Width = 40;
            gridRAM.Columns[2].Width = 70;
            gridRAM.Columns[3].Width = 200;
            gridRAM.Columns[4].Width = 260;

            // Column 1 holds the address, which is simply the row index.
            for (i = 0; i < this.gridRAM.RowCount; i++)
            {
                this.gridRAM.Rows[i].Cells[0].Value = "";
                this.gridRAM.Rows[i].Cells[1].Value = i.ToString();
                this.gridRAM.Rows[i].Cells[2].Value = CBasis.IHex4(0);
                this.gridRAM.Rows[i].Cells[3].Value = "";
                this.gridRAM.Rows[i].Cells[4].Value = "";
            }

            // Register
            
            this.gridRegister.RowCount = 21;
            this.gridRegister.ColumnCount = 3;
            
            this.gridRegister.Columns[0].Name = "Adr";
            this.gridRegister.Columns[1].Name = "Hex-Wert";
            this.gridRegister.Columns[2].Name = "Name";
            
            this.gridRegister.AllowUserToAddRows = false;
            this.gridRegister.AllowUserToDeleteRows = false;
            this.gridRegister.AllowUserToOrderColumns = false;
            gridRegister.Columns[0].Width = 55;
            gridRegister.Columns[1].Width = 120;
            gridRegister.Columns[2].Width = 200;


            // The 21 rows, addressed 0 to 20, match the count range that setProgram and
            // UpdateGUI_Register walk.
            for (i = 0; i < this.gridRegister.RowCount; i++)
            {
                this.gridRegister.Rows[i].Cells[0].Value = i.ToString();
                this.gridRegister.Rows[i].Cells[1].Value = CBasis.IHex4(0);
                this.gridRegister.Rows[i].Cells[2].Value = "";
            }

            // Setze Anzeigemodus
            cbBin_Hex_ASCII.Items.Add("Binär");
            cbBin_Hex_ASCII.Items.Add("Hexadezimal");
            cbBin_Hex_ASCII.Items.Add("Ascii");
            // Index 0, 1 and 2 select the binary, hexadecimal and ASCII branches of UpdateGUI_EA.
            cbBin_Hex_ASCII.SelectedIndex = 0;

            eaEinheit2.Value = 0;
            eaEinheit1.Text = CBasis.IHex4(0);
        }

        /// <summary>
        /// Clears every breakpoint, both the debug flag on each Befehl and the "X" marker in grid
        /// column 0. nextStep only reads the flag, so both must be reset together.
        /// </summary>
        private void mnClearBreakpoints_Click_1(object sender, EventArgs e)
        {
            int i;
            Befehl befehl;

            for (i = 0; i < ramreg.CountRam; i++)
			{
				befehl=ramreg.getBefehl(i);
                befehl.debug = false;
                gridRAM.Rows[i].Cells[0].Value = "";
            }
            
        }
        
        
        /// <summary>
        /// Renders the loaded program into the RAM grid, then shows the initial register values.
        /// Rows and instructions share the same index, since count advances in step with i.
        /// </summary>
        private void setProgram()
        {
			int i;
			int count = 0;
            string s;
            Befehl befehl;
            Register reg;



			for (i = 0; i < ramreg.CountRam; i++)
			{
				befehl=ramreg.getBefehl(i);
                
                s = Befehle.getASMBez(befehl.ordernr);
                // Prüfen ob Registerangabe
                if (s.IndexOf("<>") >= 0)
                {
                    // "<>" in the mnemonic template is a placeholder for the register number. For
                    // example, a template "X<>Y" with register 3 becomes "X3Y".
                    s = s.Replace("<>", befehl.register.ToString());
                }
                this.gridRAM.Rows[count].Cells[2].Value = CBasis.IHex4(befehl.ordernr);
                this.gridRAM.Rows[count].Cells[3].Value = s;
                this.gridRAM.Rows[count].Cells[4].Value = befehl.comment;

                // Appends the operand to the mnemonic according to the opcode group. Opcodes not
                // listed keep the bare mnemonic.
                switch (befehl.ordernr)
                {
                // The input instruction replaces the mnemonic completely. Its prompt text is shown
                // in quotes only when it is non-empty.
                case Befehle.LZ: if (befehl.liesZahltext.Length == 0) this.gridRAM.Rows[count].Cells[3].Value = "LiesZahl "; else this.gridRAM.Rows[count].Cells[3].Value = "LiesZahl \"" + befehl.liesZahltext + "\"";  break;
                
                case Befehle.STR: this.gridRAM.Rows[count].Cells[3].Value = this.gridRAM.Rows[count].Cells[3].Value.ToString() + befehl.ausgabeString;  break;
                    // Hack speicher, da wird s nicht reingeschrieben.
                case Befehle.CLR: this.gridRAM.Rows[count].Cells[3].Value = this.gridRAM.Rows[count].Cells[3].Value.ToString();  break;
                // Mit Konstanten
                case Befehle.MOVKA:
                case Befehle.ADDKA:
                case Befehle.SUBKA:
                case Befehle.MODKA:
                case Befehle.MULKA:
                case Befehle.DIVKA:
                case Befehle.ANDKA:
                case Befehle.ORKA:
                case Befehle.XORKA:
                case Befehle.SHLKA:
                case Befehle.SHRKA:
                case Befehle.ROLKA:
                case Befehle.RORKA:
                case Befehle.CMPKA:
                    // Constants are shown in decimal and as four-digit hex. For example, konstante
                    // 255 appends "255 (00FFh)".
                    this.gridRAM.Rows[count].Cells[3].Value = this.gridRAM.Rows[count].Cells[3].Value.ToString() + befehl.konstante + " ("+befehl.konstante.ToString("X4")+"h)";
                    break;
                // Sprünge mit Zieladresse
                case Befehle.JUMP:
                case Befehle.JZ:
                case Befehle.JNZ:
                case Befehle.JS:
                case Befehle.JNS:
                case Befehle.JL:
                case Befehle.JLE:
                case Befehle.JG:
                case Befehle.JGE:
                case Befehle.JC:
                case Befehle.JNC:
                case Befehle.JP:
                case Befehle.JNP:
                    // Jump targets are appended in decimal only.
                    this.gridRAM.Rows[count].Cells[3].Value = this.gridRAM.Rows[count].Cells[3].Value.ToString() + befehl.konstante;
                    break;
                // keine Konstante
                case Befehle.MOVAR:
                    break;
                // Mit Register
                case Befehle.MOVRA:
                case Befehle.ADDRA:
                case Befehle.SUBRA:
                case Befehle.MODRA:
                case Befehle.MULRA:
                case Befehle.DIVRA:
                case Befehle.ANDRA:
                case Befehle.ORRA:
                case Befehle.XORRA:
                case Befehle.SHLRA:
                case Befehle.SHRRA:
                case Befehle.CMPRA:
                case Befehle.INR:
                case Befehle.OUTR:
                case Befehle.OUTRH:
                    // Register operands are appended after a space, for example " 3".
                    this.gridRAM.Rows[count].Cells[3].Value = this.gridRAM.Rows[count].Cells[3].Value.ToString() + " " + befehl.register;
                    break;
                }
                

                
				count++;
			}

            // Initwert für Register setzen
            count = 0;
            while (count <= 20)
            {
                reg = ramreg.getRegister(count);
                if (reg != null)
                {
                    this.gridRegister.Rows[count].Cells[1].Value = CBasis.IHex4(reg.number);
                    this.gridRegister.Rows[count].Cells[2].Value = reg.comment;
                }
                count++;
            }

		}

        /// <summary>
        /// Debug run from address 0. Step and Stop stay enabled, and breakpoints are honoured
        /// because debug is passed as true.
        /// </summary>
        private void mnRunDebug_Click(object sender, EventArgs e)
        {
            EnabledStartDebug();
            Programmstart(true,0);
        }

        /// <summary>
        /// Resumes from the Steuerwerk's current IP with the previous debug setting kept. The
        /// resume commands are disabled until nextStep re-enables them at the next breakpoint.
        /// </summary>
        private void bnStartIP_Click(object sender, EventArgs e)
        {
            Steuerwerk steuerwerk = Steuerwerk.getInstance();
            bnStartIP.Enabled = false;
            mnStartIP.Enabled = false;
            Programmstart(_debug,steuerwerk.IP);
        }

        /// <summary>
        /// Single-step mode. The timer is stopped and debug is off, so no breakpoint check runs.
        /// The first instruction executes immediately, and every further instruction needs a Step
        /// click.
        /// </summary>
        private void bnStartStep_Click(object sender, EventArgs e)
		{
            _debug = false;
            EnabledStartDebug();
            _TimerProgramm = false;
            checkEAAusgabe();
            if (_FAusgabe != null)
            {
                _FAusgabe.Clear();
            }
            Steuerwerk steuerwerk = Steuerwerk.getInstance();
            steuerwerk.IP = 0;
            setIP(steuerwerk.IP);
            timer1.Enabled = false;
            timer1.Stop();
            nextStep();
 		}

        /// <summary>
        /// Moves the grid's current cell to row ip while keeping the current column. The row must
        /// exist in gridRAM.
        /// </summary>
        private void setIP( int ip )
        {
            gridRAM.CurrentCell = gridRAM[gridRAM.CurrentCell.ColumnIndex, ip];
        }
        

        /// <summary>
        /// Executes one instruction and handles the run state around it: input pause, breakpoints,
        /// division by zero and program end. Both the timer tick and the Step command call it.
        /// </summary>
        private void nextStep()
        {
            Steuerwerk steuerwerk = Steuerwerk.getInstance();

            // Prüfen ob Liesc --> Timer aus
            bool isLiesc = steuerwerk.checkLiesc();
            // An input instruction only pauses execution while the timer is running. In
            // single-step mode it is treated as a normal step.
            if (isLiesc && timer1.Enabled == false) isLiesc = false;
            if (isLiesc)
            {
                // Berechnungsanhalt, weitermachen nach Eingabe
                timer1.Enabled = false;
                timer1.Stop();
                // Reset to true here. If UpdateGUI_Stop is called during the step below, the flag
                // becomes false and the timer stays off afterwards.
                liescOk = true;
            }
            
            // für Ausgabe
            steuerwerk.setParent(this);
            // Registers this form as the IUpdateGUI target before stepping, so the Steuerwerk's
            // output calls reach this instance.
            int i = steuerwerk.IP;
            // The breakpoint check runs before executing. Stopping here leaves the IP on the
            // flagged instruction and enables "Start von aktueller IP" to continue.
            if (_debug && _lastDebugIP != i)
            {
                _lastDebugIP = i;
                if (i < ramreg.CountRam)
                {
                    Befehl befehl = ramreg.getBefehl(i);
                    if (befehl.debug)
                    {
                        // Anhalten im Debug/einzelmodus
                        timer1.Enabled = false;
                        timer1.Stop();
                        bnStartIP.Enabled = true;
                        mnStartIP.Enabled = true;
                        return;
                    }
                }
            }
            // Recorded even when debug is off, so a later debug resume at this IP does not stop
            // again at once.
            _lastDebugIP = i;
            // The step result decides the run state. Division by zero and program end both stop
            // the timer and return the buttons to idle; only division by zero also shows an error.
            switch (steuerwerk.nextStep())
            {
                case Steuerwerk.ResultNextStep.div0:
                    timer1.Enabled = false;
                    timer1.Stop();
                    EnabledInit();
                    CBasis.Error("Division durch Null","Fehler");
                    break;
                case Steuerwerk.ResultNextStep.ende:
                    timer1.Enabled = false;
                    timer1.Stop();
                    EnabledInit();
                    break;
                default :  // Liesc, aber weiter bearbeiten nachdem die Eingabe beendet wurde
                    // Restarts the timer that was paused for the input instruction, unless
                    // UpdateGUI_Stop cleared liescOk while the step ran.
                    if (isLiesc && liescOk) // ausweichen wenn Liesc verarbeitet (=> beendet)
                    {
                        timer1.Enabled = true;
                    }
                    // Keeps the grid's highlighted row on the next instruction.
                    setIP(steuerwerk.IP);
                    break;
            }
        }

		/// <summary>
		/// Normal run from address 0 without breakpoints. Only Stop remains enabled.
		/// </summary>
		private void bnStart0_Click(object sender, EventArgs e)
		{
            EnabledStart0();
            Programmstart(false,0);
		}

        /// <summary>
        /// Common start for timed runs. It opens the output window if the program needs one, clears
        /// previous output, places the IP and selection on startIP, and enables the timer.
        /// Execution then proceeds on the timer ticks through nextStep.
        /// </summary>
        private void Programmstart(bool debug,int startIP)
        {
            _debug = debug;
            _TimerProgramm = true;
            checkEAAusgabe();
            if (_FAusgabe != null)
            {
                _FAusgabe.Clear();
            }
            Steuerwerk steuerwerk = Steuerwerk.getInstance();
            steuerwerk.IP = startIP;
            gridRAM.CurrentCell = gridRAM[gridRAM.CurrentCell.ColumnIndex, startIP];
            timer1.Enabled = true;
        }

        // Wenn Ein-/Ausgabebefehl vorhanden dann öffnen.
        private void checkEAAusgabe()
        {
            // Runs only while no output window exists. Close_Ausgabe resets the reference, so a
            // window the user has closed is created again on the next start.
            if (_FAusgabe == null)
            {
                Befehl befehl;
                string s;
                int i = 0;
                while (i < ramreg.CountRam)
                {
                    befehl = ramreg.getBefehl(i);
                    if (befehl != null)
                    {
                        s = Befehle.getBez(befehl.ordernr).ToUpper();
                        // The window opens if any instruction's upper-cased name contains OUT, IN
                        // or LIESC. The scan stops at the first match.
                        if (s.IndexOf("OUT") >= 0 || (s.IndexOf("IN") >= 0) || (s.IndexOf("LIESC") >= 0))
                        {
                            _FAusgabe = new FAusgabe(this);
                            _FAusgabe.Show();
                            // Gives focus back to the simulator after the new window is shown.
                            this.Focus();
                            break;
                        }
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Idle state: every start command is enabled, while Step and Stop are disabled.
        /// </summary>
        private void EnabledInit()
        {
            bnStart0.Enabled = mnStart0.Enabled = true;
            bnStartIP.Enabled = mnStartIP.Enabled = true;
            mnStartDebug.Enabled = true; 
            bnStartStep.Enabled = mnStartStep.Enabled = true;
            bnStep.Enabled = mnStep.Enabled = false;
            bnStop.Enabled = mnStop.Enabled = false;
        }

        /// <summary>
        /// Timed-run state: only Stop is enabled, so the run cannot be started twice.
        /// </summary>
        private void EnabledStart0()
        {
            bnStart0.Enabled = mnStart0.Enabled = false;
            bnStartIP.Enabled = mnStartIP.Enabled = false;
            mnStartDebug.Enabled = false; 
            bnStartStep.Enabled = mnStartStep.Enabled = false;
            bnStep.Enabled = mnStep.Enabled = false;
            bnStop.Enabled = mnStop.Enabled = true;
        }

        /// <summary>
        /// Debug and single-step state: Step and Stop are enabled, all start commands are disabled.
        /// </summary>
        private void EnabledStartDebug()
        {
            bnStart0.Enabled = mnStart0.Enabled = false;
            bnStartIP.Enabled = mnStartIP.Enabled = false;
            mnStartDebug.Enabled = false; 
            bnStartStep.Enabled = mnStartStep.Enabled = false;
            bnStep.Enabled = mnStep.Enabled = true;
            bnStop.Enabled = mnStop.Enabled = true;
        }


        /// <summary>
        /// Each tick executes exactly one instruction, so timer1.Interval sets the execution speed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            nextStep();
        }

        private void bnStep_Click(object sender, EventArgs e)
        {
            nextStep();
        }

        /// <summary>
        /// Called through IUpdateGUI to halt a run from outside the form.
        /// </summary>
        public void UpdateGUI_Stop()
        {
            bnStop_Click(null, null);
            // Cleared after the stop so that nextStep, if it is mid-step, does not restart the
            // timer.
            liescOk = false;
        }

        private void bnStop_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Stop();
            EnabledInit();
        }

        /// <summary>
        /// Manual entry in the E/A spin box writes the value into the EAEinheit and updates the hex
        /// label.
        /// </summary>
        private void eaEinheit2_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while UpdateGUI_EA is the one changing the spin box, so the value is not
            // written back.
            if (updateChain == false)
            {
                EAEinheit.getInstance().EAeinheit = (int)eaEinheit2.Value;
                eaEinheit1.Text = CBasis.IHex4((int)eaEinheit2.Value);
            }
        }




        // Ausgaben ausgeben
        public void UpdateGUI_EA( string ausgabeString )
        {
            // Text output is dropped when no output window is open.
            if (_FAusgabe != null) { _FAusgabe.Add(ausgabeString); }
        }
        /// <summary>
        /// Aktualisiere GUI, Eingabe
        /// </summary>
        public void UpdateGUI_EA()
        {
            int value;
            // Mirrors the EAEinheit value into the spin box, the label and the output window.
            // updateChain is raised first, because setting eaEinheit2.Value raises ValueChanged.
            if (updateChain == false)
            {
                updateChain = true;
                EAEinheit eaeinheit = EAEinheit.getInstance();
                toolTipEAEinheit.SetToolTip(eaEinheit1, "Dezimal: " + eaeinheit.EAeinheit);
                // NumericUpDown throws when Value is outside Minimum to Maximum, so out-of-range
                // values show 0 in the box and are only reported in the tooltip.
                if (eaeinheit.EAeinheit>=(int)eaEinheit2.Minimum && eaeinheit.EAeinheit <=(int)eaEinheit2.Maximum) eaEinheit2.Value = eaeinheit.EAeinheit; else 
                {
                    eaEinheit2.Value = 0;
                    toolTipEAEinheit.SetToolTip(eaEinheit1, "Dezimal: negativer Wert" + eaeinheit.EAeinheit);
                }
                value = eaeinheit.EAeinheit;
                eaEinheit1.Text = CBasis.IHex4(value);

                if (_FAusgabe != null)
                {
                    // Each entry shows 8-digit binary, then 4-digit decimal, then a form chosen by
                    // the display mode. For example, value 65 in mode 1 gives "01000001" and "0065
                    // 00041".
                    switch (cbBin_Hex_ASCII.SelectedIndex)
                    {
                        case 0: _FAusgabe.Add(MyConvert(value, 2, 8), MyConvert(value, 10, 4) + "   " + MyConvert(value, 2, 10)); break;
                        case 1: _FAusgabe.Add(MyConvert(value, 2, 8), MyConvert(value, 10, 4) + "   " + MyConvert(value, 16, 5)); break;
                        // In ASCII mode the value is appended as a character only for 1 to 255.
                        // For example, 65 appends 'A'.
                        case 2: if (value == 0 || value > 255) _FAusgabe.Add(MyConvert(value, 2, 8), MyConvert(value, 10, 4) + "       ?"); else _FAusgabe.Add(MyConvert(value, 2, 8), MyConvert(value, 10, 4) + "       ?" + (char)value); break;
                    }
                }
                updateChain = false;
            }
        }

        /// <summary>
        /// Konvertiert ein Int-Wert in ein String zur Basis basis mit minimal nChars Anzahl der Stellen, führende Nullen werden hinzugefügt.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="basis"></param>
        /// <param name="nChars"></param>
        private string MyConvert(int value,int basis,int nChars)
        {
            // The sign is written before the padding. For example, MyConvert(-5, 2, 8) gives
            // "-00000101" and MyConvert(5, 16, 4) gives "0005". Longer results are not cut.
            if (value < 0) return "-" + Convert.ToString(-value, basis).PadLeft(nChars,'0');
            return Convert.ToString(value, basis).PadLeft(nChars, '0');
        }

        /// <summary>
        /// Ausgabe eines Zeilenumbruches.
        /// </summary>
        public void UpdateGUI_NL()
        {
            if (_FAusgabe != null) { _FAusgabe.AddNL(); }
        }

        /// <summary>
        /// Aktualisierung IP
        /// </summary>
        public void UpdateGUI_RAM(int ip)
        {
            // Setting the spin box raises nud_IP_ValueChanged, which updates the IP label, the
            // grid selection and the Steuerwerk IP.
            nud_IP.Value = ip;
        }

        /// <summary>
        /// Aktualisierung Rechenwerk Register.
        /// </summary>
        public void UpdateGUI_Register()
        {
			// Refreshes all 21 register rows from ramreg. Missing registers are skipped.
			int count = 20;
            Register reg;
			while (count >= 0)
			{
				reg = ramreg.getRegister(count);
				if (reg != null)
				{
					this.gridRegister.Rows[count].Cells[1].Value= CBasis.IHex4(reg.number);						
					this.gridRegister.Rows[count].Cells[2].Value= reg.comment;
				}
				count--;
			}
        }

        /// <summary>
        /// Aktualisierung Steuerwerk.
        /// </summary>
        public void UpdateGUI_Steuerwerk()
        {
            
        }


        private string getBoolFlag( bool flag )
        {
            if (flag) return "1"; else return "0"; 
        }

        /// <summary>
        /// Aktualisierung Rechenwerk Akku/Operand/Flags
        /// </summary>
        public void UpdateGUI_Akku_Operand()
        {
            // Reads the current Rechenwerk state. The tooltips add the decimal form of the values
            // shown.
            Rechenwerk rechenwerk = Rechenwerk.getInstance();
            lAkku.Text = CBasis.IHex4(rechenwerk.Akku);
            lOperand.Text = CBasis.IHex4(rechenwerk.Operand);
            toolTipAkku.SetToolTip(lAkku, "Dezimal: " + rechenwerk.Akku);
            toolTipOperand.SetToolTip(lOperand, "Dezimal: " + rechenwerk.Operand);

            lZFlag.Text  = getBoolFlag(rechenwerk.ZeroFlag);
            lCFlag.Text = getBoolFlag( rechenwerk.CarryFlag);
            lSFlag.Text   = getBoolFlag(rechenwerk.SignFlag);
            lPFlag.Text = getBoolFlag(rechenwerk.ParityFlag);
        }

        /// <summary>
        /// Shared re-entrancy guard between nud_IP_ValueChanged and gridRAM_CellClick. Each of them
        /// updates the control the other one handles.
        /// </summary>
        bool semaphore = false;
        private void nud_IP_ValueChanged(object sender, EventArgs e)
        {
            // Returns early when the change was made by gridRAM_CellClick, which already set the
            // label and the IP.
            if (semaphore) return;
            semaphore = true;
            lIP.Text = CBasis.IHex4((int)this.nud_IP.Value);
            gridRAM.CurrentCell = gridRAM[gridRAM.CurrentCell.ColumnIndex, (int)nud_IP.Value];
            Steuerwerk.getInstance().IP = (int)nud_IP.Value;
            semaphore = false;
        }

        /// <summary>
        /// Clicking a RAM row makes it the new IP. Setting nud_IP.Value here raises
        /// nud_IP_ValueChanged, which the semaphore turns into a no-op.
        /// </summary>
        private void gridRAM_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Setze IP
            if (semaphore) return;
            semaphore = true;
            Steuerwerk steuerwerk = Steuerwerk.getInstance();
            nud_IP.Value = gridRAM.CurrentCell.RowIndex;
            lIP.Text = CBasis.IHex4((int)nud_IP.Value);
            steuerwerk.IP = gridRAM.CurrentCell.RowIndex;
            semaphore = false;
        }

        /// <summary>
        /// A double-click toggles the breakpoint flag of the current row's instruction and its "X"
        /// marker. Rows beyond ramreg.CountRam hold no instruction and are ignored.
        /// </summary>
        private void gridRAM_DoubleClick(object sender, EventArgs e)
        {
            int row = gridRAM.CurrentRow.Index;

            if (row < ramreg.CountRam)
            {
                Befehl befehl = ramreg.getBefehl(row);
                befehl.debug = !befehl.debug;

                if (befehl.debug) gridRAM.Rows[row].Cells[0].Value = "X"; else gridRAM.Rows[row].Cells[0].Value = "";
            }
        }

        private void mnClearBreakpoints_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridRAM.RowCount; i++)
            {
                gridRAM.Rows[i].Cells[0].Value = "";
            }
        }
        
        
        private void mnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the output window on demand. An existing window is not opened a second time.
        /// </summary>
        private void mnEAWindow_Click(object sender, EventArgs e)
        {
            if (_FAusgabe == null)
            {
                _FAusgabe = new FAusgabe(this);
                _FAusgabe.Show();
            }
        }

        private void mnDebugWindow_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Accessors for this form's position and width, exposed for other forms.
        /// </summary>
        public int getTop()
        {
            return this.Top;
        }

        public int getLeft()
        {
            return this.Left;
        }

        public int getWidth()
        {
            return this.Width;
        }

        /// <summary>
        /// Called when the output window goes away. It allows checkEAAusgabe and mnEAWindow_Click
        /// to create a new one.
        /// </summary>
        public void Close_Ausgabe()
        {
            _FAusgabe = null;
        }

        /// <summary>
        /// Schriftgrößen
        /// </summary>
        /// <param name="size"></param>
        private void setFont(int size)
        {
            Font font;
            // Sizes above 14 use Arial, smaller ones Verdana, for the grids, the E/A display, the
            // accumulator and the operand.
            if (size > 14) font = new Font("Arial", size); else font = new Font("Verdana", size);
            gridRAM.Font    = font;
            gridRegister.Font    = font;
            gridRAM.DefaultCellStyle.Font = font; gridRegister.DefaultCellStyle.Font = font; // Mono: Zellen übernehmen nur diesen Font
            toolStripLabel1.Font = font; cbBin_Hex_ASCII.Font = font;
            eaEinheit1.Font      = font; eaEinheit2.Font = font;
            lAkku.Font           = font; lOperand.Font = font;
            
            // Sizes below 14 switch the remaining labels and buttons to Arial. For example, size
            // 12 gives Verdana in the grids but Arial on the flags, while size 14 stays Verdana
            // everywhere, since it is neither above nor below 14.
            if (size < 14) font = new Font("Arial", size);
            lIP.Font       = font; nud_IP.Font = font;
           
            lZFlag0.Font   = font; lSFlag0.Font   = font; lCFlag0.Font   = font; lPFlag0.Font   = font;
            lZFlag.Font     = font; lSFlag.Font     = font; lCFlag.Font     = font; lPFlag.Font     = font;
            
      
            labelIP.Font         = font;
            
		    lAkku1.Font          = font;
            lOperand1.Font       = font;
            
            bnStart0.Font        = font; bnStartIP.Font = font; bnStartStep.Font = font; bnStop.Font = font; bnStep.Font = font;

            // Anpassung Höhe des Gridview's
            // Mono zeichnet den Zellentext nur in Zeilen, die mindestens 4 Pixel höher sind als der Text
            int h = Math.Max(lZFlag0.Height, TextRenderer.MeasureText("0", gridRAM.DefaultCellStyle.Font).Height + 4);

            // Every row in both grids gets the same height h: the taller of the flag label's
            // height and the measured text height plus 4.
            foreach (DataGridViewRow row in gridRAM.Rows)
            {
                row.Height = h;
            }
 
            foreach (DataGridViewRow row in gridRegister.Rows)
            {
                row.Height = h;
            }
            
            
            // The size is persisted on every change and read back in FComputer_Load.
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "ComputerFontSize", size);
        }

        /// <summary>
        /// Alle Fonts aus
        /// </summary>
        private void clearFonts()
        {
            // Unchecks every size entry, so that each click handler leaves exactly one item
            // checked.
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
            mnFontsize32pg.Checked = false;
            mnFontsize34pg.Checked = false;
        }

        /// <summary>
        /// The size handlers all follow the same order: uncheck all entries, check their own, then
        /// apply and store the size.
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

        private void mnFontsize32pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize32pg.Checked = true;
            setFont(32);
        }

        private void mnFontsize34pg_Click(object sender, EventArgs e)
        {
            clearFonts();
            mnFontsize34pg.Checked = true;
            setFont(34);
        }

        private void FComputer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_FAusgabe != null)
            {
                _FAusgabe.Close();
            }
            // The geometry saved here is validated again in FComputer_Load before it is reused.
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Computer_Top",                this.Top);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Computer_Left",               this.Left);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Computer_Width",              this.Width);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Computer_Height",             this.Height);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Computer_SplitterDistance",   this.splitContainer1.SplitterDistance);
        }

        private void mnOptions_Click(object sender, EventArgs e)
        {
            FOptions fOptions = new FOptions();
            fOptions.ShowDialog();
            fOptions.Dispose();
            // Get Timer-Value
            int value = CBasis.ReadRegInt(Konstanten.C_REG_ADR, "Timer");
            // The options dialog may have changed the stored interval, so it is re-read after the
            // dialog closes, using the same bounds as at load.
            if (value >= 1 && value <= 10000) timer1.Interval = value;
        }

        /// <summary>
        /// Starts calc.exe as a separate process. Disposing the Process object only releases this
        /// handle.
        /// </summary>
        private void mnCalc_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo.FileName  = "calc.exe";
            proc.StartInfo.Arguments = "";
            proc.Start();
            proc.Dispose();
        }

        /// <summary>
        /// Wandelt im Register eine hexadezimale Anzeige in dezimal um. Nur zur Information.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridRegister_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridRegister.Columns["Hex-Wert"].Index && e.Value != null)
            {
                DataGridViewCell cell = gridRegister.Rows[e.RowIndex].Cells[e.ColumnIndex];
                int value = 0;
                // Assumes the cell text begins with a two-character prefix. The rest is parsed as
                // hex, and the decimal value is shown as the cell tooltip only when parsing
                // succeeds.
                string h = ((string)e.Value).Substring(2);
                if (Int32.TryParse(h, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                {
                    cell.ToolTipText = value.ToString();
                }
            }

        }



    }
}
