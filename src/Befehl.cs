/*
 * Holds one decoded instruction of the simulated machine: its opcode from Befehle, the one operand
 * it carries, and text fields for markers, output and errors. The error constructor builds a
 * placeholder that carries only a message and the error flag. The opcode constructor puts its
 * value into either konstante or register, depending on the opcode, and leaves the other field at
 * 0. Code that reads an instruction must branch on ordernr to know which operand field holds the
 * value.
 */
using System;

namespace Resim_2013
{
    public class Befehl
    {
        /// <summary>
        /// Neither constructor sets comment, so it stays null until other code assigns it. The
        /// string fields below start as empty strings instead.
        /// </summary>
        public String comment;
        /// <summary>
        /// Only the opcode constructor sets debug, to false. The error constructor leaves it at its
        /// default, which is also false.
        /// </summary>
        public Boolean debug;
        /// <summary>
        /// Opcode, one of the Befehle constants. Instances built by the error constructor keep 0
        /// here, and no Befehle constant has that value.
        /// </summary>
        public int ordernr = 0;
        /// <summary>
        /// Operand for opcodes whose value is an immediate number or a jump target, for example
        /// ADDKA, CMPKA and every J opcode.
        /// </summary>
        public int konstante = 0;
        /// <summary>
        /// Operand for opcodes that name a register, such as MOVRA, MOVAR, INR and OUTRH.
        /// </summary>
        public int register = 0;
        /// <summary>
        /// Neither constructor touches markertext, zielmarkertext, jumpnr, oriline, liesZahltext or
        /// ausgabeString. They keep these initial values until assigned elsewhere.
        /// </summary>
        public String markertext = "";
        public String zielmarkertext = "";
        public int jumpnr = 0;
        /// <summary>
        /// Only the error constructor sets error to true. The opcode constructor leaves it false,
        /// even for an opcode it does not recognise.
        /// </summary>
        public Boolean error = false;
        public String oriline = "";
        public String errortext = "";
        public String liesZahltext = "";
        public String ausgabeString = "";

        /// <summary>
        /// Builds an instruction that carries only an error message. The error flag is set, while
        /// ordernr and both operands stay 0.
        /// </summary>
        public Befehl(String errortext)
        {
            this.errortext = errortext;
            error = true;

        }

        /// <summary>
        /// Example: new Befehl(Befehle.ADDKA, 5) gives konstante 5 and register 0, while new
        /// Befehl(Befehle.MOVRA, 3) gives register 3 and konstante 0.
        /// </summary>
        public Befehl(int ordernr, int value)
        { 
            this.ordernr = ordernr;
            debug = false;

              // Each case decides which field receives value. Operand-less opcodes such as INCA,
              // NL or STOP drop it. An ordernr that matches no case leaves both operands at 0 and
              // does not set error.
              switch (ordernr)
            {
                 // Opcodes ending in KA store into konstante, and those ending in RA, plus MOVAR,
                 // store into register.
                 case Befehle.MOVKA: 
                     konstante = value;
                    break;
                case Befehle.MOVRA:      
                    register = value;
                    break;
                case Befehle.MOVAR: 
                    register = value;
                    break;
                case Befehle.ADDKA:
                     konstante = value;
                    break;        
                case Befehle.ADDRA: 
                    register = value;
                    break;
                case Befehle.SUBKA:
                    konstante = value;
                    break;
                case Befehle.SUBRA: 
                    register = value;
                    break;
                case Befehle.MODKA: 
                    konstante = value;
                    break;       
                case Befehle.MODRA: 
                    register = value;
                    break;
                case Befehle.MULKA:
                    konstante = value;
                    break;       
                case Befehle.MULRA: 
                    register = value;
                    break;
                case Befehle.DIVKA:
                    konstante = value;
                    break;
                 case Befehle.DIVRA: 
                    register = value;
                    break;
                 case Befehle.INCA:       
                    break;
                case Befehle.DECA:  
                    break;
                case Befehle.DAAA:       
                    break;
                case Befehle.DASA:     
                    break;
                case Befehle.ANDRA: 
                    register = value;
                    break;        
                case Befehle.ANDKA: 
                    konstante = value;
                    break;
                case Befehle.ORRA: 
                    register = value;
                    break;
                 case Befehle.ORKA: 
                    konstante = value;
                    break;        
                 case Befehle.XORRA: 
                    register = value;
                    break;
                  case Befehle.XORKA: 
                    konstante = value;
                    break;       
                case Befehle.NOTA:      
                    break;
                case Befehle.SHLKA:
                    konstante = value;
                    break;
                 case Befehle.SHLRA: 
                    register = value;
                    break;
                 case Befehle.SHRKA: 
                    konstante = value;
                    break;        
                 case Befehle.SHRRA: 
                    register = value;
                    break;
                 case Befehle.ROLKA: 
                    konstante = value;
                    break;
                case Befehle.RORKA: 
                    konstante = value;
                    break;
                case Befehle.CMPRA:      
                    register = value;
                    break;
                case Befehle.CMPKA: 
                    konstante = value;
                    break;
                 // Every jump opcode, conditional or not, keeps its target in konstante, the same
                 // field used for constants.
                 case Befehle.JUMP: 
                    konstante = value;
                    break;
                  case Befehle.JZ: 
                    konstante = value;
                    break;
                 case Befehle.JNZ: 
                    konstante = value;
                    break;
                  case Befehle.JC: 
                    konstante = value;
                    break;
                 case Befehle.JNC: 
                    konstante = value;
                    break;
                case Befehle.JS: 
                    konstante = value;
                    break;
                 case Befehle.JNS: 
                    konstante = value;
                    break;
                 case Befehle.JL: 
                    konstante = value;
                    break;
                  case Befehle.JLE: 
                    konstante = value;
                    break;
                 case Befehle.JG: 
                    konstante = value;
                    break;
                  case Befehle.JGE: 
                    konstante = value;
                    break;
                 case Befehle.JP: 
                    konstante = value;
                    break;
                 case Befehle.JNP: 
                    konstante = value;
                    break;
               // Among the I/O opcodes, only the register forms INR, OUTR and OUTRH store a
               // register number. INA, OUTA, OUTAH, NL, LZ and STR keep neither operand.
               case Befehle.INA:      
                    break;
                case Befehle.OUTA: 
                    break; 
                case Befehle.INR:      
                    register = value;
                    break;
                case Befehle.OUTR: 
                    register = value;
                    break;   
                case Befehle.OUTAH: 
                    break; 
                case Befehle.OUTRH: 
                    register = value;
                    break;   
                case Befehle.NL:      
                    break; 
                case Befehle.LZ:      
                    break;
                case Befehle.STR:      
                    break;
                // CLC through STOP, including SUB, keep neither operand, so value is dropped for
                // all of them.
                case Befehle.CLC:      
                    break;
                 case Befehle.SUB: 
                    break;
                case Befehle.NOP:      
                    break;
                case Befehle.CLR:      
                    break;
                case Befehle.IRET:      
                    break;
                case Befehle.STOP:      
                    break;
            }
        }
    }
}
