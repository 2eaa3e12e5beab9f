using System.Globalization;
using System.IO;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schreibt den Bestand als Grundriss: für das gewählte Thema je gewählte AutoCAD-Version eine
    /// DXF-Datei mit Flurstücken, Gebäuden und Nutzungen samt Blöcken und Signaturen und mit den
    /// Vermessungspunkten, dazu ein HTML-Protokoll der Zeichnungen. Die Meldung, dass die Ausgabe
    /// beendet ist, zeigt der Aufrufer (MakeDXF_Ausgabe_Beendet der Fabrik).
    /// </summary>
    public sealed class GrundrissSchreiber : IGrundrissSchreiber
    {
        private readonly IShellMediator Mediator;
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug oBestand;

        public GrundrissSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
        {
            this.Mediator = Mediator;
            this.Config = Config;
            this.oBestand = oBestand;
        }

        /// <summary>
        /// Der Kartenmaßstab 1:n skaliert die Blöcke mit n / 1000.
        /// </summary>
        public void DoIt()
        {
            Ausgabethema Thema = new Ausgabethema(Config);
            DXF_Ausgabe.Transformiere(Config, oBestand);
            ALKIS_SignaturDefinitionen SigDefs = new ALKIS_SignaturDefinitionen();
            double Maßstab = double.Parse(Config.KartenMaßstab, CultureInfo.InvariantCulture) / 1000;
            DXFLogDokument Protokoll = new DXFLogDokument();
            Protokoll.DateiName = Config.DateiNameOhneEndung + ".DXF_Protokoll.html";
            foreach (int Version in Config.AutoCADVersionen)
            {
                string Datei = DXF_Ausgabe.WähleDatei(Config, Config.DateiNameOhneEndung + "." + Thema.Name + "_" + Version + ".dxf");
                if (Datei == null)
                    continue;
                Config.AutoCADVersion = Version;
                DXF_Ausgabe Ausgabe = new DXF_Ausgabe(Config);
                Ausgabe.Zeichne(oBestand, Thema, SigDefs, Maßstab, Protokoll);
                Ausgabe.Speichere(Datei, Version, Protokoll);
                Mediator.SchreibeStatusZeile("DXF geschrieben: " + Datei);
            }
            File.WriteAllText(Protokoll.DateiName, Protokoll.ToString(), Encoding.Default);
        }
    }

    /// <summary>
    /// Schreibt das Blatt mit allen Signaturen des Katalogs.
    /// </summary>
    public sealed class AlleSignaturenErzeuger : IAlleSignaturenErzeuger
    {
        private readonly IShellMediator Mediator;
        private readonly IDXFAusgabeOptionen Config;
        private readonly IAX_Bestandsdatenauszug oBestand;

        public AlleSignaturenErzeuger(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
        {
            this.Mediator = Mediator;
            this.Config = Config;
            this.oBestand = oBestand;
        }

        public void DoIt()
        {
            new DXF_Ausgabe(Config).DoErzeugeAlleSignaturenDXF(oBestand, Config);
            Mediator.SchreibeStatusZeile("Signaturen geschrieben: " + Config.DateiNameOhneEndung + ".Signaturen_*.dxf");
        }
    }
}
