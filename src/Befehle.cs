/*
 * Defines the opcode numbers of the simulated instruction set and four text tables for them, each
 * a static array indexed directly by opcode. setBefehle fills the tables, and it runs whenever a
 * Befehle instance is constructed. The static getters only read the arrays, so they return null
 * for real opcodes until setBefehle has run at least once. The opcodes fall into groups whose
 * first member is one above a multiple of 64. The largest opcode, 454, is below the table size MAX
 * of 1024, so every opcode is a valid index.
 */
using System;
namespace Resim_2013
{
    public class Befehle
    {
        /// <summary>
        /// Move group, 65 to 67. Since 65 is 64 + 1, dividing any opcode in this group by 64 gives
        /// 1. In Befehl, MOVKA takes a constant, while MOVRA and MOVAR take a register number.
        /// </summary>
        public const int MOVKA = 65;
        public const int MOVRA = 66;
        public const int MOVAR = 67;
        /// <summary>
        /// Arithmetic group, 129 to 142 (128 + 1 onward, so opcode / 64 gives 2). The register form
        /// and the constant form alternate in pairs, register form first.
        /// </summary>
        public const int ADDRA = 129;
        public const int ADDKA = 130;
        public const int SUBRA = 131;
        public const int SUBKA = 132;
        public const int MODRA = 133;
        public const int MODKA = 134;
        public const int MULRA = 135;
        public const int MULKA = 136;
        public const int DIVRA = 137;
        public const int DIVKA = 138;
        /// <summary>
        /// INCA to DASA work on the accumulator alone and carry no operand.
        /// </summary>
        public const int INCA = 139;
        public const int DECA = 140;
        public const int DAAA = 141;
        public const int DASA = 142;
        /// <summary>
        /// Logic group, 193 to 199 (192 + 1 onward, so opcode / 64 gives 3). NOTA, the last one,
        /// has no operand.
        /// </summary>
        public const int ANDRA = 193;
        public const int ANDKA = 194;
        public const int ORRA = 195;
        public const int ORKA = 196;
        public const int XORRA = 197;
        public const int XORKA = 198;
        public const int NOTA = 199;
        /// <summary>
        /// Shift and rotate group, 257 to 262 (opcode / 64 gives 4). Rotation exists only in the
        /// constant forms ROLKA and RORKA.
        /// </summary>
        public const int SHLRA = 257;
        public const int SHLKA = 258;
        public const int SHRRA = 259;
        public const int SHRKA = 260;
        public const int ROLKA = 261;
        public const int RORKA = 262;
        /// <summary>
        /// Compare and jump group, 321 to 335 (opcode / 64 gives 5). The flag-testing jumps JC to
        /// JNP are numbered after the comparison jumps. Befehl and setBefehle list them in another
        /// order, which does not matter because every lookup goes by value.
        /// </summary>
        public const int CMPRA = 321;
        public const int CMPKA = 322;
        public const int JUMP = 323;
        public const int JZ = 324;
        public const int JNZ = 325;
        public const int JS = 326;
        public const int JNS = 327;
        public const int JL = 328;
        public const int JLE = 329;
        public const int JG = 330;
        public const int JGE = 331;
        public const int JC = 332;
        public const int JNC = 333;
        public const int JP = 334;
        public const int JNP = 335;
        /// <summary>
        /// Input/output group, 385 to 393 (opcode / 64 gives 6). OUTAH and OUTRH come after STR in
        /// numbering, not next to OUTA and OUTR.
        /// </summary>
        public const int INA = 385;
        public const int INR = 386;
        public const int OUTA = 387;
        public const int OUTR = 388;
        public const int NL = 389;
        public const int LZ = 390;
        public const int STR = 391;
        public const int OUTAH = 392;
        public const int OUTRH = 393;
        /// <summary>
        /// Control group, 449 to 454 (opcode / 64 gives 7). STOP, 454, is the largest opcode and is
        /// well below MAX.
        /// </summary>
        public const int CLC = 449;
        public const int IRET = 450;
        public const int NOP = 451;
        public const int SUB = 452;
        public const int CLR = 453;
        public const int STOP = 454;

