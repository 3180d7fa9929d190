/*
 * Control unit of the simulator: each nextStep call executes the instruction at IP using the
 * shared RamRegister, Rechenwerk and EAEinheit instances. For two-value instructions it copies the
 * accumulator into Operand and then loads the register or constant into Akku, so the old
 * accumulator is the left-hand value and the argument the right-hand value or count. Changes are
 * reported to the IUpdateGUI parent, and each step returns okay, div0 or ende, while a stop from
 * NOP or a cancelled input is recorded apart and read through IsCrashed. setParent must come
 * before the first step, since the parent is used without a null check.
 */
using System;

namespace Resim_2013
{
    public class Steuerwerk
    {
        private static Steuerwerk _instance = new Steuerwerk();

        public static Steuerwerk getInstance()
        {
            return _instance;
        }

        /// <summary>
        /// okay: step done and IP moved; div0: a zero divisor, IP stays on that instruction; ende:
        /// no instruction at IP or STOP reached, IP unchanged.
        /// </summary>
        public enum ResultNextStep { okay = 0, div0, ende };


        /// <summary>
        /// These are the same singletons every other getInstance caller receives, so register,
        /// accumulator and I/O state are shared with the rest of the program.
        /// </summary>
        RamRegister _ramreg = RamRegister.getInstance();
        Rechenwerk _Rechenwerk = Rechenwerk.getInstance();
        EAEinheit _EAEinheit = EAEinheit.getInstance();
        
        private Int32 _ip=0;
        /// <summary>
        /// Error code set by setCrashed; nothing in this class resets it.
        /// </summary>
        private Int32 _crash;

        private IUpdateGUI _parent;

        private Steuerwerk()
        {

        }


        public void setParent(IUpdateGUI parent)
        {
            _parent = parent;
            // Also hands the parent to the arithmetic unit, so both report to the same GUI.
            _Rechenwerk.setParent(parent);
        }

        private void Init()
        {
            IP = 0;
        }

        public Int32 IP
        {
            get
            {
                return _ip;
            }
            set
            {
                // Writes of Konstanten.UNDEFINIERT are ignored and IP keeps its value.
                if (value != Konstanten.UNDEFINIERT)
                {
                    _ip = value;
                }
            }
        }
       
        
        private Befehl getBefehl()
        {
            // Only addresses 0 to Konstanten.MAX_RAM are fetched; anything else gives null, which
            // nextStep treats as the end of the program.
            if (IP >= 0 && IP <= Konstanten.MAX_RAM) return _ramreg.getBefehl(IP);
            return null;
        }

        private void setCrashed(Int32 value)
        {
            _crash = value;
        }

