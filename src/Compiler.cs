/*
 * Turns source lines of the simulator's assembler-like language into a list of Befehl objects, one
 * per line that holds code, and flags each bad line with a German message instead of stopping.
 * checkQuellcode prepares each line: it normalises whitespace, strips the trailing comment,
 * squeezes the blanks out of the first quoted text and cuts off a leading label. It then hands the
 * upper-cased rest to checkBefehl. checkBefehl splits that rest on single blanks and dispatches on
 * the first token to a group of mnemonics, checking operands with checkRegister, checkKonstante
 * and checkAdresse. The class keeps no state, so calls do not depend on each other.
 */
namespace Resim_2013
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class Compiler
    {
        public Compiler()
        {
        }

        /// <summary>
        /// Normalises whitespace so that later code can split on single blanks: it trims the ends,
        /// turns tabs into blanks and collapses runs of blanks. Example: "\tMOV   AKKU  5 " becomes
        /// "MOV AKKU 5".
        /// </summary>
        private string Wildcards( string line)
        {
            line = line.Trim();
            line = line.Replace('\t', ' ');
            // One Replace pass can leave double blanks behind, so the loop repeats until none
            // remain; five blanks become three, then two, then one.
            for (int i = line.IndexOf("  "); i >= 0; i = line.IndexOf("  "))
            {
                line = line.Replace("  ", " ");
            }
            return line;
        }


        /// <summary>
        /// wird aufgerufen, wenn der Compiler aufgerufen wird [produziert fehler]
        /// </summary>
        /// <param name="lines">Quellcode</param>
        /// <returns>Liste die alle Befehle enthält (Instanzen von Befehl)</returns>


        public List<Befehl> checkQuellcode(string[] lines)
        {
            string marker;
            string rem0;
            Befehl befehl;
            int index;
            List<Befehl> befehle = new List<Befehl>();
            string line;
            string[] seperatedString;

            // Every line that still holds code after preparation is added, valid or not, so error
            // entries stay in source order. Blank lines and pure comment lines add nothing.
            foreach (string orgline in lines)
            {
                line = Wildcards(orgline);

                // Reset for every line, because the comment text is only set when a comment marker
                // is found.
                rem0 = "";

                // Die Rem-Anteile abschneiden
                index = line.IndexOf("//");
                // "//" takes precedence: ';' is only searched when the line has no "//" at all.
                // Example: "MOV AKKU 5 // Start" keeps the code "MOV AKKU 5" and the comment
                // "Start".
                if (index >= 0)
                {
                    rem0 = line.Substring(index + 2).Trim(); // Rem-Anteil ohne Kommentarzeichen
                    // A marker in the first column makes the whole line a comment, so nothing is
                    // added for it and its comment text is dropped.
                    if (index == 0)
                    {
                        continue;
                    }
                    // Code before the marker is kept; if only blanks came before it, the line is
                    // skipped as well.
                    line = line.Substring(0, index).Trim(); // noch Rest enthalten

                    if (line.Length == 0)
                    {
                        continue;
                    }
                }
                else
                {
                    // Same handling as for "//", but the marker is the single character ';', so
                    // the comment text starts one character after it.
                    index = line.IndexOf(';');
                    if (index >= 0)
                    {
                        rem0 = line.Substring(index + 1).Trim(); // Rem-Anteil ohne Kommentarzeichen
                        if (index == 0)
                        {
                            continue;
                        }
                        line = line.Substring(0, index).Trim(); // noch Rest enthalten
                        if (line.Length == 0)
                        {
                            continue;
                        }
                    }
                }

                // text des LiesZahl-Befehls herausholen
                string liesZahlText = "";
                // When the line contains a double quote, the text between the first and second
                // quote is kept in liesZahlText with its original case. The line itself is rebuilt
                // without blanks inside that quoted text, so checkBefehl's split on blanks sees
                // the quoted text as one token. Example: LiesZahl "Gib Wert" gives liesZahlText
                // "Gib Wert" and the line LiesZahl "GibWert".
                index = line.IndexOf('\"');
                if (index >= 0)
                {
                    seperatedString = line.Split('\"');
                    // With a single quote, Split yields two pieces, so an unclosed quote still
                    // takes the rest of the line as text, and the loop below removes every blank
                    // after it.
                    if (seperatedString.Length > 1)
                    {
                        liesZahlText = seperatedString[1];

                        // Leerzeichen aus dem LiesZahlText bis zum 2. " entfernen
                        StringBuilder sb = new StringBuilder();
                        char[] arrChars = line.ToCharArray();
                        // State 0 copies everything up to and including the first quote. State 1
                        // copies the quoted text without blanks and switches at the closing quote.
                        // State 2 copies the rest unchanged, so only the first quoted section is
                        // squeezed.
                        int state = 0;  // vor dem text
                        for (int ipos = 0; ipos < arrChars.Length; ipos++)
                        {
                            switch (state)
                            {
                                case 0: // vor dem 1.anführungzeichen
                                    if (arrChars[ipos] == '\"')
                                    {
                                        state = 1;
                                        sb.Append(arrChars[ipos]);
                                    }
                                    else
                                    {
                                        sb.Append(arrChars[ipos]);
                                    }
                                    break;
                                case 1: // dazwischen
                                    if (arrChars[ipos] == '\"')
                                    {
                                        state = 2; // hinter dem Text
                                        sb.Append(arrChars[ipos]);
                                    }
                                    else if (arrChars[ipos] != ' ')
                                    {
                                        sb.Append(arrChars[ipos]);
                                    }
                                    break;
                                case 2: // hinter dem 2. " 
                                    sb.Append(arrChars[ipos]);
                                    break;
                            }
                        }
                        line = sb.ToString(); // neuer String wurde erstellt
                    }
                }

                // Sprungmarke herausholen: "Sprungmarke:" abschneiden
                index = line.IndexOf('\"');
                index = index >= 0 ? line.IndexOf(':', 0, index) : line.IndexOf(':');
                // Everything before the first colon outside the quoted text is the label, and
                // everything after it is the command. Example: "loop: inc akku" gives the marker
                // "LOOP" and the line "inc akku"; OUT String "Summe: 5" has no label.
                if (index >= 0)
                {
                    // Upper-cased, like the jump targets that checkBefehl takes from the
                    // upper-cased command, so labels and targets compare in one case.
                    marker = line.Substring(0, index).ToUpper(); // Sprungmarke merken
                    line = line.Substring(index + 1).Trim(); // Rest enthalten 
                    if (line.Length == 0)
                    {
                        // A line that holds only a label becomes NOP, so the label still has an
                        // instruction of its own.
                        line = "NOP";
                    }
                }
                else
                {
                    marker = "";
                }

                // Jetzt kommt der Befehl!
                befehl = this.checkBefehl(orgline, line.ToUpper(), liesZahlText);
                // checkBefehl returns null only when the prepared command is empty, which happens
                // only for a line that is empty after normalisation; such lines add no entry.
                if (befehl != null)
                {
                    // oriline holds the trimmed source text for valid and erroneous entries alike.
                    befehl.oriline = orgline.Trim();

                    // Label and comment are attached only to entries without error. A bad label
                    // then turns an otherwise valid entry into an error and puts "Die Sprungmarke
                    // ist fehlerhaft." in front of its message.
                    if (!befehl.error)
                    {
                        befehl.markertext = marker;
                        befehl.comment = rem0;

                        if (marker.Length > 0)
                        {
                            if (!checkAdresse(marker))
                            {
                                befehl.oriline = orgline;
                                befehl.errortext = "Die Sprungmarke ist fehlerhaft. " + befehl.errortext;
                                befehl.error = true;
                            }
                        }
                    }
                    else // error
                    {
                        // An entry that already failed keeps its error flag; a bad label only adds
                        // the label message in front of its text.
                        if (marker.Length > 0)
                        {
                            if (!checkAdresse(marker))
                            {
                                befehl.errortext = "Die Sprungmarke ist fehlerhaft. " + befehl.errortext;
                            }
                        }
                    }
                    befehle.Add(befehl);
                }
            }

            return befehle;
        }

        /// <summary>
        /// Receives the command part upper-cased, with label and comment removed, and maps it to a
        /// Befehl made from a numeric code and a register or constant parameter, or to a Befehl
        /// built from a German message. Groups are tried in a fixed order: arithmetic and logic
        /// with AKKU or REG, then ROR/ROL, IN/OUT, INC/DEC/DAA/DAS/NOT, JUMP, the conditional
        /// jumps, LIESZAHL, and finally the parameterless commands.
        /// </summary>
        private Befehl checkBefehl(string oriLine, string befehl, string LiesZahlText)
        {
            int index;
            Befehl echobefehl = null;
            // 0 means the first token is not in the arithmetic/logic list. 1 means the accumulator
            // form, or an unknown second token that the code 1 branch rejects. 2 means the
            // register form, where the accumulator comes last.
            int code = 0; // Marker, dass der Akku als Zusatzkommando enthalten ist
            string akkureg = "";

            // An empty command yields null, which checkQuellcode takes as "add nothing".
            if (befehl.Length == 0) return (echobefehl);

            befehl = befehl.ToUpper();      // normieren auf Großbuchstaben

            // Because the caller collapsed whitespace, tokens are separated by exactly one blank
            // and none is empty; "ADD AKKU REG 3" gives ADD, AKKU, REG, 3.
            string[] bef1 = befehl.Split(' ');    // Splitten des Strings am Blankzeichen
            string[] bef = new string[] { "MOV", "ADD", "SUB", "MOD", "MULT", "DIV", "AND", "OR", "XOR", "SHL", "SHR", "CMP" };
            // Only the first token is compared with the list; the second token then chooses the
            // form. Example: "MOV AKKU 7" gives code 1, and "MOV REG 4 AKKU" gives code 2.
            foreach (string b in bef)
            {
                // Prüfung auf Register-Formate
                if (bef1[0].Equals(b)) // übliche Befehle mit Akku
                {
                    code = 1;
                    akkureg = b;
                    if (bef1.Length > 1)
                    {
                        if (bef1[1].Equals("AKKU"))
                        {
                            code = 1;
                        }
                        else if (bef1[1].Equals("REG"))
                        {
                            code = 2;
                        }
                    }
                    break;
                }
            }
            // Check bef1[1]
            if (code == 1) // normale Akku-Ansteuerung
            {
                // jetzt den Parameter prüfen
                int konst;
                int reg;
                string errorText;
                // A mnemonic standing alone, such as "ADD", is rejected before any operand is
                // read.
                if (bef1.Length == 1)
                {
                    echobefehl = new Befehl("Bitte den Begriff \"Akku\" einfügen\r\n");
                    return (echobefehl);
                }
                else if (!bef1[1].Equals("AKKU") && !bef1[1].Equals("REG"))
                {
                    // Since REG leads to code 2, this rejects every second token other than AKKU,
                    // for example "ADD X 5".
                    echobefehl = new Befehl("Bitte den Begriff \"Akku\" oder \"Reg\" nach dem Befehl einfügen\r\n");
                    return (echobefehl);
                }
                // AKKU must be followed either by REG and a register number or by a constant.
                if (bef1.Length < 3)
                {
                    echobefehl = new Befehl("Bitte ein Register oder eine Konstante eingeben\r\n   Beispiel: (Add Akku 2 oder Add Akku Reg 1");
                    return (echobefehl);
                }
                // StartsWith lets a fused form like "REG3" get its own message instead of failing
                // as a non-numeric constant.
                if (bef1[2].StartsWith("REG"))
                {
                    // Check bef1[2] == REG
                    if (!bef1[2].Equals("REG"))
                    {
                        echobefehl = new Befehl("Der Befehl Reg darf keine Zahl haben (Beispiel: mov Akku Reg 1)\r\n");
                        return (echobefehl);
                    }
                    if (bef1[2].Equals("REG"))
                    {
                        // "ADD AKKU REG" without a number is caught here, before bef1[3] is read.
                        if (bef1.Length < 4)
                        {
                            echobefehl = new Befehl("Bitte ein Register nach dem Begriff \"Reg\" eingeben.\r\n   Beispiel: \"add akku reg 2\"");
                            return (echobefehl);
                        }
                        // Tokens after the register number are not examined.
                        errorText = this.checkRegister(bef1[3], out reg);
                        if (errorText.Length > 0)
                        {
                            echobefehl = new Befehl(errorText);
                            return (echobefehl);
                        }

                        // Bsp.: mov Akku Reg 1
                        //        0   1    2 3
                        switch (akkureg)
                        {
                            case "MOV":
                                echobefehl = new Befehl(Befehle.MOVRA, reg);
                                break;
                            case "ADD":
                                echobefehl = new Befehl(Befehle.ADDRA, reg);
                                break;
                            case "SUB":
                                echobefehl = new Befehl(Befehle.SUBRA, reg);
                                break;
                            case "MOD":
                                echobefehl = new Befehl(Befehle.MODRA, reg);
                                break;
                            case "MULT":
                                echobefehl = new Befehl(Befehle.MULRA, reg);
                                break;
                            case "DIV":
                                echobefehl = new Befehl(Befehle.DIVRA, reg);
                                break;
                            case "AND":
                                echobefehl = new Befehl(Befehle.ANDRA, reg);
                                break;
                            case "OR":
                                echobefehl = new Befehl(Befehle.ORRA, reg);
                                break;
                            case "XOR":
                                echobefehl = new Befehl(Befehle.XORRA, reg);
                                break;
                            case "SHL":
                                echobefehl = new Befehl(Befehle.SHLRA, reg);
                                break;
                            case "SHR":
                                echobefehl = new Befehl(Befehle.SHRRA, reg);
                                break;
                            case "CMP":
                                echobefehl = new Befehl(Befehle.CMPRA, reg);
                                break;
                            default:
                                // akkureg always holds a name from the list when code is 1, so
                                // dispatch does not reach these default branches; they report
                                // through CBasis.Error and leave echobefehl null.
                                CBasis.Error("Falscher case-Fall in 1. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                                break;
                        }

                    }// ende REG wurde übergeben
                }
                else
                {
                    // The constant is decimal, or hexadecimal with a trailing H, in the range 0 to
                    // 65535. Example: "MOV AKKU 0AH" yields MOVKA with parameter 10.
                    errorText = this.checkKonstante(bef1[2], out konst);
                    if (errorText.Length > 0)
                    {
                        echobefehl = new Befehl(errorText);
                        return (echobefehl);
                    }

                    // Bsp.: MOV AKKU 5
                    //        0   1   2
                    switch (akkureg)
                    {
                        case "MOV":
                            echobefehl = new Befehl(Befehle.MOVKA, konst);
                            break;
                        case "ADD":
                            echobefehl = new Befehl(Befehle.ADDKA, konst);
                            break;
                        case "SUB":
                            echobefehl = new Befehl(Befehle.SUBKA, konst);
                            break;
                        case "MOD":
                            echobefehl = new Befehl(Befehle.MODKA, konst);
                            break;
                        case "MULT":
                            echobefehl = new Befehl(Befehle.MULKA, konst);
                            break;
                        case "DIV":
                            echobefehl = new Befehl(Befehle.DIVKA, konst);
                            break;
                        case "AND":
                            echobefehl = new Befehl(Befehle.ANDKA, konst);
                            break;
                        case "OR":
                            echobefehl = new Befehl(Befehle.ORKA, konst);
                            break;
                        case "XOR":
                            echobefehl = new Befehl(Befehle.XORKA, konst);
                            break;
                        case "SHL":
                            echobefehl = new Befehl(Befehle.SHLKA, konst);
                            break;
                        case "SHR":
                            echobefehl = new Befehl(Befehle.SHRKA, konst);
                            break;
                        case "CMP":
                            echobefehl = new Befehl(Befehle.CMPKA, konst);
                            break;
                        default:
                            CBasis.Error("Falscher case-Fall in 2. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                            break;
                    }
                }
                // end Check bef1[2] == REG
                return (echobefehl);
            }
            else if (code == 2)
            {
                // noch nicht überprüfte Register-Befehle
                if (!bef1[1].Equals("REG"))
                {
                    echobefehl = new Befehl("Der Reg Eintrag fehlt");
                    return (echobefehl);
                }
                else
                {
                    // worst case: nur "REG" steht im text
                    if (bef1.Length == 1)
                    {
                        echobefehl = new Befehl("Bitte den Begriff \"Register\" eingeben: mov Reg 1 Akku");
                        return (echobefehl);
                    }
                    else if (bef1.Length == 2)
                    {
                        // The register form needs four tokens, as in "MOV REG 4 AKKU"; here the
                        // register number itself is missing.
                        echobefehl = new Befehl("Bitte ein Register eingeben: mov Reg 1 Akku");
                        return (echobefehl);
                    }
                    else if (bef1.Length == 3)
                    {
                        // Here the register number is present, but the fourth token is missing.
                        echobefehl = new Befehl("Bitte den Akku eingeben: mov Reg 1 Akku");
                        return (echobefehl);
                    }

                    int reg;
                    // In this form the register number is the third token, not the fourth as in
                    // the AKKU form.
                    string errText = this.checkRegister(bef1[2], out reg);
                    if (errText.Length > 0)
                    {
                        echobefehl = new Befehl(errText);
                        return (echobefehl);
                    }
                    // Only MOV writes into a register; "ADD REG 4 AKKU" has no code of its own.
                    if (!akkureg.Equals("MOV"))
                    {
                        echobefehl = new Befehl("Nur Mov schreibt den Akku in ein Register: mov Reg 1 Akku");
                        return (echobefehl);
                    }
                    // Example: "MOV REG 4 AKKU" yields Befehl(Befehle.MOVAR, 4).
                    echobefehl = new Befehl(Befehle.MOVAR, reg);
                    return (echobefehl);
                }
            }
            else // restliche Kommandos
            {
                bool searchXBefehle;

                searchXBefehle = false;  // sucht nach ROR/ROL
                bef = new string[] { "ROR", "ROL" };
                foreach (string b in bef)
                {
                    if (bef1[0].Equals(b))
                    {
                        akkureg = b;
                        searchXBefehle = true;
                        break;
                    }
                }
                // ROR and ROL accept only AKKU followed by a constant, which is checked like the
                // other constants. Example: "ROL AKKU 3" yields Befehl(Befehle.ROLKA, 3), and
                // "ROR AKKU 3" yields Befehl(Befehle.RORKA, 3).
                if (searchXBefehle)
                {
                    if (bef1.Length < 2 || !bef1[1].Equals("AKKU"))
                    {
                        echobefehl = new Befehl("ROL und ROR benötigen Akku als Parameter");
                        return (echobefehl);
                    }
                    // test bef1[2]
                    if (bef1.Length < 3)
                    {
                        echobefehl = new Befehl("Bitte eine Konstante eingeben\r\n   Beispiel: (Rol Akku 2)");
                        return (echobefehl);
                    }
                    int konstante;
                    string errText = this.checkKonstante(bef1[2], out konstante);
                    if (errText.Length > 0)
                    {
                        echobefehl = new Befehl(errText);
                        return (echobefehl);
                    }

                    switch (akkureg)
                    {
                        case "ROL":
                            echobefehl = new Befehl(Befehle.ROLKA, konstante);
                            break;
                        case "ROR":
                            echobefehl = new Befehl(Befehle.RORKA, konstante);
                            break;
                        default:
                            CBasis.Error("Falscher case-Fall in 3. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                            break;
                    }
                    return (echobefehl);
                }

                // Check IN/OUT-Kommandos
                searchXBefehle = false;  // sucht nach IN/OUT
                bef = new string[] { "IN", "OUT" };
                foreach (string b in bef)
                {
                    if (bef1[0].Equals(b))
                    {
                        akkureg = b;
                        searchXBefehle = true;
                        break;
                    }
                }
                if (searchXBefehle)
                {
                    if (bef1.Length < 2)
                    {
                        echobefehl = new Befehl("Der Akku, Reg oder String Eintrag fehlt");
                        return (echobefehl);
                    }
                    // NL is accepted after both IN and OUT and yields NL with parameter 0 either
                    // way.
                    if (bef1[1].Equals("NL"))
                    {
                        echobefehl = new Befehl(Befehle.NL, 0);
                        return (echobefehl);
                    }

                    // The only second tokens allowed are AKKU, AKKUHEX, REG, REGHEX and STRING.
                    if (!bef1[1].Equals("AKKU") && !bef1[1].Equals("AKKUHEX") && !bef1[1].Equals("REG") && !bef1[1].Equals("REGHEX") && !bef1[1].Equals("STRING"))
                    {
                        echobefehl = new Befehl("Der Akku, Reg oder String Eintrag fehlt");
                        return (echobefehl);
                    }
                    // test parameter
                    if (bef1[1].Equals("REG") || bef1[1].Equals("REGHEX"))
                    {
                        int reg;
                        if (bef1.Length < 3)
                        {
                            echobefehl = new Befehl("Bitte ein Register nach dem Begriff \"Reg\" eingeben.\r\n   Beispiel: \"out reg 2\"");
                            return (echobefehl);
                        }
                        string errText = this.checkRegister(bef1[2], out reg);
                        if (errText.Length > 0)
                        {
                            echobefehl = new Befehl(errText);
                            return (echobefehl);
                        }
                        // For IN, REG and REGHEX both give INR; only OUT tells them apart, with
                        // OUTRH for REGHEX and OUTR for REG. Example: "OUT REG 2" yields
                        // Befehl(Befehle.OUTR, 2).
                        switch (akkureg)
                        {
                            case "IN":
                                echobefehl = new Befehl(Befehle.INR, reg);
                                break;
                            case "OUT":
                                if (bef1[1].ToUpper().Equals("REGHEX"))
                                {
                                    echobefehl = new Befehl(Befehle.OUTRH, reg);
                                }
                                else
                                {
                                    echobefehl = new Befehl(Befehle.OUTR, reg);
                                }
                                break;
                            default:
                                CBasis.Error("Falscher case-Fall in 4. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                                break;
                        }

                    }
                    else
                    {
                        // STRING is accepted only after OUT; "IN STRING" is rejected.
                        if (bef1[1].Equals("STRING"))
                        {
                            // String Displaybefehl
                            if (!bef1[0].Equals("OUT"))
                            {
                                echobefehl = new Befehl("Die String-Ausgabe hat die Syntax OUT STRING \"Text\"");
                                return (echobefehl);
                            }
                            echobefehl = new Befehl(Befehle.STR, 0);

                            // Text aus der Ursprungsstirng holen

                            string[] seperatedString = oriLine.Split('\"');
                            // The text comes from the unprepared source line, so it keeps its case
                            // and its inner tabs and runs of blanks exactly as typed. Example: OUT
                            // STRING "Hallo  Welt" keeps both blanks. Without a quote,
                            // ausgabeString is not assigned.
                            if (seperatedString.Length > 1)
                            {
                                echobefehl.ausgabeString = seperatedString[1];
                            }
                            return (echobefehl);
                        }

                        // Here the second token is AKKU or AKKUHEX, and the command must end after
                        // it. IN AKKUHEX gives the same INA as IN AKKU, while OUT gives OUTAH for
                        // AKKUHEX and OUTA for AKKU.
                        switch (akkureg)
                        {
                            case "IN":
                                if (bef1.Length > 2)
                                {
                                    return (new Befehl("Nach IN Akku darf kein weiteres Element "));
                                }
                                echobefehl = new Befehl(Befehle.INA, 0);
                                break;
                            case "OUT":
                                if (bef1.Length > 2)
                                {
                                    return (new Befehl("Nach OUT Akku darf kein weiteres Element "));
                                }
                                if (bef1[1].ToUpper().Equals("AKKUHEX")) echobefehl = new Befehl(Befehle.OUTAH, 0);
                                else echobefehl = new Befehl(Befehle.OUTA, 0);
                                break;
                            default:
                                CBasis.Error("Falscher case-Fall in 5. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                                break;
                        }
                    }

                    return (echobefehl);
                }

                // Check Akku-Befehle
                searchXBefehle = false;  // sucht nach INC/DEC/DAA/DAS/NOT
                bef = new string[] { "INC", "DEC", "DAA", "DAS", "NOT" };
                foreach (string b in bef)
                {
                    // akkureg is assigned before the comparison, so after the break it holds the
                    // matched mnemonic. If nothing matches, searchXBefehle stays false and akkureg
                    // is not used.
                    akkureg = b;
                    if (bef1[0].Equals(b))
                    {
                        searchXBefehle = true;
                        break;
                    }
                }
                if (searchXBefehle)
                {
                    // The only operand checked is the second token, which must be AKKU; every code
                    // in this group has parameter 0.
                    if (bef1.Length < 2)
                    {
                        echobefehl = new Befehl("Bitte den Begriff \"Akku\" nach dem Befehl eingeben");
                        return (echobefehl);
                    }
                    if (!bef1[1].Equals("AKKU"))
                    {
                        echobefehl = new Befehl("Inc, Dec, Not benötigen Akku als Parameter");
                        return (echobefehl);
                    }
                    switch (akkureg)
                    {
                        case "INC":
                            echobefehl = new Befehl(Befehle.INCA, 0);
                            break;
                        case "DEC":
                            echobefehl = new Befehl(Befehle.DECA, 0);
                            break;
                        case "DAA":
                            echobefehl = new Befehl(Befehle.DAAA, 0);
                            break;
                        case "DAS":
                            echobefehl = new Befehl(Befehle.DASA, 0);
                            break;
                        case "NOT":
                            echobefehl = new Befehl(Befehle.NOTA, 0);
                            break;
                        default:
                            CBasis.Error("Falscher case-Fall in 6. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                            break;
                    }
                    return (echobefehl);
                }

                // Check Sprung-Befehle

                searchXBefehle = false;  // sucht nach JMP
                bef = new string[] { "JUMP" };
                foreach (string b in bef)
                {
                    if (bef1[0].Equals(b))
                    {
                        searchXBefehle = true;
                        break;
                    }
                }
                if (searchXBefehle)
                {
                    // checkAdresse needs the target to begin with a letter, and the command is
                    // upper-cased, so a target written in lower case passes as well. Only the name
                    // is stored, in zielmarkertext; the parameter stays 0.
                    if (bef1.Length < 2 || !checkAdresse(bef1[1]))
                    {
                        echobefehl = new Befehl("Die Sprungsmarke ist fehlerhaft");
                        return (echobefehl);
                    }

                    // Sprungbefehle mit relativem Ziel
                    echobefehl = new Befehl(Befehle.JUMP, 0);
                    echobefehl.zielmarkertext = bef1[1];

                    return (echobefehl);
                }
                else
                {
                    searchXBefehle = false;  // sucht nach JXX
                    bef = new string[] { "JZ", "JNZ", "JS", "JNS", "JC", "JNC", "JP", "JNP", "JL", "JLE", "JG", "JGE" };
                    foreach (string b in bef)
                    {
                        akkureg = b;
                        if (bef1[0].Equals(b))
                        {
                            searchXBefehle = true;
                            break;
                        }
                    }
                    if (searchXBefehle)
                    {
                        if (bef1.Length < 2 || !checkAdresse(bef1[1]))
                        {
                            echobefehl = new Befehl("Die Sprungsmarke ist fehlerhaft");
                            return (echobefehl);
                        }
                        // The conditional jumps are checked like JUMP and differ only in their
                        // code. The codes do not follow the list order: JL to JGE come before JC
                        // and JNC.
                        switch (akkureg)
                        {
                            case "JZ":
                                echobefehl = new Befehl(Befehle.JZ, 0);
                                break;
                            case "JNZ":
                                echobefehl = new Befehl(Befehle.JNZ, 0);
                                break;
                            case "JS":
                                echobefehl = new Befehl(Befehle.JS, 0);
                                break;
                            case "JNS":
                                echobefehl = new Befehl(Befehle.JNS, 0);
                                break;
                            case "JC":
                                echobefehl = new Befehl(Befehle.JC, 0);
                                break;
                            case "JNC":
                                echobefehl = new Befehl(Befehle.JNC, 0);
                                break;
                            case "JL":
                                echobefehl = new Befehl(Befehle.JL, 0);
                                break;
                            case "JLE":
                                echobefehl = new Befehl(Befehle.JLE, 0);
                                break;
                            case "JG":
                                echobefehl = new Befehl(Befehle.JG, 0);
                                break;
                            case "JGE":
                                echobefehl = new Befehl(Befehle.JGE, 0);
                                break;
                            case "JP":
                                echobefehl = new Befehl(Befehle.JP, 0);
                                break;
                            case "JNP":
                                echobefehl = new Befehl(Befehle.JNP, 0);
                                break;
                            default:
                                CBasis.Error("Falscher case-Fall in 7. checkBefehl\r\nBefehl: " + befehl, "Fehler");
                                break;
                        }

                        // Sprungbefehle mit relativem Ziel
                        if (echobefehl != null) echobefehl.zielmarkertext = bef1[1];

                        return (echobefehl);
                    }
                    else
                    {
                        // das Kommando ist noch nicht abgefragt worden
                        if (bef1[0].Equals("LIESZAHL"))
                        {
                            // The caller removed the blanks inside the first quoted text, so the
                            // LiesZahl text arrives as one token. Example: LiesZahl "Zahl
                            // eingeben" gives the tokens LIESZAHL and "ZAHLEINGEBEN", which pass
                            // both count checks.
                            if (bef1.Length < 2)
                            {
                                echobefehl = new Befehl("Der Befehl LiesZahl benötigt noch einen Text");
                                return (echobefehl);
                            }
                            if (bef1.Length != 2)
                            {
                                echobefehl = new Befehl("Der Befehl LiesZahl darf nur nach 'Lieszahl' nur noch den Text haben");
                                return (echobefehl);
                            }
                            // A text without a closing quote, such as LiesZahl "abc, fails here.
                            if (!bef1[1].StartsWith("\"") || !bef1[1].EndsWith("\""))
                            {
                                echobefehl = new Befehl("Der Befehl LiesZahl benötigt noch einen Text, der von\" umschlossen wird");
                                return (echobefehl);
                            }
                            echobefehl = new Befehl(Befehle.LZ, 0);
                            // The stored text is the caller's copy in its original case, not the
                            // upper-cased token.
                            echobefehl.liesZahltext = LiesZahlText;
                            return (echobefehl);
                        }

                        // CLEARCARRY -  löscht nur das Carry-Flag
                        index = befehl.IndexOf("CLEARCARRY");
                        // These four are matched with IndexOf anywhere in the whole command string
                        // rather than against the first token. They are tried in the order
                        // CLEARCARRY, NOP, CLEARREGISTER, STOP, so the first one contained in the
                        // text decides. None takes a parameter.
                        if (index >= 0)
                        {
                            echobefehl = new Befehl(Befehle.CLC, 0);
                            return (echobefehl);
                        }

                        // NOP
                        index = befehl.IndexOf("NOP");
                        if (index >= 0)
                        {
                            echobefehl = new Befehl(Befehle.NOP, 0);
                            return (echobefehl);
                        }

                        // CLEARREGISTER - alle Register sind mit "0" belegt
                        index = befehl.IndexOf("CLEARREGISTER");
                        if (index >= 0)
                        {
                            echobefehl = new Befehl(Befehle.CLR, 0);
                            return (echobefehl);
                        }
                        // STOP - stopt den Prozessor
                        index = befehl.IndexOf("STOP");
                        if (index >= 0)
                        {
                            echobefehl = new Befehl(Befehle.STOP, 0);
                            return (echobefehl);
                        }

                    }
                }

                // Reached when no group matched; the message names the first token, as in "Der
                // Befehl 'XYZ' wurde nicht erkannt".
                echobefehl = new Befehl("Der Befehl '" + bef1[0] + "' wurde nicht erkannt");
            }
            return (echobefehl);
        }

        /// <summary>
        /// Returns an empty string and sets register on success; otherwise it returns a German
        /// message and leaves register at 0. Numbers 0 to 19 inclusive are accepted: "19" passes,
        /// "20" and "-1" fail on range, and "R1" fails as not numeric.
        /// </summary>
        private string checkRegister(string sNumber, out int register)
        {
            register = 0;
            int regnr;

            if (!int.TryParse(sNumber, out regnr))
            {
                return "Die Register Zahl ist nicht numerisch";
            }

            if (regnr < 0 || regnr > Konstanten.MAX_REGISTER)
            {
                return "Das Register ist nicht im gültigen Bereich (0 bis " + Konstanten.MAX_REGISTER + ")";
            }
            else
            {
                register = regnr;
                return "";
            }
        }

        /// <summary>
        /// Same contract as checkRegister. A trailing H selects hexadecimal parsing of the rest
        /// with invariant culture; otherwise the text is parsed as decimal. Examples: "FFH" gives
        /// 255 and "FFFFH" gives 65535. "H" alone leaves an empty string and fails as not numeric.
        /// </summary>
        private string checkKonstante(string sNumber, out int konstante)
        {
            int konst;
            konstante = 0;

            sNumber = sNumber.ToUpper();

            if (sNumber.EndsWith("H"))
            {
                sNumber = sNumber.Substring(0, sNumber.Length - 1);
                if (!int.TryParse(sNumber, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out konst))
                {
                    return ("Die Konstante ist nicht numerisch");
                }
            }
            else
            {
                if (!int.TryParse(sNumber, out konst))
                {
                    return ("Die Konstante ist nicht numerisch");
                }
            }

            // Applies to both bases. "-5" parses but is rejected here, and so is "10000H", which
            // is 65536.
            if ((konst < 0) || (konst > Konstanten.MAX_WERT))
            {
                return "Die Konstante ist nicht im gültigen Bereich (0 bis " + Konstanten.MAX_WERT + ")";
            }
            else
            {
                konstante = konst;
                return "";
            }
        }

        /// <summary>
        /// Returns true when the text begins with an uppercase letter A to Z; the callers pass
        /// upper-cased text. Examples: "LOOP_1" and "L2" pass, while "1LOOP" and "_X" fail. A new
        /// Regex object is built on every call.
        /// </summary>
        private bool checkAdresse(string sprungmarke)
        {

            // ^ - bezeichnet einen Start-String.

            // [A-Z] - bezeichnet ein einzelnes Zeichen aus der Menge der Großbuchstaben

            // {n,m} - bezeichnet die vorangehenden Ausdrücke als n bis m mal, 
            // {n,} - bezeichnet die vorangehenden Ausdrücke als mindestens n mal und
            // {n} - bezeichnet die vorangehenden Ausdrücke als n mal,

            // [A-Z0-9_] - bezeichnet die Zusammenfassung der Großbuchstaben, Ziffern sowie - bezeichnet das Zeichen _ zu einer Gruppe.

            // * - bezeichnet den Ausdruck um sein vorangehendes Element 0 bis n mal, 
            // + - bezeichnet den Ausdruck um sein vorangehendes Element 1 bis n mal und 
            // ? - bezeichnet den Ausdruck um sein vorangehendes Element 0 bis 1 mal.

            Regex regex = new Regex(@"^[A-Z]{1,}[A-Z0-9_]{0,}");    // beginnt mit einem Großbuchstaben, danach Großbuchstaben, Ziffern oder _
            return regex.IsMatch(sprungmarke);
        }

    }
}
