/*
 * Defines the shared numbers of a simulated register CPU: register counts, value limits, RAM size,
 * timing and stop codes, plus the opcode that names each instruction. UNDEFINIERT (65536) is one
 * above MAX_WERT (65535), so it lies outside the unsigned 16-bit range that MAX_WERT tops. Opcodes
 * sit in blocks spaced 0x40 (64) apart, from data transfer at 0x40 up to control at 0x1C0. Within
 * a block, members count up from base + 1, and no offset reaches 64, so clearing an opcode's low
 * six bits gives its group base: C_JC is 320 + 12 = 332, and 332 & ~63 = 320.
 */
namespace Resim_2013
{
    /// <summary>
    /// Every member is static, as a const or as a static field, so callers reach each value through
    /// the class name, with no instance.
    /// </summary>
    public class Konstanten{
        // Anzahl der Register (= Akku + R0...R18)
        public  const int MAX_REGISTER = 19;
        /// <summary>
        /// Holds 20, one more than MAX_REGISTER. The two are separate literals, so changing one
        /// leaves the other as it is.
        /// </summary>
        public const int ANZ_REGISTER  = 20;

        // max 15 + Trägerbit
        public const int MAX_BITBREITE = 16;
        //  max. Anzahl Cmd im RAM
        public const int MAX_RAM = 4000;
        //  max. Wert für Vorzeichenlose 16-Bit-Variable
        public const int MAX_WERT = 65535;
        //  Wert v 0..15 mit geshiftetem Bit in 0
        public const int MAX_WERT_ROL = 32768;
        //  Wert für ein unbekanntes Register (also R0..R18)
        public const int UNDEFINIERT = 65536;
        //    Start-Adresse der Interruptroutine INP0 in RAM
        public const int IP_START_ADRESSE = 0;
        //  für sleep
        public const int TIME = 1000;
        //  Error-Code beim Stop der CPU
        public  const int ERR_CPU_STOP = 7;
        //  kein Eingang an CPU
        public const int CPU_STOP      = 0;

        // Opcode für Datentransfer-Befehle
        public const int GROUP_MOV                   = 0x40;        // Data transfer (Move) is grouped commands    64
        /// <summary>
        /// Offsets start at 1, so no group base value is itself an instruction opcode.
        /// </summary>
        public const int C_Move_Akku_Const           = GROUP_MOV + 1;        // 65
        public const int C_Move_Akku_Reg             = GROUP_MOV + 2;        // 66
        public const int C_Move_Reg_Akku             = GROUP_MOV + 3;        // 67

        // Opcode für Arithmetische Befehle
        public const int GROUP_MATH                  = 0x80;       // arithmetische Gruppe  128
        /// <summary>
        /// The math block spans 129 (0x81) to 142 (0x8E). From Add through Div, each register form
        /// takes an odd offset and the constant form takes the even offset after it.
        /// </summary>
        public const int C_Add_Akku_Reg              = GROUP_MATH + 1;
        public const int C_Add_Akku_Const            = GROUP_MATH + 2;
        public const int C_Sub_Akku_Reg              = GROUP_MATH + 3;
        public const int C_Sub_Akku_Const            = GROUP_MATH + 4;
        public const int C_Mod_Akku_Reg              = GROUP_MATH + 5;
        public const int C_Mod_Akku_Const            = GROUP_MATH + 6;
        public const int C_Mult_Akku_Reg             = GROUP_MATH + 7;
        public const int C_Mult_Akku_Const           = GROUP_MATH + 8;
        public const int C_Div_Akku_Reg              = GROUP_MATH + 9;
        public const int C_Div_Akku_Const            = GROUP_MATH + 10;
        /// <summary>
        /// INC, DEC, DAA and DAS take 139 to 142 and come in no register or constant pair.
        /// </summary>
        public const int C_INC                       = GROUP_MATH + 11;
        public const int C_DEC                       = GROUP_MATH + 12;
        public const int C_DAA                       = GROUP_MATH + 13;
        public const int C_DAS                       = GROUP_MATH + 14;

        //  Logische Operationen
        public const int GROUP_LOGIC                 = 0xC0;        // logische Gruppe 192
        /// <summary>
        /// The logic block spans 193 to 199, with the same odd register and even constant pattern
        /// for And, Or and Xor. Not_Akku takes offset 7 alone.
        /// </summary>
        public const int C_And_Akku_Reg              = GROUP_LOGIC+ 1;
        public const int C_And_Akku_Const            = GROUP_LOGIC+ 2;
        public const int C_Or_Akku_Reg               = GROUP_LOGIC+ 3;
        public const int C_Or_Akku_Const             = GROUP_LOGIC+ 4;
        public const int C_Xor_Akku_Reg              = GROUP_LOGIC+ 5;
        public const int C_Xor_Akku_Const            = GROUP_LOGIC+ 6;
        public const int C_Not_Akku                  = GROUP_LOGIC+ 7;

