/*
 * Simulates the arithmetic unit of a 16-bit CPU as one shared instance: an accumulator, an operand
 * register and zero, carry, parity and sign flags. Each operation combines Akku and Operand and
 * writes the result back to Akku, most of them also setting CarryFlag. For two-value operations
 * Operand is the left-hand value and Akku the right-hand value or shift count. Every Akku write
 * recomputes zero and parity and clears the sign flag. ProcJump turns the flags into jump
 * decisions.
 */
using System;

namespace Resim_2013
{
    public class Rechenwerk
    {
        private static Rechenwerk _instance=new Rechenwerk();
        
        public static  Rechenwerk getInstance()
        {
            return _instance;
        }

        private Int32 _Akku;
        private Int32 _Operand;
        private bool _ZeroFlag;
        private bool _CarryFlag;
        private bool _ParityFlag;
        private bool _SignFlag;
        /// <summary>
        /// While set, the Operand getter returns 0 whatever _Operand holds; any Operand write
        /// clears it.
        /// </summary>
        bool _bOperandUNDEFINIERT = false;
        private IUpdateGUI _parent;

        private Rechenwerk()
        {
            _bOperandUNDEFINIERT = false;
            Akku = 0;
            Operand = 0;
            SignFlag = false;
            CarryFlag = false;
        }

        public void setParent(IUpdateGUI parent)
        {
            _parent = parent;
        }

        //Akku
        public Int32 Akku
        {
            get
            {
                return _Akku;
            }
            set
            {
                _Akku = value;
                setFlags(_Akku);
            }
        }


        private void setFlags(Int32 wert)
        {
            // Runs on every Akku write: ZeroFlag follows the new value, parity is recomputed and
            // SignFlag is reset, so ProcCMP must set the sign after writing Akku.
            ZeroFlag = wert == 0;
            setParityFlag(wert);
            SignFlag = false;
        }

        //Operand
        public Int32 Operand
        {
            get
            {
                if (_bOperandUNDEFINIERT)
                {
                    return 0;
                }
                else
                {
                    return _Operand;
                }
            }
            set
            {
                _Operand = value;
                _bOperandUNDEFINIERT = false;
            }
        }


        public bool ZeroFlag
        {
            get
            {
                return _ZeroFlag;
            }
            set
            {
                _ZeroFlag = value;
            }
        }

        //Carry
        public bool CarryFlag
        {
            get
            {
                return _CarryFlag;
            }
            set
            {
                _CarryFlag = value;
            }
        }

        //Parity
        public bool ParityFlag
        {
            get
            {
                return _ParityFlag;
            }
        }


        /// <summary>
        /// Counts set bits by testing the lowest bit and shifting right; an even count sets the
        /// flag. Example: 7 has three bits, so false; 6 has two, so true; 0 and negative values
        /// count as even.
        /// </summary>
        private void setParityFlag(Int32 wert)
        {
            Int32 anzahl = 0;
            while (wert > 0)
            {
                if (wert % 2 > 0) anzahl++;
                wert = wert >> 1;
            }
            if (anzahl % 2 == 0) _ParityFlag = true; else _ParityFlag = false;
        }

        //Sign
        public bool SignFlag
        {
            get
            {
                return _SignFlag;
            }
            set
            {
                _SignFlag = value;
            }
        }


        //----------------------
        private bool getParityFlag()
        {
            return _ParityFlag;
        }


        public void ClearCarry()
        {
            _CarryFlag = false;
        }


        private bool isOperandUNDEFINIERT()
        {
            return _bOperandUNDEFINIERT;
        }

        private void setOperandUNDEFINIERT()
        {
            _bOperandUNDEFINIERT = true;
            Operand = 0;
        }


        //Der Akku wird stets in den Operanden-Register geschrieben
        //und anschließend in den Akku
        private void WriteAkku2Operand()
        {
            Operand = Akku;
        }


        //Resultat (16 Bit) im Akku
        //trigt. CarryFlag im Carry

