using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ausgabe des Bestandes als DXF-Zeichnung.
    /// </summary>
    public class DXF_Ausgabe : IDXF_Ausgabe
    {
        private readonly FM_AC_Zeichnung _Zeichnung = new FM_AC_Zeichnung();
        private readonly IDXFAusgabeOptionen Config;

        /// <summary>
        /// Die Umringslinien und -bögen, die SurfaceSchreiber sammelt, wenn der Umring als Linie
        /// ausgegeben wird; je Zeichnung neu begonnen.
        /// </summary>
        public static ACLinienMitZusatzInformationen Linien { get; private set; }
        public static ACArcsMitZusatzInformationen Bögen { get; private set; }

        public DXF_Ausgabe(IDXFAusgabeOptionen Config)
        {
            this.Config = Config;
            Linien = new ACLinienMitZusatzInformationen();
            Bögen = new ACArcsMitZusatzInformationen();
        }

        public Ifm_ac_Zeichnung Zeichnung
        {
            get { return _Zeichnung; }
        }

        /// <summary>
        /// Setzt die Koordinaten aller Punkte nach der in den Optionen gewählten Behandlung:
        /// Verschieben auf Null (linke untere Ecke des Bestandes), Herausrechnen des Maßstabs am
        /// mittleren Rechtswert oder Transformation auf das andere System über die Passpunkte,
        /// die in beiden Systemen Koordinaten haben. Gerechnet wird immer von den Originalen aus;
        /// ohne Koordinatentransformation bleiben sie stehen.
        /// </summary>
        public static void Transformiere(IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
        {
            NortaZa.FixeAllePunkte();
            if (!Config.KoordinatenTransformation)
                return;
            if (Config.VerschiebenAufNull)
                NortaZa.SchiebeAllePunkte(-oBestand.boundedByLinks, -oBestand.boundedByUnten);
            else if (Config.MaßstabHerausrechnen)
                NortaZa.RechneMaßstabrausAllePunkte((oBestand.boundedByLinks + oBestand.boundedByRechts) / 2);
            else if (Config.AufAnderesSystem)
            {
                Helmerttransformation Helmert = new Helmerttransformation();
                foreach (IAX_Punkte Punkt in oBestand.Vermessungspunkte.Values)
                {
                    if (Punkt.SetzeCrs(oBestand.StandardKoordinatenSystem))
                    {
                        double Rechts = Punkt.AktuellerPunktort.Rechts;
                        double Hoch = Punkt.AktuellerPunktort.Hoch;
                        if (Punkt.SetzeCrs(Config.AnderesSystem))
                            Helmert.AddPasspunkte(Rechts, Hoch, Punkt.AktuellerPunktort.Rechts, Punkt.AktuellerPunktort.Hoch);
                    }
                }
                Helmert.ErmittleTransformationsparameter(4);
                NortaZa.TransformiereAllePunkte(Helmert.Transformiere);
            }
        }

        public static void ErzeugeLinienTyp(IFM_AC_LType Linientyp, ALKIS_Strichart Strichart)
        {
            Linientyp.Muster = Strichart.Muster;
        }

        /// <summary>
        /// Gibt dem Element Farbe, Linientyp und Strichstärke des aktiven Layers fest mit, statt
        /// sie vom Layer zu erben.
        /// </summary>
        public void SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(IFM_AC_Element Element)
        {
            FM_AC_Layer Layer = Zeichnung.ActiveLayer;
            Element.Color = Layer.Color;
            Element.TrueColor = Layer.TrueColor;
            Element.LineType = Layer.LineType;
            Element.LineWeight = Layer.LineWeight;
        }

        /// <summary>
        /// Der Dateiname für eine Zeichnung: der Vorschlag, wenn die Optionen Vorgabedateinamen
        /// verlangen, sonst die Wahl im Speichern-Dialog; null bei Abbruch.
        /// </summary>
        public static string WähleDatei(IDXFAusgabeOptionen Config, string Vorschlag)
        {
            if (Config.VorgabeDateinamen)
                return Vorschlag;
            using (SaveFileDialog Dialog = new SaveFileDialog { Filter = "DXF (*.dxf)|*.dxf", FileName = Vorschlag })
                return Dialog.ShowDialog() == DialogResult.OK ? Dialog.FileName : null;
        }

        /// <summary>
        /// Zeichnet Flurstücke, Gebäude und tatsächliche Nutzungen, deren Objektart das Thema
        /// enthält: jede Fläche mit ihrer Signatur, zu jedem Flurstück je Präsentationstext den
        /// Block mit seinen Attributen, zu jeder Nutzung den Nutzungsblock; danach die
        /// Vermessungspunkte des Themas als Kreis an ihrem Punktort im Standardsystem, mit der
        /// Punktkennung daneben, wo das Thema Punktnummern will, und, wo es nur Punkte mit
        /// Kartendarstellung will, nur solche; zuletzt die gesammelten Umringslinien. Was an einem
        /// Objekt scheitert, kommt ins Protokoll.
        /// </summary>
        public void Zeichne(IAX_Bestandsdatenauszug oBestand, Ausgabethema Thema, ALKIS_SignaturDefinitionen SigDefs, double Maßstab, DXFLogDokument Protokoll)
        {
            foreach (IFeatureListe Liste in new[] { oBestand.Flurstuecke, oBestand.Gebaeude, oBestand.TatsächlicheNutzungen })
            {
                foreach (IAA_Objekt Objekt in Liste)
                {
                    AX_FM_BasisGeometrieobjekt Geometrieobjekt = Objekt as AX_FM_BasisGeometrieobjekt;
                    if (Geometrieobjekt == null || Geometrieobjekt.Position == null || !Thema.EnthältObjektArt(Objekt))
                        continue;
                    try
                    {
                        foreach (gml_Surface Fläche in Flächen(Geometrieobjekt))
                        {
                            SurfaceSchreiber Schreiber = new SurfaceSchreiber(this, Fläche, Thema.AktuelleObjektart.AusgabeDerFläche,
                                Geometrieobjekt.LayerRing, Geometrieobjekt.LayerFläche, Geometrieobjekt.PosSignatur);
                            Schreiber.Themenbeschreibung = Thema.AktuelleObjektart;
                            Schreiber.SigDefs = SigDefs;
                            Schreiber.AlkisId = new XDataALKISid(Objekt.Objektart, Objekt.id);
                            Schreiber.DoSchreibe(Config);
                        }
                        SchreibeBlöcke(Geometrieobjekt, Thema, SigDefs, Maßstab);
                    }
                    catch (Exception e)
                    {
                        Protokoll.Fehlermeldung = Objekt.id + ": " + e.Message;
                    }
                }
            }
            foreach (IAX_Punkte Punkt in oBestand.Vermessungspunkte.Values)
            {
                if (!Thema.EnthältObjektArt(Punkt) || !Punkt.SetzeCrs(oBestand.StandardKoordinatenSystem))
                    continue;
                if (Thema.NurPunkteMitKartendarstellung && !Punkt.AktuellerPunktort.MitKartendarstellung)
                    continue;
                // Ein Kreis von 1 mm Durchmesser im Kartenmaßstab.
                double Radius = 0.5 * Maßstab;
                FM_AC_Triple Ort = new FM_AC_Triple(Punkt.AktuellerPunktort.Rechts, Punkt.AktuellerPunktort.Hoch);
                Zeichnung.SetActiveLayer(((AA_Objekt)Punkt).LayerRing);
                Zeichnung.ModelSpace.AddCircle(Ort, Radius);
                if (Thema.AktuelleObjektart.MitPunktnummern && Punkt.punktkennung != null)
                    Zeichnung.ModelSpace.AddText(Punkt.punktkennung.Text, new FM_AC_Triple(Ort.Rechts + Radius, Ort.Hoch + Radius), Zeichnung.ActiveTextStyle.Height * Maßstab);
            }
            foreach (ACLinieMitZusatzInformationen Linie in Linien.Values)
            {
                Zeichnung.SetActiveLayer(Linie.Layer);
                Zeichnung.ModelSpace.AddLine(Linie.StartPoint, Linie.EndPoint).DarstellungPriorität = Linie.DarstellungPriorität;
            }
            foreach (ACArcMitZusatzInformationen Bogen in Bögen.Values)
            {
                Zeichnung.SetActiveLayer(Bogen.Layer);
                Zeichnung.ModelSpace.AddArc(Bogen.StartPoint, Bogen.MiddlePoint, Bogen.EndPoint).DarstellungPriorität = Bogen.DarstellungPriorität;
            }
        }

        private static IEnumerable<gml_Surface> Flächen(AX_FM_BasisGeometrieobjekt Objekt)
        {
            if (Objekt.Position.IsSurface)
                return new[] { Objekt.Position.Surface };
            if (Objekt.Position.IsMultiSurface)
                return Objekt.Position.MultiSurface.surfaceMember;
            return new gml_Surface[0];
        }

        /// <summary>
        /// Ohne Block (AutoCAD 12) steht die Flurstücksnummer als Text am Präsentationspunkt.
        /// </summary>
        private void SchreibeBlöcke(AX_FM_BasisGeometrieobjekt Objekt, Ausgabethema Thema, ALKIS_SignaturDefinitionen SigDefs, double Maßstab)
        {
            AX_Flurstueck Flurstück = Objekt as AX_Flurstueck;
            if (Flurstück != null)
            {
                foreach (AP_PTO Pto in Flurstück.AP_PTOs.Values)
                {
                    FM_AC_Triple Punkt = new FM_AC_Triple(Pto.Position.Point.Rechts, Pto.Position.Point.Hoch);
                    FlurstücksBlockInZeichnungSchreiber Block = new FlurstücksBlockInZeichnungSchreiber(Zeichnung, "", Flurstück, Flurstück.LayerRing,
                        Config, Punkt, Maßstab, SigDefs.GetSchriftSignatur(Flurstück.GetPtoSignatur(Pto.art).Signatur), Pto, Thema);
                    if (!Block.Schreibe())
                        Zeichnung.ModelSpace.AddText(Block.BeschriftungsText, Punkt, Zeichnung.ActiveTextStyle.Height * Maßstab);
                }
            }
            AX_TatsaechlicheNutzung Nutzung = Objekt as AX_TatsaechlicheNutzung;
            if (Nutzung != null && Objekt.Position.IsSurface)
            {
                SimplePoint Innen = Objekt.Position.Surface.FindPunktInPolygon();
                new NutzungsBlockInZeichnungSchreiber(Zeichnung, "", Nutzung, Nutzung.LayerRing, Config,
                    new FM_AC_Triple(Innen.Rechts, Innen.Hoch), Maßstab, null, null, Thema).Schreibe();
            }
        }

        /// <summary>
        /// Speichert die Zeichnung und trägt sie mit ihren Layern und Blöcken ins Protokoll ein.
        /// </summary>
        public void Speichere(string Datei, int AutoCADVersion, DXFLogDokument Protokoll)
        {
            _Zeichnung.Save(Datei, AutoCADVersion);
            Protokoll.Zeichnungsname = Datei;
            foreach (string Layer in _Zeichnung.LayerNamen)
                Protokoll.Layername = Layer;
            foreach (string Block in _Zeichnung.BlockNamen)
                Protokoll.Blockname = Block;
        }

        /// <summary>
        /// Ein Blatt mit jeder Signatur des Katalogs: Flächen als gefüllte Rechtecke, Linien als
        /// Strecken, Schriften als Text, je mit ihrer Nummer darunter, zeilenweise zu zehn. Für jede
        /// gewählte AutoCAD-Version eine Datei.
        /// </summary>
        public void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug oBestand, IDXFAusgabeOptionen Config)
        {
            ALKIS_SignaturDefinitionen SigDefs = new ALKIS_SignaturDefinitionen();
            int Nummer = 0;
            foreach (ALKIS_Flächensignatur Signatur in SigDefs.FlächenSignaturen.Values)
            {
                FM_AC_Triple[] Ecken = Feld(Nummer++, Signatur.Name);
                SetzeLayer("Fläche_" + Signatur.Name, Signatur.Flächenelement.Flächenfarbe, 0);
                Umgebungspfad Rand = new Umgebungspfad();
                for (int i = 0; i < 4; i++)
                    Rand.AddLine(Ecken[i], Ecken[(i + 1) % 4]);
                Zeichnung.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", false, Rand).DarstellungPriorität = Signatur.darstellungsprioritaet;
            }
            foreach (ALKIS_Liniensignatur Signatur in SigDefs.LinienSignaturen.Values)
            {
                FM_AC_Triple[] Ecken = Feld(Nummer++, Signatur.Name);
                ALKIS_Signatur_Linienzug Linienzug = (ALKIS_Signatur_Linienzug)Signatur.Darstellungselemente[0];
                SetzeLayer("Linie_" + Signatur.Name, Linienzug.Linienfarbe, Linienzug.Strichstärke);
                if (Linienzug.Strichart != null)
                {
                    IFM_AC_LType Linientyp = Zeichnung.LineTypes.Item(Linienzug.Strichart.Name);
                    if (Zeichnung.LineTypes.Neu)
                        ErzeugeLinienTyp(Linientyp, Linienzug.Strichart);
                    Zeichnung.ActiveLayer.LineType = Linienzug.Strichart.Name;
                }
                Zeichnung.ModelSpace.AddLine(Ecken[0], Ecken[2]).DarstellungPriorität = Signatur.darstellungsprioritaet;
            }
            foreach (ALKIS_SchriftSignatur Signatur in SigDefs.SchriftSignaturen.Values)
            {
                FM_AC_Triple[] Ecken = Feld(Nummer++, Signatur.Name);
                SetzeLayer("Schrift_" + Signatur.Name, Signatur.Schriftfarbe, 0);
                Zeichnung.ModelSpace.AddText("Abc", Ecken[0], Zeichnung.ActiveTextStyle.Height).DarstellungPriorität = Signatur.Darstellungspriorität;
            }
            foreach (int Version in Config.AutoCADVersionen)
            {
                string Datei = WähleDatei(Config, Config.DateiNameOhneEndung + ".Signaturen_" + Version + ".dxf");
                if (Datei != null)
                    _Zeichnung.Save(Datei, Version);
            }
        }

        /// <summary>
        /// Das Feld 20 x 10 der Signatur Nummer im Raster zu zehn Spalten, mit der Nummer als
        /// Text darunter; gibt die Ecken links unten, rechts unten, rechts oben, links oben.
        /// </summary>
        private FM_AC_Triple[] Feld(int Nummer, string Name)
        {
            double Rechts = Nummer % 10 * 30, Hoch = -(Nummer / 10) * 20;
            Zeichnung.SetActiveLayer("Signaturnummern");
            Zeichnung.ModelSpace.AddText(Name, new FM_AC_Triple(Rechts, Hoch - 4), Zeichnung.ActiveTextStyle.Height);
            return new[] { new FM_AC_Triple(Rechts, Hoch), new FM_AC_Triple(Rechts + 20, Hoch), new FM_AC_Triple(Rechts + 20, Hoch + 10), new FM_AC_Triple(Rechts, Hoch + 10) };
        }

        private void SetzeLayer(string Name, string Farbe, int Strichstärke)
        {
            Zeichnung.SetActiveLayer(Name);
            Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(Farbe);
            Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(Farbe);
            Zeichnung.ActiveLayer.LineWeight = ALKIS_Signatur.GetLineWeightFromStrichstärke(Strichstärke);
        }
    }
}