        public Int32 IsCrashed()
        {
            return _crash;
        }
        // ---------------------------------
        public bool checkLiesc()
        {
            // Lets the caller learn before stepping whether the next instruction is LZ, which
            // opens a modal input dialog; false when IP is outside memory.
            Befehl befehl = getBefehl();
            if (befehl == null) return false;
            return (befehl.ordernr == Befehle.LZ);

        }
        public ResultNextStep nextStep()
        {
            Befehl befehl = getBefehl();
            if (befehl == null) return ResultNextStep.ende;

            bool divzero;
            bool jump;

            switch (befehl.ordernr)
            {
                // HALT
                case Befehle.NOP:
                    setCrashed(Konstanten.ERR_CPU_STOP);
                    break;

                // LOAD
                case Befehle.MOVKA:
                    // Writing Akku also recomputes the zero and parity flags inside Rechenwerk.
                    _Rechenwerk.Akku = befehl.konstante;
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.MOVRA:
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.MOVAR:
                    _ramreg.getRegister(befehl.register).number = _Rechenwerk.Akku;
                    _parent.UpdateGUI_Register();
                    break;

                // =========================
                case Befehle.ADDRA:
                    // Old accumulator into Operand first, then the register into Akku; swapping
                    // these two lines would lose the accumulator. Subtraction, modulo, division
                    // and comparison below thus compute accumulator op argument, e.g. Akku 10 with
                    // SUBKA 3 leaves 7.
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Addition();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.ADDKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Addition();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.SUBRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Subtraktion();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.SUBKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Subtraktion();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //------------------------------------
                case Befehle.MODRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ModuloRegister(out divzero);
                    // On a zero divisor the step ends before the GUI update and before IP
                    // advances, leaving the old accumulator in Operand and the zero divisor in
                    // Akku.
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.MODKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Modulo(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.MULRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Multiplikation();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.MULKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Multiplikation();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //----------------------------
                case Befehle.DIVRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.DivRegister(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.DIVKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    // DIVKA goes through Division while DIVRA uses DivRegister; both report a zero
                    // divisor as div0.
                    _Rechenwerk.Division(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                //-------------

                case Befehle.INCA:
                    // INCA, DECA, DAAA, DASA and NOTA work on the accumulator alone and leave
                    // Operand as it was.
                    _Rechenwerk.ProcInc();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Befehle.DECA:
                    _Rechenwerk.ProcDec();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Befehle.DAAA:
                    _Rechenwerk.ProcDaa();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Befehle.DASA:
                    _Rechenwerk.ProcDas();
                    _parent.UpdateGUI_Akku_Operand();

                    break;
                //-------------------------------
                case Befehle.ANDRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcAnd();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.ANDKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcAnd();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.ORRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcOr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.ORKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcOr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.XORRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcXor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.XORKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcXor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.NOTA:
                    _Rechenwerk.ProcNot();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //----------
                case Befehle.SHLRA:
                    // For shifts and rotates the loaded register or constant becomes the count,
                    // since Rechenwerk reads the count from Akku and the value from Operand; SHLKA
                    // 2 on Akku 3 gives 12.
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcShl();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.SHLKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcShl();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.SHRRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcShr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Befehle.SHRKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcShr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.ROLKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcRol();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.RORKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcRor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //---------------

                case Befehle.CMPRA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    // CMP overwrites the accumulator with the difference accumulator - argument;
                    // the sign and zero flags it leaves are what the conditional jumps read.
                    _Rechenwerk.ProcCMP();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Befehle.CMPKA:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcCMP();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.JUMP:
                    // Returns early so the IP increment at the end does not apply; the target is
                    // befehl.konstante.
                    IP = befehl.konstante;
                    _parent.UpdateGUI_RAM(IP);
                    return Steuerwerk.ResultNextStep.okay;

                // -----------------------------------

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
                    // A taken jump sets IP to the target and returns; one not taken falls through
                    // to the normal increment. ProcJump clears the carry either way.
                    jump = _Rechenwerk.ProcJump(befehl.ordernr);
                    if (jump)
                    {
                        IP = befehl.konstante;
                        _parent.UpdateGUI_RAM(IP);
                        return Steuerwerk.ResultNextStep.okay;
                    }
                    break;

                // --------------------------


                case Befehle.LZ:

                    // Blocks on a modal dialog. A RetCode below 0 means cancelled and stops the
                    // CPU with ERR_CPU_STOP; any other value goes to the I/O unit. IP advances in
                    // both cases, and the dialog is disposed after RetCode is read.
                    FInputValue zahl_eingeben = new FInputValue(befehl.liesZahltext);
                    zahl_eingeben.ShowDialog();
                    if (!(zahl_eingeben.RetCode < 0))
                    {
                        _EAEinheit.EAeinheit = zahl_eingeben.RetCode;
                        _parent.UpdateGUI_EA();
                    }
                    else // Abbruch
                    {
                        _parent.UpdateGUI_Stop();
                        setCrashed(Konstanten.ERR_CPU_STOP);
                    }
                    zahl_eingeben.Dispose();

                    break;

                case Befehle.STR:
                    // Prints the instruction's text without changing the I/O unit value.
                    _parent.UpdateGUI_EA(befehl.ausgabeString);
                    break;

                case Befehle.INA:
                    _Rechenwerk.Akku = _EAEinheit.EAeinheit;
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Befehle.OUTA:
                    _EAEinheit.EAeinheit = _Rechenwerk.Akku;
                    _parent.UpdateGUI_EA();
                    break;

                case Befehle.OUTAH:
                    _EAEinheit.EAeinheit = _Rechenwerk.Akku;
                    // Shows the value in decimal and, after a tab, as four hex digits, so 255
                    // appears as 255, a tab, then 00FF.
                    _parent.UpdateGUI_EA(_Rechenwerk.Akku.ToString() + "\t" + _Rechenwerk.Akku.ToString("X4"));
                    break;

                case Befehle.INR:
                    _ramreg.getRegister(befehl.register).number = _EAEinheit.EAeinheit;
                    _parent.UpdateGUI_Register();
                    break;

                // OUTRH is handled exactly like OUTR: the register value goes to the I/O unit with
                // the plain update.
                case Befehle.OUTR:
                case Befehle.OUTRH:
                    _EAEinheit.EAeinheit = _ramreg.getRegister(befehl.register).number;
                    _parent.UpdateGUI_EA();
                    break;

                case Befehle.NL:
                    _parent.UpdateGUI_NL();
                    break;

                case Befehle.CLR:
                    _ramreg.ClearRegister();
                    _parent.UpdateGUI_Register();
                    break;

                case Befehle.STOP:
                    // Returns before the increment, so IP stays on the STOP instruction.
                    return Steuerwerk.ResultNextStep.ende;

                case Befehle.CLC:
                    _Rechenwerk.ClearCarry();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                // Unknown instruction numbers only advance IP.
                default:
                    break;


            }

            // Every step that did not return early moves to the next address and tells the GUI
            // which RAM cell is now current.
            IP = IP + 1;
            _parent.UpdateGUI_RAM(IP);
            return Steuerwerk.ResultNextStep.okay;


        }
        private void EInstructionPointerChange()
        {

        }


    }
}
