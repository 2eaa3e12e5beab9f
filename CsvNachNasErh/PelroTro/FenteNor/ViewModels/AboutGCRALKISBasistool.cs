using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PelroTro.FenteNor.ViewModels
{
    /// <summary>
    /// Was der Info-Dialog zeigt: Programmname, Version und Datum aus den Konstanten der Anwendung.
    /// </summary>
    public sealed class AboutGCRNASBasistoolViewModel
    {
        public string ProgrammName
        {
            get { return global::Functions.GCRNAS_APPNAME; }
        }

        public string Version
        {
            get { return "Version " + global::Functions.GCRNAS_VERSIONSNR; }
        }

        /// <summary>
        /// GCRNAS_APPDATUM ist jjjjmmtt; gezeigt wird tt.mm.jjjj.
        /// </summary>
        public string Datum
        {
            get { return DateTime.ParseExact(global::Functions.GCRNAS_APPDATUM, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("dd.MM.yyyy"); }
        }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Info-Dialog. "OK" schließt ihn, "Programm beenden" gibt Cancel zurück, woraufhin der Aufrufer
    /// die Anwendung schließt.
    /// </summary>
    public sealed class AboutGCRALKISBasistool : Form
    {
        public AboutGCRALKISBasistool(ViewModels.AboutGCRNASBasistoolViewModel ViewModel)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(320, 130);
            Label Angaben = new Label { Location = new Point(12, 12), Size = new Size(296, 60) };
            Angaben.Text = ViewModel.ProgrammName + "\n" + ViewModel.Version + "\n" + ViewModel.Datum;
            Button OK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(12, 90), Size = new Size(140, 28) };
            Button Beenden = new Button { Text = "Programm beenden", DialogResult = DialogResult.Cancel, Location = new Point(168, 90), Size = new Size(140, 28) };
            Controls.AddRange(new Control[] { Angaben, OK, Beenden });
            AcceptButton = OK;
        }
    }
}