        // Opcodes für Shift- und Rotations-Operationen
        public const int GROUP_SHIFT                 = 0x100;       // Shift-Operationen 256
        /// <summary>
        /// The shift block spans 257 to 262. SHL and SHR each have a register and a constant form,
        /// but ROL and ROR have only constant forms, at offsets 5 and 6.
        /// </summary>
        public const int C_SHL_Akku_Reg              = GROUP_SHIFT+ 1;
        public const int C_SHL_Akku_Const            = GROUP_SHIFT+ 2;
        public const int C_SHR_Akku_Reg              = GROUP_SHIFT+ 3;
        public const int C_SHR_Akku_Const            = GROUP_SHIFT+ 4;
        public const int C_ROL_Akku_Const            = GROUP_SHIFT+ 5;
        public const int C_ROR_Akku_Const            = GROUP_SHIFT+ 6;

        // Opcodes für Sprünge und Vergleiche
        public const int GROUP_JMP                   = 0x140;       // Jumps and comps 320
        /// <summary>
        /// The jump block spans 321 to 335. C_JNP's offset of 15 is the largest of any group, still
        /// far below the 64 that would reach the IO base at 384.
        /// </summary>
        public const int C_CMP_Akku_Reg              = GROUP_JMP+ 1;   // CMP == Vergleich
        public const int C_CMP_Akku_Const            = GROUP_JMP+ 2;
        public const int C_JUMP                      = GROUP_JMP+ 3;   // immer jump
        public const int C_JZ                        = GROUP_JMP+ 4;   // jump if Akku = 0
        public const int C_JNZ                       = GROUP_JMP+ 5;   // jump in Akku not 0
        public const int C_JS                        = GROUP_JMP+ 6;
        public const int C_JNS                       = GROUP_JMP+ 7;
        public const int C_JL                        = GROUP_JMP+ 8;
        public const int C_JLE                       = GROUP_JMP+ 9;
        public const int C_JG                        = GROUP_JMP+ 10;
        public const int C_JGE                       = GROUP_JMP+ 11;
        public const int C_JC                        = GROUP_JMP+ 12;  // jump if Carry
        public const int C_JNC                       = GROUP_JMP+ 13;
        public const int C_JP                        = GROUP_JMP+ 14;  // jump if Parity
        public const int C_JNP                       = GROUP_JMP+ 15;

        // Opcodes für CPU IO
        public const int GROUP_E_A                   = 0x180;       // IO gruppe 384
        /// <summary>
        /// The IO block spans 385 to 393. Here the accumulator forms take odd offsets and the
        /// register forms take even ones, as with IN_Akku at 1 and IN_REG at 2.
        /// </summary>
        public const int C_IN_Akku                   = GROUP_E_A+ 1;
        public const int C_IN_REG                    = GROUP_E_A+ 2;
        public const int C_OUT_Akku                  = GROUP_E_A+ 3;
        public const int C_OUT_REG                   = GROUP_E_A+ 4;
        public const int C_OUT_NL                    = GROUP_E_A+ 5; // OUT_NEWLINE
        public const int C_IN_A_LIESC                = GROUP_E_A+ 6;
        public const int C_OUT_STRING                = GROUP_E_A+ 7;
        public const int C_OUT_AkkuHex               = GROUP_E_A+ 8;
        public const int C_OUT_REGHex                = GROUP_E_A+ 9;
        // Opcodes für Steuerbefehle

        public const int GROUP_CTRL                  = 0x1C0;       // Control-Gruppe 448
        /// <summary>
        /// The control block spans 449 to 454 and is the highest group, so C_STOP at 454 is the
        /// largest opcode defined here.
        /// </summary>
        public const int C_ClearCarry                = GROUP_CTRL+ 1;
        public const int C_IRet                      = GROUP_CTRL+ 2;
        public const int C_NOP                       = GROUP_CTRL+ 3;
        public const int C_Gosub2                    = GROUP_CTRL+ 4;
        public const int C_CLEARREGISTER             = GROUP_CTRL+ 5; // alle Register == 0
        /// <summary>
        /// The opcode 454 is not the same value as the status constants CPU_STOP (0) and
        /// ERR_CPU_STOP (7) defined above.
        /// </summary>
        public const int C_STOP                      = GROUP_CTRL+ 6; // CPU Stop




        // aktuelle Version (0..255)
        public static int  PROG_VERSION = 7;

        // Registry-Pfad
        public static string C_REG_ADR = @"SOFTWARE\SOLTANIX\RESIM";

    }

}
