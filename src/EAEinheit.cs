/*
 * Keeps the one integer of the simulated input/output unit in a shared instance, created at type
 * load and returned by getInstance; the property stores any value unchecked.
 */
using System;

namespace Resim_2013
{
    public class EAEinheit
    {
        private static EAEinheit _instance = new EAEinheit();

        public static EAEinheit getInstance()
        {
            return _instance;
        }

        private Int32 _eaEinheit = 0;
        public EAEinheit()
        { }
        public Int32 EAeinheit
        {
            get
            {
                return _eaEinheit;
            }
            set
            {
                _eaEinheit = value;
            }
        }
    }
}
