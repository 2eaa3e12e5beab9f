using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.FenteNor.ViewModels;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The factory's two WinForms dialogs open and close (under Xvfb).
    /// </summary>
    [TestFixture]
    public sealed class DialogeTests
    {
        [Test]
        public void DXF_Ausgabe_Beendet_SchließtSichNachDerZeit()
        {
            Stopwatch Uhr = Stopwatch.StartNew();
            Assert.That(new DXF_Ausgabe_Beendet("DXF Ausgabe", "Beendet", 300).ShowDialog(), Is.EqualTo(DialogResult.OK));
            Assert.That(Uhr.ElapsedMilliseconds, Is.GreaterThanOrEqualTo(250));
        }

        [Test]
        public void AboutGCRALKISBasistool_ZeigtProgrammUndGibtBeimBeendenCancel()
        {
            AboutGCRALKISBasistool Dialog = new AboutGCRALKISBasistool(new AboutGCRNASBasistoolViewModel());
            string Angezeigt = null;
            Dialog.Shown += delegate
            {
                Angezeigt = Dialog.Controls.OfType<Label>().Single().Text;
                Dialog.Controls.OfType<Button>().Single(Knopf => Knopf.DialogResult == DialogResult.Cancel).PerformClick();
            };

            Assert.That(Dialog.ShowDialog(), Is.EqualTo(DialogResult.Cancel));
            Assert.That(Angezeigt, Is.EqualTo("SYBEVAN-NAS Basistool\nVersion 4.1.102.X#\n29.05.2016"));
        }
    }
}