        /// <summary>
        /// Instances have no state of their own; the constructor only refills the static tables.
        /// Creating an instance, or calling setBefehle directly, is what makes the getters return
        /// text. Each new instance rewrites the same slots with the same strings.
        /// </summary>
        public Befehle()       
       {
            setBefehle();
        }

        /// <summary>
        /// Returns the descriptive label for an opcode by reading Bez directly. Example, after
        /// setBefehle: getBez(Befehle.JZ) gives "JZ Adresse", getBez(2000) gives "", and
        /// getBez(100), in range but not an opcode, gives null.
        /// </summary>
        public static String getBez(int Befehl)
        {
            // The bounds exclude both ends. 0 is rejected even though index 0 exists, and 1023,
            // the last valid index, is accepted. Negatives and values from 1024 up return an empty
            // string instead of throwing.
            if(Befehl>0 && Befehl<MAX)
                return Bez[Befehl];
            else
                return "";
        }

        /// <summary>
        /// Same bounds as getBez, reading EditorBez instead. For example,
        /// getEditorBez(Befehle.MOVKA) gives "Mov Akku  x" once the table is filled, and an
        /// in-range number that is not an opcode gives null.
        /// </summary>
        public static String getEditorBez(int Befehl)
       {
            if (Befehl > 0 && Befehl < MAX)
                return EditorBez[Befehl];
            else
                return "";
        }
 
        /// <summary>
        /// Same bounds as getBez, reading ASMBez instead. For example, getASMBez(Befehle.JNZ) gives
        /// "JNZ ", keeping its trailing space.
        /// </summary>
        public static String getASMBez(int Befehl)
        {
            if (Befehl > 0 && Befehl < MAX)
                return ASMBez[Befehl];
            else
                return "";
        }



