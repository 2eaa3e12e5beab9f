/*
 * Shows the factory's two WinForms dialogs modally and drives them with WinForms timers, which
 * tick on the UI thread inside the modal loop. One test checks that the finished notice closes
 * itself with OK, no earlier than 2.9 s after it opens. The other waits for the about dialog to
 * appear among the open forms, reads its single label and clicks its close button, and then checks
 * the shell's close count.
 */
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The factory's two WinForms dialogs, made and shown as its caller does (under Xvfb).
    /// </summary>
    [TestFixture]
    public sealed class DialogeTests
    {
        /// <summary>
        /// One factory instance serves both tests, and each test makes its own dialog from it.
        /// </summary>
        private readonly GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory Fabrik = new GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory();

        [Test]
        public void MakeDXF_Ausgabe_Beendet_SchließtSichNachDerZeit()
        {
            Form Meldung = (Form)Fabrik.MakeDXF_Ausgabe_Beendet();
            // Should the notice's own timer fail, this one closes it after 10 s and the test fails.
            using (Timer Schranke = new Timer { Interval = 10000 })
            {
                Schranke.Tick += delegate { Schranke.Stop(); Meldung.DialogResult = DialogResult.Abort; };
                Schranke.Start();
                Stopwatch Uhr = Stopwatch.StartNew();
                Assert.That(Meldung.ShowDialog(), Is.EqualTo(DialogResult.OK));
                // The lower bound proves the notice did not close at once; an Abort from the guard
                // timer would already have failed the assertion above.
                Assert.That(Uhr.ElapsedMilliseconds, Is.GreaterThanOrEqualTo(2900));
            }
        }

        [Test]
        public void MakeAboutGCRALKISBasisToolShower_ProgrammBeendenSchließtDieShell()
        {
            Shell Shell = new Shell();
            string Angezeigt = null;
            using (Timer Uhr = new Timer { Interval = 50 })
            {
                Uhr.Tick += delegate
                {
                    AboutGCRALKISBasistool Dialog = Application.OpenForms.OfType<AboutGCRALKISBasistool>().FirstOrDefault();
                    if (Dialog == null)
                        return;
                    Uhr.Stop();
                    Angezeigt = Dialog.Controls.OfType<Label>().Single().Text;
                    Dialog.Controls.OfType<Button>().Single(Knopf => Knopf.Text == "Programm beenden").PerformClick();
                };
                Uhr.Start();

                Fabrik.MakeAboutGCRALKISBasisToolShower(Shell, new DXFAusgabeOptionen(), null).DoIt();
            }

            Assert.That(Angezeigt, Is.EqualTo("SYBEVAN-NAS Basistool\nVersion 4.1.102.X#\n29.05.2016"));
            Assert.That(Shell.Geschlossen, Is.EqualTo(1));
        }
    }
}
