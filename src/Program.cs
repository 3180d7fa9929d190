using System;
using System.Windows.Forms;

namespace Resim_2013
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // No SetCompatibleTextRenderingDefault(false): under Mono it sizes the bordered labels
            // (IP, E/A unit) too small to show their text.
            Application.EnableVisualStyles();
            Application.Run(new MDIParent1());
        }
    }
}