        public Int32 Addition()
        {
            // Wraps past 16 bits: 0xFFFF + 2 = 0x10001 becomes 0x10001 - 0xFFFF - 1 = 1 with
            // CarryFlag set.
            Int32 rr = Akku + Operand;
            if (rr > 0xffff)
            {
                Akku = rr - 0xffff - 1;
                CarryFlag = true;
            }
            else
            {
                Akku = rr;
                CarryFlag = false;
            }
            return Akku;
        }
        public Int32 Subtraktion()
        {
            // Computes Operand - Akku; a negative result gets 0x10000 added and CarryFlag marks
            // the borrow. Example: Operand 3, Akku 5 gives 0xFFFE with carry; equal values give 0
            // without.
            if (Akku > Operand)
            {
                Akku = 0x10000 + Operand - Akku;
                CarryFlag = true;
            }
            else
            {
                Akku = Operand - Akku;
                CarryFlag = false;
            }
            return Akku;
        }
        public Int32 Multiplikation()
        {
            // The product is formed in 64 bits so the test cannot overflow; above 0xFFFF only the
            // low 16 bits stay, e.g. 0x100 * 0x101 = 0x10100 leaves 0x0100 with carry.
            Int64 rr = (Int64)Akku * Operand;
            if (rr > 0xffff)
            {
                Akku = (Int32)(rr & 0xffff);
                CarryFlag = true;
            }
            else
            {
                Akku = (Int32)rr;
                CarryFlag = false;
            }
            return Akku;
        }
        public Int32 Division(out bool divzero)
        {
            divzero = false;
            // Akku is the divisor: a zero Akku only reports divzero and leaves Akku and CarryFlag
            // unchanged.
            if (Akku == 0)
            {
                // Division durch 0
                divzero = true;
            }
            else
            {
                // A divisor larger than Operand yields 0, otherwise the integer quotient, e.g. 10
                // / 3 = 3; carry is cleared either way.
                if (Akku > Operand)
                {
                    Akku = 0;
                    CarryFlag = false;
                }
                else
                {
                    Akku = Operand / Akku;
                    CarryFlag = false;
                }
            }
            return Akku;
        }
        public Int32 Modulo(out bool divzero)
        {
            // A zero divisor returns the unchanged Akku at once; otherwise Akku becomes Operand %
            // Akku, e.g. 10 % 3 = 1, and carry is cleared.
            divzero = Akku == 0;
            if (divzero) return Akku;
            Akku = Operand % Akku;
            CarryFlag = false;
            return Akku;
        }


        // Akku = Operand bitmaessig AND Akku (rechen)
        public Int32 ProcAnd()
        {
            Akku = Akku & Operand;
            return Akku;
        }
        /// <summary>
        /// Like Modulo, but returns 0 on a zero divisor and never touches CarryFlag.
        /// </summary>
        public Int32 ModuloRegister(out bool divzero)
        {
            divzero = Akku == 0;
            if (divzero) return 0;
            Akku = Operand % Akku;
            return Akku;
        }
        /// <summary>
        /// Integer quotient Operand / Akku that leaves CarryFlag alone; a zero divisor reports
        /// divzero and returns 0 with Akku unchanged.
        /// </summary>
        public Int32 DivRegister(out bool divzero)
        {
            if (Akku == 0)
            {
                divzero = true;
                return 0;
            }
            else
            {
                divzero = false;
                Akku = Operand / Akku;
                return Akku;
            }
        }

        public Int32 ProcDec()
        {
            // Counts down with wrap-around: 0 or less becomes Konstanten.MAX_WERT and sets carry
            // as the borrow.
            if (Akku <= 0)
            {
                Akku = Konstanten.MAX_WERT;
                CarryFlag = true;
            }
            else
            {
                Akku = Akku - 1;
                CarryFlag = false;
            }
            return Akku;
        }

        public Int32 ProcInc()
        {
            // At or above Konstanten.MAX_WERT the value wraps modulo 65536 with carry, so 65535
            // becomes 0; below it just adds 1.
            if (Akku >= Konstanten.MAX_WERT)
            {
                Akku = (Akku + 1) % 65536;
                CarryFlag = true;
            }
            else
            {
                Akku = Akku + 1;
                CarryFlag = false;
            }
            return Akku;
        }

        public Int32 ProcDaa()
        {
            // im Akku steht DEZIMAL-Ziffer, die in eine BINAER 
            // umgewandelt werden sollte
            Int64 z = Akku;
            Int64 x = 0;
            Int32 fak = 1;
            Int64 rr = 0;

            // Walks the hex digits from the lowest up, writing each as a decimal digit of x at
            // weight fak. A digit of 10 to 15 is written as digit - 10 and rr adds 1 to the next
            // hex digit, hence rr is added to z first. Example: 0x1C gives 2 with rr 1, then 1 + 1
            // = 2, so Akku becomes 22, carry false; 0x0C gives 2 with carry true.
            while (z > 0)
            {
                z = z + rr;
                Int64 m = z % 16;
                if (m < 10)
                {
                    x = x + (m * fak);
                    rr = 0;
                }
                else
                {
                    m = m + 6;
                    m = m - 16;
                    x = x + (m * fak);
                    rr = 1;
                }
                fak = fak * 10;
                z = z / 16;

            }
            Akku = (Int32)x;
            CarryFlag = (rr == 1);
            return Akku;
        }

