/*
 * Shared helpers for the UI tests: reflection access to private fields, clicking menu items and
 * buttons, and pumping messages until a condition holds. They also answer modal dialogs through a
 * timer and create or close windows. Exceptions raised on the UI thread are caught in Fehler, so
 * Warte ends early and fails with them instead of waiting for the timeout.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms share one display and the simulator's singletons: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Resim_2013
{
    static class Helfer
    {
        public static Exception Fehler;

        static Helfer()
        {
            // With a handler attached, unhandled exceptions in event handlers come here instead of
            // the default error dialog.
            Application.ThreadException += (s, e) => Fehler = e.Exception;
        }

        public static T Feld<T>(object o, string name)
        {
            // Finds only fields declared on the object's own type; for an unknown name GetField
            // returns null and GetValue throws a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Klick(object form, string name)
        {
            Feld<ToolStripItem>(form, name).PerformClick();
        }

        public static void Warte(Func<bool> bis)
        {
            DateTime ende = DateTime.Now.AddSeconds(60);
            // Pumps messages every 2 ms so timers and events run; it ends on success, on a caught
            // exception, or after 60 seconds.
            while (!bis() && Fehler == null && DateTime.Now < ende)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
            Assert.Null(Fehler);
            // bis is checked once more, so a timeout fails with "Zeitüberschreitung" and not
            // silently.
            Assert.True(bis(), "Zeitüberschreitung");
        }

        /// <summary>Runs aktion on the next visible form of type T, e.g. inside a modal loop.</summary>
        public static void BeimDialog<T>(Action<T> aktion) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f is T && f.Visible)
                    {
                        // Stopped before aktion runs, since aktion may pump messages or open a
                        // modal loop and later ticks must not call it twice.
                        timer.Stop();
                        aktion((T)f);
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>The main window as the program starts it: Load reads the settings.</summary>
        public static MDIParent1 Hauptfenster()
        {
            Fehler = null;
            // Fixed values are written before the window exists, so Load reads the same settings
            // in every test.
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "Timer", 1);
            CBasis.WriteRegInt(Konstanten.C_REG_ADR, "ComputerFontSize", 0);
            MDIParent1 main = new MDIParent1();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static void AllesSchliessen()
        {
            // Copied to an array first, because closing a form removes it from
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.IsDisposed) f.Close();
            }
            Application.DoEvents();
        }

        public static FEditor Editor(MDIParent1 main, string text)
        {
            FEditor editor = new FEditor("");
            editor.MdiParent = main;
            editor.Show();
            Feld<RichTextBox>(editor, "editor").Text = text;
            return editor;
        }

        public static string Ausgabe(FComputer computer)
        {
            return Feld<TextBox>(Feld<FAusgabe>(computer, "_FAusgabe"), "editor").Text;
        }
    }
}
