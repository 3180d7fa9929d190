/*
 * Drives FEditor windows through the main window's menus and buttons, using reflection to reach
 * private controls, fields and methods. The tests cover opening two files and saving only the
 * active one, and printing 70 lines to a PDF whose text and paper size are checked. They also
 * check that tab width and font size survive a new main window. Windows stay open after each test
 * until Dispose closes them all through Helfer.AllesSchliessen.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Resim_2013
{
    /// <summary>
    /// The main window's menus driving FEditor windows.
    /// </summary>
    public class EditorTests : IDisposable
    {
        public void Dispose()
        {
            Helfer.AllesSchliessen();
        }

        private static FEditor Oeffnen(MDIParent1 main, string datei)
        {
            // what Datei > Öffnen does for each chosen file
            typeof(MDIParent1).GetMethod("loadFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { datei });
            // Relies on the window of the file just opened being the active MDI child.
            return (FEditor)main.ActiveMdiChild;
        }

        private static string Tab(FEditor editor)
        {
            RichTextBox text = Helfer.Feld<RichTextBox>(editor, "editor");
            // Clearing first makes the returned text exactly what one Tab inserts, for example
            // five spaces at tab width 5.
            text.Text = "";
            // An empty Message is enough, because ProcessCmdKey decides only on keyData being Tab.
            typeof(FEditor).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(editor, new object[] { new Message(), Keys.Tab });
            return text.Text;
        }

        [Fact]
        public void OpenEditAndSave()
        {
            MDIParent1 main = Helfer.Hauptfenster();
            string datei1 = Path.GetTempFileName(), datei2 = Path.GetTempFileName();
            File.WriteAllText(datei1, "MOV AKKU 1\r\nStop\r\n");
            File.WriteAllText(datei2, "NOP");

            // datei2 is opened first, so datei1's window is active and Datei > Speichern has to
            // write datei1 while datei2 keeps "NOP".
            Oeffnen(main, datei2);
            FEditor editor = Oeffnen(main, datei1);
            Assert.Equal(2, main.MdiChildren.Length);
            Assert.Equal(Path.GetFileName(datei1), editor.Text);
            RichTextBox text = Helfer.Feld<RichTextBox>(editor, "editor");
            // Line ends are normalized to \n, because the text box may not keep the \r\n read from
            // the file.
            Assert.Equal("MOV AKKU 1\nStop\n", text.Text.Replace("\r\n", "\n"));

            text.Text = "MOV AKKU 2\nStop";
            Helfer.Klick(main, "mnSave");
            // saveFile joins editor.Lines with \r\n and adds none after the last line, hence no
            // trailing line break in the file.
            Assert.Equal("MOV AKKU 2\r\nStop", File.ReadAllText(datei1));
            Assert.Equal("NOP", File.ReadAllText(datei2));
        }

        [Fact]
        public void PrintsEveryLineWithThePageSettings()
        {
            MDIParent1 main = Helfer.Hauptfenster();
            // Seventy lines, so the output runs past one page, which the page check below relies
            // on.
            string text = string.Join("\n", Enumerable.Range(1, 70).Select(i => "        ADD AKKU " + i + "   ; Zeile " + i));
            FEditor editor = Helfer.Editor(main, text);
            // Printing is checked through a PDF in $HOME/PDF; only a file written after vorher and
            // not empty counts.
            string pdfOrdner = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // One second earlier, so a PDF stamped within the same second still passes the >=
            // comparison on coarse file times.
            DateTime vorher = DateTime.Now.AddSeconds(-1);
            FEditor.pageSettings = new PageSettings();
            // Letter is 8.5 x 11 inches, which pdfinfo reports as 612 x 792 points; that check
            // proves pageSettings reached the print.
            FEditor.pageSettings.PaperSize = FEditor.pageSettings.PrinterSettings.PaperSizes.Cast<PaperSize>().First(p => p.Kind == PaperKind.Letter);

            Helfer.Klick(main, "mnPrint");

            string pdf = null;
            Helfer.Warte(() => (pdf = Directory.Exists(pdfOrdner) ? Directory.GetFiles(pdfOrdner, "*.pdf")
                .FirstOrDefault(f => File.GetLastWriteTime(f) >= vorher && new FileInfo(f).Length > 0) : null) != null);
            // Waits further, so the PDF is complete before pdftotext reads it.
            System.Threading.Thread.Sleep(2000);
            string gedruckt = " " + Regex.Replace(Programm("pdftotext", "-layout \"" + pdf + "\" -"), @"\s+", " ") + " ";
            for (int i = 1; i <= 70; i++)
            {
                Assert.Contains(" ADD AKKU " + i + " ; Zeile " + i + " ", gedruckt);
            }
            string info = Programm("pdfinfo", "\"" + pdf + "\"");
            // Fails only for a one-page document, so doc_PrintPage must have asked for more pages
            // at least once.
            Assert.DoesNotContain("Pages:           1\n", info);
            Assert.Contains("612 x 792", info);
            // Reset, so later prints use the default page settings again.
            FEditor.pageSettings = null;
        }

        private static string Programm(string name, string argumente)
        {
            ProcessStartInfo start = new ProcessStartInfo(name, argumente);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process p = Process.Start(start))
            {
                // The whole output is read before WaitForExit, so a full output pipe cannot block
                // the child process.
                string ausgabe = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return ausgabe;
            }
        }

        [Fact]
        public void TabWidthAndFontSizeComeBackAtTheNextStart()
        {
            // Written before Hauptfenster, so the new main window starts with tab width 5 and font
            // size 14.
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "TabWidth", 5);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "MainFontSize", 14);
            MDIParent1 main = Helfer.Hauptfenster();
            Assert.True(Helfer.Feld<ToolStripMenuItem>(main, "mnTabWidth5").Checked);
            Assert.False(Helfer.Feld<ToolStripMenuItem>(main, "mnTabWidth2").Checked);
            Assert.Equal(14, Helfer.Feld<ToolStripMenuItem>(main, "mainFile").Font.Size);
            Helfer.Klick(main, "bnNew");
            FEditor editor = (FEditor)main.ActiveMdiChild;
            Assert.Equal("Neu", editor.Text);
            Assert.Equal(14, Helfer.Feld<RichTextBox>(editor, "editor").Font.Size);
            // Five spaces show that the stored tab width reached the new editor.
            Assert.Equal("     ", Tab(editor));

            Helfer.Klick(main, "mnTabWidth3");
            Helfer.Klick(main, "mnFontsize20pg");
            Assert.Equal("   ", Tab(editor));
            Assert.Equal(20, Helfer.Feld<RichTextBox>(editor, "editor").Font.Size);
            // Closing the main window and building a new one checks that the choices 3 and 20 were
            // stored and are read back.
            main.Close();

            main = Helfer.Hauptfenster();
            Assert.True(Helfer.Feld<ToolStripMenuItem>(main, "mnTabWidth3").Checked);
            Assert.Equal(20, Helfer.Feld<ToolStripMenuItem>(main, "mainFile").Font.Size);
            Helfer.Klick(main, "bnNew");
            Assert.Equal("   ", Tab((FEditor)main.ActiveMdiChild));
        }
    }
}