        /// <summary>
        /// Writes the Bez, EditorBez and ASMBez slots of every opcode and the Hint slot of most of
        /// them. Repeated runs assign the same constant strings to the same indices, so calling it
        /// again changes nothing. Slots for numbers that are not opcodes are never written and stay
        /// null.
        /// </summary>
        public static void setBefehle()
        {

             // Bez holds long descriptions that name the operand kind in words, such as Konstante,
             // Register or Adresse.
             Bez[Befehle.MOVKA] = "Mov Akku  Konstante"; // MOVKA 65
             Bez[Befehle.MOVRA] = "Mov Akku  Register"; // MOVRA 66
             Bez[Befehle.MOVAR] = "Mov Reg x, Akku "; //MOVAR 67
             Bez[Befehle.ADDRA] = "Add Akku  Register"; // ADDRA 129

             Bez[Befehle.ADDKA] = "Add Akku  Konstante"; // ADDKA 130
             Bez[Befehle.SUBRA] = "Sub Akku  Register";  // SUBRA 131
             Bez[Befehle.SUBKA] = "Sub Akku  Konstante";  // SUBKA 132
             Bez[Befehle.MODRA] = "Mod Akku  Register"; //MODRA 133
             Bez[Befehle.MODKA] = "Mod Akku  Konstante ";  //MODKA 134
             Bez[Befehle.MULRA] = "Mult Akku  Register"; //MULRA 135
             Bez[Befehle.MULKA] = "Mult Akku  Konstante"; //MULKA 136
             Bez[Befehle.DIVRA] = "Div Akku  Register"; //DIVRA 137
             Bez[Befehle.DIVKA] = "Div Akku  Konstante ";  //DIVKA 138

             Bez[Befehle.INCA] = "Inc Akku";  //INCA 139
             Bez[Befehle.DECA] = "Dec Akku";  //DECA 140
             Bez[Befehle.DAAA] = "Daa Akku"; //DAAA 141
             Bez[Befehle.DASA] = "Das Akku"; //DASA 142

             Bez[Befehle.ANDRA] = "AND Akku  Register"; //ANDRA 193
             Bez[Befehle.ANDKA] = "AND Akku  Konstante"; //ANDKA 194
             Bez[Befehle.ORRA] = "OR Akku  Register"; //ORRA 195
             Bez[Befehle.ORKA] = "OR Akku  Konstante"; //ORKA 196
             Bez[Befehle.XORRA] = "XOR Akku  Register"; //XORRA 197
             Bez[Befehle.XORKA] = "XOR Akku  Konstante"; //XORKA 198
             Bez[Befehle.NOTA] = "NOT Akku"; //NOTA 199


              // The order of assignment does not matter, since each line indexes by its opcode
              // constant. Here ROLKA and RORKA are written before the SHL and SHR entries even
              // though their numbers are higher.
              Bez[Befehle.ROLKA] = "ROL Akku  Konstante"; //ROLKA 261
             Bez[Befehle.RORKA] = "ROR Akku  Konstante"; //RORKA 262
             Bez[Befehle.SHLRA] = "SHL Akku Register"; //SHLRA 257
             Bez[Befehle.SHLKA] = "SHL Akku  Konstante"; //SHLKA 258
             Bez[Befehle.SHRRA] = "SHR Akku  Register"; //SHRRA 259
             Bez[Befehle.SHRKA] = "SHR Akku  Konstante"; //SHRKA 260

             Bez[Befehle.CMPRA] = "Compare Akku  Register"; //CMPRA 321
             Bez[Befehle.CMPKA] = "Compare Akku  Konstante"; //CMPKA 322

             // Every jump entry names its operand Adresse, matching the target that Befehl keeps
             // in konstante.
             Bez[Befehle.JUMP] = "Jump Adresse"; //JUMP 323
             Bez[Befehle.JZ] = "JZ Adresse"; //JZ 324
             Bez[Befehle.JNZ] = "JNZ Adresse"; //JNZ 325
             Bez[Befehle.JS] = "JS Adresse"; //JS 326
             Bez[Befehle.JNS] = "JNS Adresse"; //JNS 327
             Bez[Befehle.JL] = "JL Adresse"; //JL 328
             Bez[Befehle.JLE] = "JLE Adresse"; //JLE 329
             Bez[Befehle.JG] = "JG Adresse"; //JG 330
             Bez[Befehle.JGE] = "JGE Adresse"; //JGE 331
             Bez[Befehle.JC] = "JC Adresse"; //JC 332
             Bez[Befehle.JNC] = "JNC Adresse"; //JNC 333
             Bez[Befehle.JP] = "JP Adresse"; //JP 334
             Bez[Befehle.JNP] = "JNP Adresse"; //JNP 335

             Bez[Befehle.INA] = "IN Akku"; //INA 385
             Bez[Befehle.OUTA] = "OUT Akku"; //OUTA 387
             // OUTAH is written between OUTA and INR here, although its number, 392, follows STR.
             Bez[Befehle.OUTAH] = "OUT Akku im Hexadezimalformat"; //OUTAH 392
             Bez[Befehle.INR] = "IN Register"; //INR 386
             Bez[Befehle.OUTR] = "OUT Register"; //OUTR 388
             Bez[Befehle.OUTRH] = "OUT Register im Hexadezimalformat"; //OUTRH 393
             Bez[Befehle.NL] = "OUT NewLine"; //NL 389
             Bez[Befehle.LZ] = "Lies Zahl in E/A-Einheit"; //LZ  390
             Bez[Befehle.STR] = "OUT Zeichenkette"; //STR 391
          
             Bez[Befehle.CLC] = "Clear Carry"; //CLC 449
             Bez[Befehle.IRET] = "IRET"; //IRET 450
             Bez[Befehle.SUB] = "Go Sub"; //SUB 452
             Bez[Befehle.NOP] = "NOP (No Operation)"; // NOP 451
             Bez[Befehle.CLR] = "Clear Register"; // CLR 453
             Bez[Befehle.STOP] = "Stop"; // STOP 454

             // EditorBez holds templates in which x marks where the operand goes. LZ and STR use a
             // quoted sample text, written with escaped quotes, in place of a number.
             EditorBez[Befehle.MOVKA] = "Mov Akku  x"; // MOVKA 65
             EditorBez[Befehle.MOVRA] = "Mov Akku  Reg x"; // MOVRA 66
             EditorBez[Befehle.MOVAR] = "Mov Reg x Akku "; //MOVAR 67
             EditorBez[Befehle.ADDRA] = "Add Akku  Reg x"; // ADDRA 129

             EditorBez[Befehle.ADDKA] = "Add Akku x"; // ADDKA 130
             EditorBez[Befehle.SUBRA] = "Sub Akku  Reg x";  // SUBRA 131
             EditorBez[Befehle.SUBKA] = "Sub Akku  x";  // SUBKA 132
             EditorBez[Befehle.MODRA] = "Mod Akku Reg x"; //MODRA 133
             EditorBez[Befehle.MODKA] = "Mod Akku  x";  //MODKA 134
             EditorBez[Befehle.MULRA] = "Mult Akku Reg x"; //MULRA 135
             EditorBez[Befehle.MULKA] = "Mult Akku x"; //MULKA 136
             EditorBez[Befehle.DIVRA] = "Div Akku Reg x"; //DIVRA 137
             EditorBez[Befehle.DIVKA] = "Div Akku  x";  //DIVKA 138

             EditorBez[Befehle.INCA] = "Inc Akku";  //INCA 139
             EditorBez[Befehle.DECA] = "Dec Akku";  //DECA 140
             EditorBez[Befehle.DAAA] = "Daa Akku"; //DAAA 141
             EditorBez[Befehle.DASA] = "Das Akku"; //DASA 142

             EditorBez[Befehle.ANDRA] = "AND Akku Reg x"; //ANDRA 193
             EditorBez[Befehle.ANDKA] = "AND Akku x"; //ANDKA 194
             EditorBez[Befehle.ORRA] = "OR Akku Reg x"; //ORRA 195
             EditorBez[Befehle.ORKA] = "OR Akku x"; //ORKA 196
             EditorBez[Befehle.XORRA] = "XOR Akku Reg x"; //XORRA 197
             EditorBez[Befehle.XORKA] = "XOR Akku  x"; //XORKA 198
             EditorBez[Befehle.NOTA] = "NOT Akku"; //NOTA 199


             EditorBez[Befehle.ROLKA] = "ROL Akku x"; //ROLKA 261
             EditorBez[Befehle.RORKA] = "ROR Akku x"; //RORKA 262
             EditorBez[Befehle.SHLRA] = "SHL Akku Reg x"; //SHLRA 257
             EditorBez[Befehle.SHLKA] = "SHL Akku  x"; //SHLKA 258
             EditorBez[Befehle.SHRRA] = "SHR Akku  Reg x"; //SHRRA 259
             EditorBez[Befehle.SHRKA] = "SHR Akku  x"; //SHRKA 260

             EditorBez[Befehle.CMPRA] = "CMP Akku  Reg x"; //CMPRA 321
             EditorBez[Befehle.CMPKA] = "CMP Akku x"; //CMPKA 322

             EditorBez[Befehle.JUMP] = "Jump x"; //JUMP 323
             EditorBez[Befehle.JZ] = "JZ x"; //JZ 324
             EditorBez[Befehle.JNZ] = "JNZ x"; //JNZ 325
             EditorBez[Befehle.JS] = "JS x"; //JS 326
             EditorBez[Befehle.JNS] = "JNS x"; //JNS 327
             EditorBez[Befehle.JL] = "JL x"; //JL 328
             EditorBez[Befehle.JLE] = "JLE x"; //JLE 329
             EditorBez[Befehle.JG] = "JG x"; //JG 330
             EditorBez[Befehle.JGE] = "JGE x"; //JGE 331
             EditorBez[Befehle.JC] = "JC x"; //JC 332
             EditorBez[Befehle.JNC] = "JNC x"; //JNC 333
             EditorBez[Befehle.JP] = "JP x"; //JP 334
             EditorBez[Befehle.JNP] = "JNP x"; //JNP 335

             EditorBez[Befehle.INA] = "IN Akku"; //INA 385
             EditorBez[Befehle.OUTA] = "OUT Akku"; //OUTA 387
             EditorBez[Befehle.INR] = "IN Reg x"; //INR 386
             EditorBez[Befehle.OUTR] = "OUT Reg x"; //OUTR 388
             EditorBez[Befehle.OUTAH] = "OUT AkkuHex"; //OUTAH 392
             EditorBez[Befehle.OUTRH] = "OUT RegHex x"; //OUTRH 393
             EditorBez[Befehle.NL] = "OUT NL"; //NL 389
             EditorBez[Befehle.LZ] = "LiesZahl  \"Text für den Titel\""; //LZ  390
             EditorBez[Befehle.STR] = "OUT String \"Text für die Ausgabe\""; //STR 391

             EditorBez[Befehle.CLC] = "ClearCarry"; //CLC 449
             EditorBez[Befehle.IRET] = "IRET"; //IRET 450
             EditorBez[Befehle.SUB] = "Go Sub"; //SUB 452
             EditorBez[Befehle.NOP] = "NOP"; // NOP 451
             EditorBez[Befehle.CLR] = "ClearRegister"; // CLR 453
             EditorBez[Befehle.STOP] = "Stop"; // STOP 454


             // ASMBez holds short prefixes. Every entry for an opcode that Befehl gives an operand
             // ends in a space. Some operand-less ones do too, such as "IN Akku " and "OUT Akku ",
             // while others such as "OUT NL", "ClearCarry" and "Stop" do not.
             ASMBez[Befehle.MOVKA] = "Mov Akku "; // MOVKA 65
             ASMBez[Befehle.MOVRA] = "Mov Akku  Reg "; // MOVRA 66
             ASMBez[Befehle.MOVAR] = "Mov Reg <> Akku "; //MOVAR 67
             ASMBez[Befehle.ADDRA] = "Add Akku  Reg "; // ADDRA 129

             ASMBez[Befehle.ADDKA] = "Add Akku "; // ADDKA 130
             ASMBez[Befehle.SUBRA] = "Sub Akku  Reg ";  // SUBRA 131
             ASMBez[Befehle.SUBKA] = "Sub Akku ";  // SUBKA 132
             ASMBez[Befehle.MODRA] = "Mod Akku Reg "; //MODRA 133
             ASMBez[Befehle.MODKA] = "Mod Akku ";  //MODKA 134
             ASMBez[Befehle.MULRA] = "Mult Akku Reg "; //MULRA 135
             ASMBez[Befehle.MULKA] = "Mult Akku "; //MULKA 136
             ASMBez[Befehle.DIVRA] = "Div Akku Reg "; //DIVRA 137
             ASMBez[Befehle.DIVKA] = "Div Akku ";  //DIVKA 138

             ASMBez[Befehle.INCA] = "Inc Akku";  //INCA 139
             ASMBez[Befehle.DECA] = "Dec Akku";  //DECA 140
             ASMBez[Befehle.DAAA] = "Daa Akku"; //DAAA 141
             ASMBez[Befehle.DASA] = "Das Akku"; //DASA 142

             ASMBez[Befehle.ANDRA] = "AND Akku Reg "; //ANDRA 193
             ASMBez[Befehle.ANDKA] = "AND Akku "; //ANDKA 194
             ASMBez[Befehle.ORRA] = "OR Akku Reg "; //ORRA 195
             ASMBez[Befehle.ORKA] = "OR Akku "; //ORKA 196
             ASMBez[Befehle.XORRA] = "XOR Akku Reg "; //XORRA 197
             ASMBez[Befehle.XORKA] = "XOR Akku "; //XORKA 198
             ASMBez[Befehle.NOTA] = "NOT Akku"; //NOTA 199


             ASMBez[Befehle.ROLKA] = "ROL Akku "; //ROLKA 261
             ASMBez[Befehle.RORKA] = "ROR Akku "; //RORKA 262
             ASMBez[Befehle.SHLRA] = "SHL Akku Reg "; //SHLRA 257
             ASMBez[Befehle.SHLKA] = "SHL Akku "; //SHLKA 258
             ASMBez[Befehle.SHRRA] = "SHR Akku  Reg "; //SHRRA 259
             ASMBez[Befehle.SHRKA] = "SHR Akku "; //SHRKA 260

             ASMBez[Befehle.CMPRA] = "CMP Akku  Reg "; //CMPRA 321
             ASMBez[Befehle.CMPKA] = "CMP Akku "; //CMPKA 322

             ASMBez[Befehle.JUMP] = "Jump "; //JUMP 323
             ASMBez[Befehle.JZ] = "JZ "; //JZ 324
             ASMBez[Befehle.JNZ] = "JNZ "; //JNZ 325
             ASMBez[Befehle.JS] = "JS "; //JS 326
             ASMBez[Befehle.JNS] = "JNS "; //JNS 327
             ASMBez[Befehle.JL] = "JL "; //JL 328
             ASMBez[Befehle.JLE] = "JLE "; //JLE 329
             ASMBez[Befehle.JG] = "JG "; //JG 330
             ASMBez[Befehle.JGE] = "JGE "; //JGE 331
             ASMBez[Befehle.JC] = "JC "; //JC 332
             ASMBez[Befehle.JNC] = "JNC "; //JNC 333
             ASMBez[Befehle.JP] = "JP "; //JP 334
             ASMBez[Befehle.JNP] = "JNP "; //JNP 335

             ASMBez[Befehle.INA] = "IN Akku "; //INA 385
             ASMBez[Befehle.OUTA] = "OUT Akku "; //OUTA 387
             ASMBez[Befehle.INR] = "IN Reg "; //INR 386
             ASMBez[Befehle.OUTR] = "OUT Reg "; //OUTR 388
             ASMBez[Befehle.OUTAH] = "OUT AkkuHex "; //OUTAH 392
             ASMBez[Befehle.OUTRH] = "OUT RegHex "; //OUTRH 393
             ASMBez[Befehle.NL] = "OUT NL"; //NL 389
             ASMBez[Befehle.LZ] = "LiesZahl "; //LZ  390
             ASMBez[Befehle.STR] = "OUT String "; //STR 391

             ASMBez[Befehle.CLC] = "ClearCarry"; //CLC 449
             ASMBez[Befehle.IRET] = "IRET"; //IRET 450
             ASMBez[Befehle.SUB] = "Go Sub"; //SUB 452
             ASMBez[Befehle.NOP] = "NOP"; // NOP 451
             ASMBez[Befehle.CLR] = "ClearRegister"; // CLR 453
             ASMBez[Befehle.STOP] = "Stop"; // STOP 454

             // Hint holds one-sentence explanations. MULRA and MULKA receive no hint, so their
             // Hint slots stay null. MODRA and MODKA are each assigned twice with identical text,
             // so the second write changes nothing.
             Hint[Befehle.MOVKA] = "Mov Konstante in Akku"; // MOVKA 65
             Hint[Befehle.MOVRA] = "Mov Register in Akku"; // MOVRA 66
             Hint[Befehle.MOVAR] = "Mov Akku in Register"; //MOVAR 67
             Hint[Befehle.ADDRA] = "Addiert ein Register zum Akkumulator"; // ADDRA 129

             Hint[Befehle.ADDKA] = "Addiert eine Konstante zum Akkumulator"; // ADDKA 130
             Hint[Befehle.SUBRA] = "Subtrahiert ein Register zum Akkumulator, akku=akku-reg";  // SUBRA 131
             Hint[Befehle.SUBKA] = "Subtrahiert eine Konstante zum Akkumulator, akku=akku-konst";  // SUBKA 132
             Hint[Befehle.MODRA] = "Berechnet die Modulofunktion (Rest) des Akkus durch ein Register"; //MODRA 133
             Hint[Befehle.MODKA] = "Berechnet die Modulofunktion (Rest) des Akkus durch eine Konstante";  //MODKA 134
             
             Hint[Befehle.DIVRA] = "Der Akkumulator wird durch ein Register dividiert"; //DIVRA 137
             Hint[Befehle.DIVKA] = "Dividiert den Akku durch eine Konstante (ganzzahlig)";  //DIVKA 138

             Hint[Befehle.MODRA] = "Berechnet die Modulofunktion (Rest) des Akkus durch ein Register"; //MODRA 133
             Hint[Befehle.MODKA] = "Berechnet die Modulofunktion (Rest) des Akkus durch eine Konstante";  //MODKA 134

             Hint[Befehle.INCA] = "Erhöht den Akkumulator ein eins";  //INCA 139
             Hint[Befehle.DECA] = "Verringert den Akkumulator ein eins";  //DECA 140
             Hint[Befehle.DAAA] = "BCD-Korrektur(Addition um 6) des Akkumulator nach einer Addition"; //DAAA 141
             Hint[Befehle.DASA] = "BCD-Korrektur(Addition um 6) des Akkumulator nach einer Subtraktion"; //DASA 142

             Hint[Befehle.ANDRA] = "Logische UND-Verknüpfung des Akkumulators mit einem Register"; //ANDRA 193
             Hint[Befehle.ANDKA] = "Logische UND-Verknüpfung des Akkumulators mit einer Konstanten"; //ANDKA 194
             Hint[Befehle.ORRA] = "Logische ODER-Verknüpfung des Akkumulators mit einem Register"; //ORRA 195
             Hint[Befehle.ORKA] = "Logische ODER-Verknüpfung des Akkumulators mit einer Konstanten"; //ORKA 196
             Hint[Befehle.XORRA] = "Logische XOR-Verknüpfung des Akkumulators mit einem Register"; //XORRA 197
             Hint[Befehle.XORKA] = "Logische XOR-Verknüpfung des Akkumulators mit einer Konstanten"; //XORKA 198
             Hint[Befehle.NOTA] = "Logische Negierung des Akkumulators"; //NOTA 199

             Hint[Befehle.SHLKA] = "Shift nach links, ohne Vorzeichen,  SHL Akku Konstante"; //SHLKA 258
             Hint[Befehle.SHLRA] = "Shift nach links, ohne Vorzeichen, SHR Akku Register"; //SHLRA 257
             Hint[Befehle.SHRKA] = "Shift nach rechts, ohne Vorzeichen,  SHL Akku Konstante"; //SHRKA 260
             Hint[Befehle.SHRRA] = "Shift nach rechts, ohne Vorzeichen, SHR Akku Register"; //SHRRA 259
             Hint[Befehle.ROLKA] = "Shift nach links, mit Vorzeichen, Bit 7 ins Carry-Flag "; //ROLKA 261
             Hint[Befehle.RORKA] = "Shift nach rechts, mit Vorzeichen, Bit 0 ins Carry-Flag"; //RORKA 262

             Hint[Befehle.CMPRA] = "Compare Akku mit einem Register"; //CMPRA 321
             Hint[Befehle.CMPKA] = "Compare Akku mit einer Konstanten"; //CMPKA 322

             Hint[Befehle.JUMP] = "Jump zu Adresse"; //JUMP 323
             Hint[Befehle.JZ] = "JZ zu Adresse (Diff=0)"; //JZ 324
             Hint[Befehle.JNZ] = "JNZ zu Adresse (Diff<>0)"; //JNZ 325
             Hint[Befehle.JS] = "JS zu Adresse (Diff<0)"; //JS 326
             Hint[Befehle.JNS] = "JNS zu Adresse (Diff>=0)"; //JNS 327
             Hint[Befehle.JL] = "JL zu Adresse (Diff<0)"; //JL 328
             Hint[Befehle.JLE] = "JLE zu Adresse (Diff<=0)"; //JLE 329
             Hint[Befehle.JG] = "JG zu Adresse (Diff>0)"; //JG 330
             Hint[Befehle.JGE] = "JGE zu Adresse (Diff>=0)"; //JGE 331
             Hint[Befehle.JC] = "JC zu Adresse (CarryFlag=1)"; //JC 332
             Hint[Befehle.JNC] = "JNC zu Adresse (CarryFlag=0)"; //JNC 333
             Hint[Befehle.JP] = "JP zu Adresse (ParityFlag=1)"; //JP 334
             Hint[Befehle.JNP] = "JNP zu Adresse (ParityFlag=0)"; //JNP 335

             Hint[Befehle.INA] = "Aus der Eingabeeinheit in den Akku"; //INA 385
             Hint[Befehle.OUTA] = "Aus dem Akku in die Eingabeeinheit"; //OUTA 387
             Hint[Befehle.INR] = "Aus der Eingabeeinheit in ein Register"; //INR 386
             Hint[Befehle.OUTR] = "Aus einem Register in die Eingabeeinheit"; //OUTR 388
             Hint[Befehle.OUTAH] = "Aus dem Akku in die Eingabeeinheit im Hexdezimalformat"; //OUTAH 392
             Hint[Befehle.OUTRH] = "Aus einem Register in die Eingabeeinheit im Hexdezimalformat"; //OUTRH 393
             Hint[Befehle.NL] = "Ausgabe einer Leerzeile im Editor"; //NL 389
             Hint[Befehle.LZ] = "Eingabe einer Zahl, speichen in der E/A-Einheit"; //LZ  390
             Hint[Befehle.STR] = "Ausgabe eines Textes in die E/A-Einheit"; //STR 391

             Hint[Befehle.CLC] = "Clear Carryflag"; //CLC 449
             Hint[Befehle.IRET] = "Unterprogramm-Rücksprung"; //IRET 450
             Hint[Befehle.SUB] = "Sprung zum Unterprogramm"; //SUB 452
             Hint[Befehle.NOP] = "No Operation (Keine Funktion)"; // NOP 451
             Hint[Befehle.CLR] = "Löschen aller Register, setzen auf Null"; // CLR 453
             Hint[Befehle.STOP] = "Stop"; // STOP 454

       }

        /// <summary>
        /// MAX is both the array length and the exclusive upper bound the getters check. Static
        /// field initializers run in textual order, so MAX must stay declared above the arrays.
        /// Moved below them, it would still be 0 when they are created, and every array would have
        /// length 0. MAX is a mutable static, not a const, and changing it later does not resize
        /// the arrays.
        /// </summary>
        static int MAX = 1024;
        /// <summary>
        /// Bez, EditorBez, ASMBez and Hint are parallel tables. The same opcode indexes all four,
        /// and every slot starts as null.
        /// </summary>
        static String[] Bez = new String[MAX];
        static String[] EditorBez = new String[MAX];
        static String[] ASMBez = new String[MAX];
        static String[] Hint = new String[MAX];

    }
}