        public Int32 ProcDas()
        {
            // im Akku steht BINAER-Ziffer, die in 
            // eine DEZIMAL umgewandelt werden sollte
            Int64 z = Akku;
            Int64 x = 0;
            Int32 fak = 1;
            Int64 rr = 0;

            // Same walk as ProcDaa, but a digit of 10 to 15 becomes digit - 6 with nothing carried
            // on, and CarryFlag reflects only the highest digit. Example: 0x1C gives 6, then 1 at
            // weight 10, so 16 with carry false.
            while (z > 0)
            {
                Int64 m = z % 16;
                if (m < 10)
                {
                    x = x + (m * fak);
                    rr = 0;
                }
                else
                {
                    m = m - 6;
                    x = x + (m * fak);
                    rr = 1;
                }
                fak = fak * 10;
                z = z / 16;

            }
            Akku = (Int32)x;
            CarryFlag = (rr == 1);
            return Akku;
        }
        public Int32 ProcOr()
        {
            Akku = Akku | Operand;
            CarryFlag = false;
            return Akku;
        }
        public Int32 ProcXor()
        {
            Akku = Akku ^ Operand;
            CarryFlag = false;
            return Akku;
        }
        public Int32 ProcNot()
        {
            // Complements and masks to 16 bits, so 0x00FF becomes 0xFF00.
            Akku = ~Akku & 0xffff;
            CarryFlag = false;
            return Akku;
        }
        public Int32 ProcRol()
        {
            Int32 tt, tmp;
            Int32 n = Akku;
            Int32 ff = Operand;

            // Akku is the count, Operand the value. Each step rotates 17 bits through the carry:
            // bit 15 moves into CarryFlag and the previous carry enters bit 0. Example: 0x8001,
            // carry false, count 1 gives 0x0002 with carry true; a count of 0 or less changes
            // nothing.
            for (Int32 i = 1; i <= n; i++)
            {
                // linkes rotieren
                if (CarryFlag) tt = 1; else tt = 0;

                tmp = ff & 0x8000;
                if (tmp == 0x8000)
                {
                    CarryFlag = true;
                }
                else
                {
                    CarryFlag = false;
                }

                ff = (ff << 1) & 0xffff;
                ff = ff | tt;
            }
            Akku = ff;
            return Akku;
        }
        public Int32 ProcRor()
        {
            Int32 tt, tmp;
            Int32 n = Akku;
            Int32 ff = Operand;

            // Mirror of ProcRol: the old carry is read before bit 0 replaces it, then enters at
            // bit 15. Example: 0x0001, carry false, count 2 gives 0x0000 with carry, then 0x8000
            // without.
            for (Int32 i = 1; i <= n; i++)
            {
                tmp = ff & 0x01;
                if (CarryFlag) tt = 1; else tt = 0;

                if (tmp == 0x01)
                {
                    CarryFlag = true;
                }
                else
                {
                    CarryFlag = false;
                }
                ff = ff >> 1;
                ff = ff | (tt << 15);
            }
            Akku = ff;
            return Akku;
        }
        public Int32 ProcShl()
        {
            Int32 tt;
            Int32 n = Akku;
            Int32 ff = Operand;

            // CarryFlag ends as the last bit shifted out of bit 15 and stays untouched for a count
            // of 0. Example: 0x4000 shifted by 2 gives 0 with carry true.
            for (Int32 i = 1; i <= n; i++)
            {
                tt = ff & 0x8000;
                if (tt == 0x8000)
                {
                    CarryFlag = true;
                }
                else
                {
                    CarryFlag = false;
                }
                ff = (ff << 1) & 0xffff;
            }
            Akku = ff;
            return Akku;
        }
        public Int32 ProcShr()
        {
            Int32 tt;
            Int32 n = Akku;
            Int32 ff = Operand;

            // Carry ends as the last bit shifted out of bit 0; e.g. 0x0003 shifted by 1 gives 1
            // with carry true.
            for (Int32 i = 1; i <= n; i++)
            {
                tt = ff & 0x01;
                if (tt == 0x01)
                {
                    CarryFlag = true;
                }
                else
                {
                    CarryFlag = false;
                }
                ff = ff >> 1;
            }
            Akku = ff;
            return Akku;
        }
        public Int32 ProcCMP()
        {
            // Compares by Operand - Akku. A negative difference is kept as 16-bit two's complement
            // with SignFlag set, e.g. 3 - 5 becomes 0xFFFE; zero and parity follow the difference
            // and carry is cleared.
            Int32 rr = Operand - Akku;
            if (rr >= 0)
            {
                Akku = rr;
                CarryFlag = false;
                SignFlag = false;
            }
            else
            {
                Akku = rr & 0xffff;
                CarryFlag = false;
                SignFlag = true;
            }
            return Akku;
        }

        public bool ProcJump(Int32 befehl)
        {
            // Flags are copied before CarryFlag is cleared, so JC and JNC see the previous carry;
            // the clear happens on every call, jump or not.
            bool zf = ZeroFlag;
            bool sf = SignFlag;
            bool cf = CarryFlag;
            bool pf = getParityFlag();
            CarryFlag = false;

            switch (befehl)
            {
                case Befehle.JZ: return zf;
                case Befehle.JNZ: return !zf;
                case Befehle.JS: return sf;
                case Befehle.JNS: return !sf;
                case Befehle.JL: return sf;
                case Befehle.JLE: return (sf || zf);
                case Befehle.JG: return !(sf || zf);
                case Befehle.JGE: return (!sf || zf);
                case Befehle.JC: return cf;
                case Befehle.JNC: return !cf;
                case Befehle.JP: return pf;
                case Befehle.JNP: return !pf;
            }
            return false;
        }


    }
}
