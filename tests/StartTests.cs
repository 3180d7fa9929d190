/*
 * Checks that the main window opens with its seven top menus in this order, and that the info
 * dialog opened from its menu shows the program version.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Resim_2013
{
    public class StartTests : IDisposable
    {
        /// <summary>
        /// xUnit disposes the test class after each test, so the windows are closed between tests.
        /// </summary>
        public void Dispose()
        {
            Helfer.AllesSchliessen();
        }

        [Fact]
        public void MainWindowOpensWithItsMenusAndInfoShowsTheVersion()
        {
            MDIParent1 main = Helfer.Hauptfenster();
            Assert.Equal(new[] { "&Datei", "&Ansicht", "&Schriftgröße", "&Programm", "&Extras", "&Fenster", "&Hilfe" },
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());

            // Stays null if the dialog callback never runs, which makes the final assertion fail.
            string version = null;
            Helfer.BeimDialog<FProginfo>(info =>
            {
                version = Helfer.Feld<Label>(info, "LVersion").Text;
                info.Close();
            });
            Helfer.Klick(main, "mnProgInfo");

            Assert.Equal("Version " + Konstanten.PROG_VERSION, version);
        }
    }
}
