/*
 * Runs small assembler programs end to end and checks registers, accumulator, flags, IP and
 * output. Each test gets a new main window, but the RamRegister, Rechenwerk and Steuerwerk
 * singletons are shared with every other test, so values are read right after the run they belong
 * to. Computer compiles an editor's text and opens an FComputer on it, and Start also starts from
 * address 0 and waits until the run ends. Modal dialogs are answered by Helfer.BeimDialog handlers
 * set up before the click that opens them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Resim_2013
{
    /// <summary>
    /// Programs go from an editor through FEditor.getProgramm into the RamRegister and run in
    /// FComputer with Steuerwerk and Rechenwerk, as MDIParent1 joins them.
    /// </summary>
    public class ProgrammTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own main window.
        /// </summary>
        private MDIParent1 main = Helfer.Hauptfenster();
        /// <summary>
        /// Always the same objects in every test; only their contents change between runs.
        /// </summary>
        private RamRegister ram = RamRegister.getInstance();
        private Rechenwerk rechenwerk = Rechenwerk.getInstance();
        private Steuerwerk steuerwerk = Steuerwerk.getInstance();

        public void Dispose()
        {
            Helfer.AllesSchliessen();
        }

        private FComputer Computer(string programm)
        {
            // getProgramm loads the text into the shared RamRegister and returns that instance,
            // which is what FComputer receives.
            FComputer computer = new FComputer("test", Helfer.Editor(main, programm).getProgramm());
            computer.Show();
            Application.DoEvents();
            return computer;
        }

        private bool Laeuft(FComputer computer)
        {
            // A run counts as active while bnStop is enabled; Start and several tests wait on
            // this.
            return Helfer.Feld<ToolStripItem>(computer, "bnStop").Enabled;
        }

        // Start von Adr. 0, until the run ends
        private FComputer Start(string programm)
        {
            FComputer computer = Computer(programm);
            Helfer.Klick(computer, "bnStart0");
            Helfer.Warte(() => !Laeuft(computer));
            return computer;
        }

        private int Reg(int nr)
        {
            // Read through the shared RamRegister, so the value is the one left by the last run.
            return ram.getRegister(nr).number;
        }

        [Fact]
        public void ProgrammStartRunsTheEditorsLoopWithLiesZahl()
        {
            string datei = Path.GetTempFileName();
            FEditor editor = Helfer.Editor(main,
                "        ClearRegister\n" +
                "        LiesZahl \"Wie oft?\"\n" +
                "        IN Reg 2            ; Anzahl\n" +
                "        MOV AKKU 0\n" +
                "        MOV REG 1 AKKU\n" +
                "loop:   MOV AKKU REG 1      // Zähler\n" +
                "        INC AKKU\n" +
                "        MOV REG 1 AKKU\n" +
                "        OUT AkkuHex\n" +
                "        CMP AKKU REG 2\n" +
                "        JNZ loop\n" +
                "        Stop\n");
            // With a file name set, the check on the file's content below shows that mnStart saved
            // the editor text.
            editor.Filename = datei;
            string ausgabe = null;
            FInputValue eingabe = null;
            // Both handlers are set up before mnStart is clicked, since the dialogs open during
            // that click.
            Helfer.BeimDialog<FInputValue>(dialog =>
            {
                eingabe = dialog;
                Helfer.Feld<TextBox>(dialog, "tbValue").Text = "3";
                Helfer.Feld<Button>(dialog, "BnOk").PerformClick();
            });
            Helfer.BeimDialog<FComputer>(computer =>
            {
                Helfer.Klick(computer, "bnStart0");
                Helfer.Warte(() => !Laeuft(computer));
                ausgabe = Helfer.Ausgabe(computer);
                computer.Close();
            });

            Helfer.Klick(main, "mnStart");

            Assert.Null(Helfer.Fehler);
            Assert.StartsWith("        ClearRegister\r\n", File.ReadAllText(datei));
            // Counting ClearRegister as address 0, JNZ loop sits at 10 and the label loop at 5, so
            // the resolved jump target is 5.
            Assert.Equal(5, ram.getBefehl(10).konstante);
            // With 3 entered, the loop raises Reg 1 from 0 to 3 and leaves when CMP finds it equal
            // to Reg 2.
            Assert.Equal(3, Reg(1));
            Assert.Equal(3, Reg(2));
            // 11 is the address of Stop, where the run ended.
            Assert.Equal(11, steuerwerk.IP);
            Assert.True(eingabe.IsDisposed);
            // Empty lines are dropped and the rest joined with |; after the first line, the three
            // passes add lines ending in 0001, 0002 and 0003.
            Assert.Equal("0003   0000000011|1\t0001|2\t0002|3\t0003", string.Join("|", ausgabe.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)));
        }

        [Fact]
        public void LiesZahlAbbrechenStopsTheRun()
        {
            Helfer.BeimDialog<FInputValue>(dialog => Helfer.Feld<Button>(dialog, "BnEsc").PerformClick());
            // ClearRegister first makes Reg 1 zero whatever earlier tests left in it.
            Start("ClearRegister\nLiesZahl \"Zahl\"\nMOV AKKU 7\nMOV REG 1 AKKU\nStop");

            // Address 2 is MOV AKKU 7: the run ended after LiesZahl at 1, so neither MOV ran and
            // Reg 1 stays 0.
            Assert.Equal(2, steuerwerk.IP);
            Assert.Equal(0, Reg(1));
        }

        [Fact]
        public void OptionenSetsTheTimerAndDisposesTheDialog()
        {
            FComputer computer = Computer("Stop");
            FOptions optionen = null;
            Helfer.BeimDialog<FOptions>(dialog =>
            {
                optionen = dialog;
                Helfer.Feld<NumericUpDown>(dialog, "nudTimer").Value = 250;
                Helfer.Feld<Button>(dialog, "BnOk").PerformClick();
            });
            Helfer.Klick(computer, "mnOptions");

            Assert.Equal(250, Helfer.Feld<Timer>(computer, "timer1").Interval);
            // After Ok the dialog must be disposed, not only hidden.
            Assert.True(optionen.IsDisposed);
        }

        [Fact]
        public void BadLinesAndUnknownLabelsShowFErrorAndLeaveTheRamEmpty()
        {
            // XYZ is neither a number nor a register, so the second line fails and the whole
            // program is dropped.
            Assert.Equal(0, Helfer.Editor(main, "MOV AKKU 5\nADD AKKU XYZ\nStop").getProgramm().CountRam);
            // No line carries the label nirgends, so the label lookup in getProgramm fails and
            // again nothing is loaded.
            Assert.Equal(0, Helfer.Editor(main, "MOV AKKU 5\nJUMP nirgends\nStop").getProgramm().CountRam);
            // missing operands are reported, and only MOV writes into a register
            string[] fehlend = { "ROL\r\n   ROL und ROR", "ROR AKKU\r\n   Bitte eine Konstante", "OUT\r\n   Der Akku, Reg",
                "IN REG\r\n   Bitte ein Register", "JUMP\r\n   Die Sprungsmarke", "JZ\r\n   Die Sprungsmarke", "ADD REG 4 AKKU\r\n   Nur Mov" };
            // Seven lines with missing or misplaced operands and one valid Stop: each bad line
            // adds itself and its message to the FError text, and no instruction reaches the RAM.
            Assert.Equal(0, Helfer.Editor(main, "ROL\nROR AKKU\nOUT\nIN REG\nJUMP\nJZ\nADD REG 4 AKKU\nStop").getProgramm().CountRam);

            string fehler = "";
            // Each failing getProgramm call opens its own FError window, so the texts of all of
            // them are joined.
            foreach (Form f in Application.OpenForms)
            {
                if (f is FError) fehler += Helfer.Feld<TextBox>(f, "editor").Text;
            }
            Assert.Contains("ADD AKKU XYZ", fehler);
            Assert.Contains("JUMP nirgends", fehler);
            // The label appears in upper case in the report, as the compiled jump carries it.
            Assert.Contains("NIRGENDS", fehler);
            // Valid lines such as MOV AKKU 5 must not be part of the report.
            Assert.DoesNotContain("MOV AKKU 5", fehler);
            foreach (string f in fehlend) Assert.Contains(f, fehler);
        }

        [Fact]
        public void DivisionByZeroReturnsDiv0()
        {
            // Steps are driven by hand: setParent and IP are set directly, and each nextStep runs
            // the instruction at IP.
            FComputer computer = Computer("MOV AKKU 5\nDIV AKKU 0\nCLEARREGISTER\nDIV AKKU REG 3\nMOD AKKU 0\nMOD AKKU REG 3");
            steuerwerk.setParent(computer);
            steuerwerk.IP = 0;
            // MOV AKKU 5 at address 0 runs normally; DIV AKKU 0 at address 1 divides by a constant
            // 0.
            Assert.Equal(Steuerwerk.ResultNextStep.okay, steuerwerk.nextStep());
            Assert.Equal(Steuerwerk.ResultNextStep.div0, steuerwerk.nextStep());
            // Address 2 clears all registers, so REG 3 is 0 and DIV AKKU REG 3 at address 3
            // divides by zero.
            steuerwerk.IP = 2;
            Assert.Equal(Steuerwerk.ResultNextStep.okay, steuerwerk.nextStep());
            Assert.Equal(Steuerwerk.ResultNextStep.div0, steuerwerk.nextStep());
            // Addresses 4 and 5 show that MOD by a constant 0 and by a zero register give div0 as
            // well.
            steuerwerk.IP = 4;
            Assert.Equal(Steuerwerk.ResultNextStep.div0, steuerwerk.nextStep());
            steuerwerk.IP = 5;
            Assert.Equal(Steuerwerk.ResultNextStep.div0, steuerwerk.nextStep());
        }

        [Fact]
        public void ArithmeticInstructions()
        {
            FComputer computer = Start(
                "MOV AKKU 10\nMOV REG 1 AKKU\nADD AKKU 5\nADD AKKU REG 1\nSUB AKKU 3\nSUB AKKU REG 1\nMOV REG 2 AKKU\n" +
                "MULT AKKU 3\nMULT AKKU REG 1\nDIV AKKU 7\nDIV AKKU REG 1\nMOV REG 3 AKKU\n" +
                "MOD AKKU 3\nADD AKKU 20\nMOD AKKU REG 1\nINC AKKU\nINC AKKU\nDEC AKKU\nMOV REG 4 AKKU\n" +
                "MOV AKKU 25H\nDAA AKKU\nMOV REG 6 AKKU\nDAS AKKU\nMOV REG 7 AKKU\n" +
                "MOV AKKU 0FFFFH\nADD AKKU 2\nMOV REG 5 AKKU\nSUB AKKU 3\nStop");

            // Traced: 10+5+10-3-10 gives 12 for Reg 2; 12*3*10 = 360, 360/7 = 51 and 51/10 = 5 in
            // integer division give Reg 3; (5 mod 3 + 20) mod 10 = 2, then +1+1-1 gives 3 for Reg
            // 4.
            Assert.Equal(new[] { 10, 12, 5, 3, 1, 25, 19 }, new[] { Reg(1), Reg(2), Reg(3), Reg(4), Reg(5), Reg(6), Reg(7) });
            // 0FFFFH + 2 wraps to 1 (Reg 5), and 1 - 3 wraps to 65534 with the carry set.
            Assert.Equal(65534, rechenwerk.Akku);
            Assert.True(rechenwerk.CarryFlag);
            DataGridView grid = Helfer.Feld<DataGridView>(computer, "gridRegister");
            // Row 1 shows Reg 1's value 10 in hex.
            Assert.Equal("0x000A", grid[1, 1].Value);
            // More than just the first row must be visible.
            Assert.True(grid.DisplayedRowCount(false) > 1);

            // results wrap to 16 bits with the carry set
            Start("MOV AKKU 1000\nMULT AKKU 1000\nMOV REG 1 AKKU\nClearCarry\nMOV AKKU 0\nDEC AKKU\nStop");
            // 1000000 mod 65536 = 16960 stays in Reg 1; after ClearCarry, 0 - 1 wraps to 65535 and
            // sets the carry again.
            Assert.Equal(1000000 & 0xFFFF, Reg(1));
            Assert.Equal(65535, rechenwerk.Akku);
            Assert.True(rechenwerk.CarryFlag);
        }

        [Fact]
        public void LogicInstructions()
        {
            Start(
                "MOV AKKU 0F0H\nMOV REG 1 AKKU\nMOV AKKU 3CH\nAND AKKU REG 1\nMOV REG 2 AKKU\n" +
                "OR AKKU 0FH\nMOV REG 3 AKKU\nXOR AKKU REG 1\nMOV REG 4 AKKU\nXOR AKKU 0CFH\nMOV REG 5 AKKU\n" +
                "AND AKKU 0\nOR AKKU REG 1\nNOT AKKU\nMOV REG 6 AKKU\nAND AKKU 0FFFFH\nStop");

            // Traced: F0 AND 3C = 30, OR 0F = 3F, XOR F0 = CF, XOR CF = 0; then 0 OR F0 = F0, and
            // NOT in 16 bits gives FF0F, which AND 0FFFFH leaves unchanged.
            Assert.Equal(new[] { 0x30, 0x3F, 0xCF, 0, 0xFF0F }, new[] { Reg(2), Reg(3), Reg(4), Reg(5), Reg(6) });
            Assert.Equal(0xFF0F, rechenwerk.Akku);
        }

        [Fact]
        public void ShiftAndRotateInstructions()
        {
            Start(
                "MOV AKKU 3\nSHL AKKU 2\nMOV REG 1 AKKU\nMOV AKKU 1\nMOV REG 2 AKKU\nMOV AKKU REG 1\n" +
                "SHL AKKU REG 2\nSHR AKKU 3\nMOV REG 3 AKKU\nSHR AKKU REG 2\nMOV REG 4 AKKU\n" +
                "ClearCarry\nMOV AKKU 5\nROL AKKU 2\nMOV REG 5 AKKU\nROR AKKU 1\nROR AKKU 2\nMOV REG 6 AKKU\nROR AKKU 1\nStop");

            // Traced: 3<<2 = 12, 12<<1 = 24, 24>>3 = 3, 3>>1 = 1; 5 rotated left twice is 20,
            // right once 10, and right twice 2 with a 1 left in the carry.
            Assert.Equal(new[] { 12, 3, 1, 20, 2 }, new[] { Reg(1), Reg(3), Reg(4), Reg(5), Reg(6) });
            Assert.Equal(0x8001, rechenwerk.Akku); // the carry goes into bit 15
            Assert.False(rechenwerk.CarryFlag);

            // bit 15 goes into the carry, and the results keep 16 bits
            Start("ClearCarry\nMOV AKKU 4001H\nSHL AKKU 2\nMOV REG 7 AKKU\nMOV AKKU 8001H\nROL AKKU 1\nStop");
            // 4001H shifted left twice pushes bit 14 out through bit 15 into the carry, leaving 4;
            // 8001H rotated left takes that carry into bit 0 (giving 3) and moves its own bit 15
            // into the carry.
            Assert.Equal(4, Reg(7));
            Assert.Equal(3, rechenwerk.Akku);
            Assert.True(rechenwerk.CarryFlag);
        }

        [Fact]
        public void CompareAndConditionalJumps()
        {
            // Each correct branch reaches the next label, and each wrong one goes to falsch (Reg 1
            // = 2) or stops with Reg 1 still 0 from ClearRegister; only the full path through to n
            // writes 1.
            Start(
                "        ClearRegister\n" +
                "        MOV AKKU 5\n        CMP AKKU 5\n" +
                "        JNZ falsch\n        JS falsch\n        JG falsch\n        JL falsch\n" +
                "        JZ a\n        Stop\n" +
                "a:      JLE b\n        Stop\n" +
                "b:      JGE c\n        Stop\n" +
                "c:      JNS d\n        Stop\n" +
                "d:      MOV AKKU 3\n        CMP AKKU 5\n" +
                "        JZ falsch\n        JNS falsch\n        JGE falsch\n        JG falsch\n" +
                "        JS e\n        Stop\n" +
                "e:      JL f\n        Stop\n" +
                "f:      JLE g\n        Stop\n" +
                "g:      JNZ h\n        Stop\n" +
                "h:      MOV AKKU 4\n        MOV REG 2 AKKU\n        MOV AKKU 7\n        CMP AKKU REG 2\n" +
                "        JNP falsch\n        JG i\n        Stop\n" +
                "i:      JP j\n        Stop\n" +
                "j:      MOV AKKU 7\n        CMP AKKU 6\n        JP falsch\n        JNP k\n        Stop\n" +
                "k:      MOV AKKU 0FFFFH\n        ADD AKKU 1\n        JNC falsch\n        ADD AKKU 0FFFFH\n        ADD AKKU 1\n" +
                "        JC m\n        Stop\n" +
                "m:      JC falsch\n        JNC n\n        Stop\n" +
                "n:      MOV AKKU 1\n        MOV REG 1 AKKU\n        Stop\n" +
                "falsch: MOV AKKU 2\n        MOV REG 1 AKKU\n        Stop\n");

            Assert.Equal(1, Reg(1));
        }

        [Fact]
        public void InputAndOutputInTheChosenForm()
        {
            FComputer computer = Computer(
                "MOV AKKU 65\nOUT Akku\nOUT AkkuHex\nMOV REG 3 AKKU\nOUT Reg 3\nOUT RegHex 3\nOUT NL\n" +
                "OUT String \"Hallo  Welt\"\nOUT String \"Summe: 5\"\nMOV AKKU 0\nIN Akku\nIN Reg 4\nStop");
            // The third entry of the output form is chosen before Start; the expected text below
            // depends on it.
            Helfer.Feld<ToolStripComboBox>(computer, "cbBin_Hex_ASCII").SelectedIndex = 2;
            Helfer.Klick(computer, "bnStart0");
            Helfer.Warte(() => !Laeuft(computer));

            // The double space inside "Hallo  Welt" survives, so OUT String writes its text
            // unchanged.
            Assert.Equal("0065       ?A\n\n65\t0041\n0065       ?A\n0065       ?A\n\n\nHallo  Welt\n\nSumme: 5\n",
                Helfer.Ausgabe(computer).Replace("\r\n", "\n"));
            // MOV AKKU 0 before IN Akku shows that IN really sets the accumulator to 65, and IN
            // Reg 4 reads the same 65.
            Assert.Equal(65, rechenwerk.Akku);
            Assert.Equal(65, Reg(4));
        }

        [Fact]
        public void ClearRegisterNopAndStop()
        {
            Start("MOV AKKU 9\nMOV REG 0 AKKU\nMOV REG 19 AKKU\nClearRegister\nMOV AKKU 1\nNOP\nStop\nMOV AKKU 2");

            Assert.Equal(0, Reg(0));
            Assert.Equal(0, Reg(19));
            Assert.Equal(1, rechenwerk.Akku);
            // Stop is at address 6, so IP stays there and the MOV AKKU 2 after it never runs,
            // leaving the accumulator at 1.
            Assert.Equal(6, steuerwerk.IP);
        }

        [Fact]
        public void DebugRunHaltsAtBreakpointAndGoesOn()
        {
            FComputer computer = Computer("MOV AKKU 1\nINC AKKU\nINC AKKU\nINC AKKU\nStop");
            DataGridView grid = Helfer.Feld<DataGridView>(computer, "gridRAM");
            // Row 2 is the first INC AKKU; the double click marks it with an X as a breakpoint.
            grid.CurrentCell = grid[1, 2];
            typeof(FComputer).GetMethod("gridRAM_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(computer, new object[] { grid, EventArgs.Empty });
            Assert.Equal("X", grid[0, 2].Value);

            Helfer.Klick(computer, "mnStartDebug");
            Helfer.Warte(() => Helfer.Feld<ToolStripItem>(computer, "bnStartIP").Enabled);
            Assert.True(Laeuft(computer));
            // The debug run halts before address 2, after MOV AKKU 1 and one INC, so the
            // accumulator is 2 and the run is still active.
            Assert.Equal(2, steuerwerk.IP);
            Assert.Equal(2, rechenwerk.Akku);

            // Going on from IP runs the INCs at addresses 2 and 3, giving 2 + 2 = 4.
            Helfer.Klick(computer, "bnStartIP");
            Helfer.Warte(() => !Laeuft(computer));
            Assert.Equal(4, rechenwerk.Akku);

            Helfer.Klick(computer, "mnClearBreakpoints");
            Assert.Equal("", grid[0, 2].Value);
            // Clearing removes both the X in the grid and the debug flag of the instruction.
            Assert.False(ram.getBefehl(2).debug);
        }

        [Fact]
        public void StartStepAndStepShowTheIP()
        {
            FComputer computer = Computer("MOV AKKU 1\nINC AKKU\nINC AKKU\nStop");
            Helfer.Klick(computer, "bnStartStep");
            // bnStartStep runs only MOV AKKU 1 from address 0, so IP is 1 and the accumulator 1.
            Assert.Equal(1, steuerwerk.IP);
            Assert.Equal(1, rechenwerk.Akku);
            Helfer.Klick(computer, "bnStep");
            Helfer.Klick(computer, "bnStep");

            Assert.Equal(3, rechenwerk.Akku);
            // Two more steps give accumulator 3 and IP 3, which the label shows in hex.
            Assert.Equal("0x0003", Helfer.Feld<Label>(computer, "lIP").Text);
            Assert.True(Laeuft(computer));
            Helfer.Klick(computer, "bnStop");
            Assert.False(Laeuft(computer));
        }

        [Fact]
        public void AnAddressSetInTheIPBoxIsWhereStepGoesOn()
        {
            FComputer computer = Computer("MOV AKKU 1\nINC AKKU\nINC AKKU\nMOV AKKU 7\nStop");
            NumericUpDown box = Helfer.Feld<NumericUpDown>(computer, "nud_IP");
            Assert.True(box.Height >= box.PreferredHeight);
            Helfer.Klick(computer, "bnStartStep");
            // With 3 set, the next step runs MOV AKKU 7 at address 3 instead of the INC at 1, so
            // IP ends at 4.
            box.Value = 3;
            Helfer.Klick(computer, "bnStep");

            Assert.Equal(7, rechenwerk.Akku);
            Assert.Equal(4, steuerwerk.IP);
        }

        [Fact]
        public void FontsSizeReachesTheGridCellsAndTheirRows()
        {
            FComputer computer = Computer("Stop");
            // 8 and 34 points are checked on both grids right after each menu choice.
            Helfer.Klick(computer, "mnFontsize8pg");
            GridsZeigen(computer, 8);
            Helfer.Klick(computer, "mnFontsize34pg");
            GridsZeigen(computer, 34);
            computer.Close();
            GridsZeigen(Computer("Stop"), 34); // the stored size, as Load applies it
        }

        private void GridsZeigen(FComputer computer, int size)
        {
            foreach (string name in new[] { "gridRAM", "gridRegister" })
            {
                DataGridView grid = Helfer.Feld<DataGridView>(computer, name);
                // InheritedStyle gives the font the cell actually draws with, including what it
                // takes from the column, row and grid defaults.
                Font font = grid[1, 0].InheritedStyle.Font;
                Assert.Equal(size, font.Size);
                // Mono draws no text in a row that is not 4 px higher than the text
                Assert.True(grid.Rows[0].Height >= TextRenderer.MeasureText("0", font).Height + 4);
            }
        }

        [Fact]
        public void ProgramOfMoreThan100InstructionsRunsToItsEnd()
        {
            string programm = "MOV AKKU 0\n";
            for (int i = 0; i < 120; i++) programm += "INC AKKU\n";
            // MOV at 0 and the 120 INCs at 1 to 120, then JUMP ende at 121 skips the MOV AKKU 0 at
            // 122 and reaches Stop at 123, which gives accumulator 120 and IP 123.
            Start(programm + "JUMP ende\nMOV AKKU 0\nende: Stop");

            Assert.Equal(120, rechenwerk.Akku);
            Assert.Equal(123, steuerwerk.IP);
        }
    }
}
