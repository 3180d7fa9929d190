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

        public enum ResultNextStep { okay = 0, div0, ende };


        RamRegister _ramreg = RamRegister.getInstance();
        Rechenwerk _Rechenwerk = Rechenwerk.getInstance();
        EAEinheit _EAEinheit = EAEinheit.getInstance();
        
        private Int32 _ip=0;
        private Int32 _crash;

        private IUpdateGUI _parent;

        private Steuerwerk()
        {

        }


        public void setParent(IUpdateGUI parent)
        {
            _parent = parent;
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
                if (value != 65536)
                {
                    _ip = value;
                }
            }
        }
       
        
        private Befehl getBefehl()
        {
            if (IP >= 0 && IP <= 4000) return _ramreg.getBefehl(IP);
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
            Befehl befehl;
            befehl = getBefehl();
            if (befehl == null) return false;
            return (befehl.ordernr == Konstanten.Anweisungen.c_LIESCHAR);

        }
        public ResultNextStep nextStep()
        {
            Befehl befehl;
            befehl = getBefehl();
            if (befehl == null) return ResultNextStep.ende;

            bool divzero;
            bool jump;

            switch (befehl.ordernr)
            {
                // HALT
                case Konstanten.Anweisungen.c_NOP:
                    setCrashed(7);
                    break;

                // LOAD
                case Konstanten.Anweisungen.c_LLIT:
                    _Rechenwerk.Akku = befehl.konstante;
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_LREG:
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_STOREA:
                    _ramreg.getRegister(befehl.register).number = _Rechenwerk.Akku;
                    _parent.UpdateGUI_Register();
                    break;

                // =========================
                case Konstanten.Anweisungen.c_ADD:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Addition();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_ADDI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Addition();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_SUB:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Subtraktion();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_SUBI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Subtraktion();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //------------------------------------
                case Konstanten.Anweisungen.c_MODR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ModuloRegister(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_MODI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Modulo(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_MUL:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.Multiplikation();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_MULI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Multiplikation();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //----------------------------
                case Konstanten.Anweisungen.c_DIVR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.DivRegister(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_DIVI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.Division(out divzero);
                    if (divzero)
                    {
                        return Steuerwerk.ResultNextStep.div0;
                    }
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                //-------------

                case Konstanten.Anweisungen.c_INC:
                    _Rechenwerk.ProcInc();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Konstanten.Anweisungen.c_DEC:
                    _Rechenwerk.ProcDec();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Konstanten.Anweisungen.c_DAA:
                    _Rechenwerk.ProcDaa();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Konstanten.Anweisungen.c_DAS:
                    _Rechenwerk.ProcDas();
                    _parent.UpdateGUI_Akku_Operand();

                    break;
                //-------------------------------
                case Konstanten.Anweisungen.c_AND:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcAnd();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_ANDI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcAnd();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_OR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcOr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_ORI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcOr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_XOR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcXor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_XORI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcXor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_NOT:
                    _Rechenwerk.ProcNot();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //----------
                case Konstanten.Anweisungen.c_SHL:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcShl();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_SHLI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcShl();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_SHR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcShr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                case Konstanten.Anweisungen.c_SHRI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcShr();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_ROLI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcRol();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_RORI:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcRor();
                    _parent.UpdateGUI_Akku_Operand();
                    break;
                //---------------

                case Konstanten.Anweisungen.c_CMPR:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = _ramreg.getRegister(befehl.register).number;
                    _Rechenwerk.ProcCMP();
                    _parent.UpdateGUI_Akku_Operand();

                    break;

                case Konstanten.Anweisungen.c_CMP:
                    _Rechenwerk.Operand = _Rechenwerk.Akku;
                    _Rechenwerk.Akku = befehl.konstante;
                    _Rechenwerk.ProcCMP();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_JMP:
                    IP = befehl.konstante;
                    _parent.UpdateGUI_RAM(IP);
                    return Steuerwerk.ResultNextStep.okay;

                // -----------------------------------

                case Konstanten.JP_Instruction.c_JZ:
                case Konstanten.JP_Instruction.c_JNZ:
                case Konstanten.JP_Instruction.c_JS:
                case Konstanten.JP_Instruction.c_JNS:
                case Konstanten.JP_Instruction.c_JL:
                case Konstanten.JP_Instruction.c_JLE:
                case Konstanten.JP_Instruction.c_JG:
                case Konstanten.JP_Instruction.c_JGE:
                case Konstanten.JP_Instruction.c_JC:
                case Konstanten.JP_Instruction.c_JNC:
                case Konstanten.JP_Instruction.c_JP:
                case Konstanten.JP_Instruction.c_JNP:
                    jump = _Rechenwerk.ProcJump(befehl.ordernr);
                    if (jump)
                    {
                        IP = befehl.konstante;
                        _parent.UpdateGUI_RAM(IP);
                        return Steuerwerk.ResultNextStep.okay;
                    }
                    break;

                // --------------------------


                case Konstanten.Anweisungen.c_LIESCHAR:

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
                        setCrashed(7);
                    }
                    zahl_eingeben.Dispose();

                    break;

                case Konstanten.Anweisungen.c_AUSGSTRING:
                    _parent.UpdateGUI_EA(befehl.ausgabeString);
                    break;

                case Konstanten.Anweisungen.c_GEBEAKKUEA:
                    _Rechenwerk.Akku = _EAEinheit.EAeinheit;
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                case Konstanten.Anweisungen.c_GEBEREGEA:
                    _EAEinheit.EAeinheit = _Rechenwerk.Akku;
                    _parent.UpdateGUI_EA();
                    break;

                case Konstanten.Anweisungen.c_SCHREIBAKKU:
                    _EAEinheit.EAeinheit = _Rechenwerk.Akku;
                    _parent.UpdateGUI_EA(_Rechenwerk.Akku.ToString() + "\t" + _Rechenwerk.Akku.ToString("X4"));
                    break;

                case Konstanten.Anweisungen.c_LESEREG:
                    _ramreg.getRegister(befehl.register).number = _EAEinheit.EAeinheit;
                    _parent.UpdateGUI_Register();
                    break;

                case Konstanten.Anweisungen.c_SCHREIBREGC:
                case Konstanten.Anweisungen.c_SCHREIBREGD:
                    {
                        Int32 reg = _ramreg.getRegister(befehl.register).number;
                        _EAEinheit.EAeinheit = reg;
                        _parent.UpdateGUI_EA();
                    }
                    break;

                case Konstanten.Anweisungen.c_NEULZ:
                    _parent.UpdateGUI_NL();
                    break;

                case Konstanten.Anweisungen.c_CLEAR:
                    _ramreg.ClearRegister();
                    _parent.UpdateGUI_Register();
                    break;

                case Konstanten.Anweisungen.c_END:
                    return Steuerwerk.ResultNextStep.ende;

                case Konstanten.Anweisungen.c_CLEARCARRY:
                    _Rechenwerk.ClearCarry();
                    _parent.UpdateGUI_Akku_Operand();
                    break;

                default:
                    break;


            }

            IP = IP + 1;
            _parent.UpdateGUI_RAM(IP);
            return Steuerwerk.ResultNextStep.okay;


        }
        private void EInstructionPointerChange()
        {

        }


    }
}
