/*
 * One register cell: its value, starting at 0, and a name such as "Reg 3".
 */
using System;

namespace Resim_2013
{
    public class Register
    {
        public Int32 number = 0;
        public String comment = "";

        public Register(String comment)
        {
            this.comment = comment;
        }
    }
}
