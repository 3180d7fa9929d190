/*
 * Holds the program and the registers that the whole simulator shares. One instance is created
 * eagerly and handed out by getInstance. setProgramm swaps in the instruction list that
 * FEditor.getProgramm builds, while the register array keeps the same Konstanten.ANZ_REGISTER
 * objects, named "Reg 0", "Reg 1" and so on. Reads by an address or number outside the range give
 * null instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Resim_2013
{
    /// <summary>
    /// Programmspeicher (RAM) und Register des Computers.
    /// </summary>
    public class RamRegister
    {
        private static RamRegister _instance = new RamRegister();

        public static RamRegister getInstance()
        {
            return _instance;
        }

        private List<Befehl> _ram = new List<Befehl>();
        private Register[] _register = new Register[Konstanten.ANZ_REGISTER];

        private RamRegister()
        {
            for (int i = 0; i < _register.Length; i++)
            {
                _register[i] = new Register("Reg " + i);
            }
        }

        // Programm laden, ersetzt das bisherige Programm
        public void setProgramm(List<Befehl> befehle)
        {
            // Keeps the caller's list object itself, so the RAM is exactly that list from now on.
            _ram = befehle;
        }

        public int CountRam
        {
            get
            {
                return _ram.Count;
            }
        }

        public Befehl getBefehl(int adresse)
        {
            if (adresse >= 0 && adresse < _ram.Count) return _ram[adresse];
            return null;
        }

        public Register getRegister(int nr)
        {
            if (nr >= 0 && nr < _register.Length) return _register[nr];
            return null;
        }

        // alle Register == 0
        public void ClearRegister()
        {
            foreach (Register reg in _register)
            {
                // Only the values are reset; the Register objects and their names stay.
                reg.number = 0;
            }
        }
    }
}
