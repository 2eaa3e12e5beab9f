/*
 * Shows the message in a fixed, centered dialog that closes itself: the timer starts only once the
 * form is shown, and its first tick sets DialogResult to OK, which ends a modal ShowDialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Meldung am Ende der DXF-Ausgabe, die sich nach der angegebenen Zeit selbst schließt.
    /// </summary>
    public sealed class DXF_Ausgabe_Beendet : Form, IDXF_Ausgabe_Beendet
    {
        private readonly Timer Uhr;

        public DXF_Ausgabe_Beendet(string Titel, string Meldung, int Millisekunden)
        {
            Text = Titel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(240, 70);
            Controls.Add(new Label { Text = Meldung, Location = new Point(12, 12), Size = new Size(216, 46) });
            // An interval below 1 makes the Windows Forms timer throw ArgumentOutOfRangeException.
            Uhr = new Timer { Interval = Millisekunden };
            Uhr.Tick += delegate
            {
                // Stopping first keeps Tick from firing again while the dialog closes.
                Uhr.Stop();
                DialogResult = DialogResult.OK;
            };
            Shown += delegate { Uhr.Start(); };
        }
    }
}
