namespace PelroTro.FenteNor
{
    /// <summary>
    /// Ausgabe des Bestandes als DXF-Zeichnung.
    /// </summary>
    public class DXF_Ausgabe
    {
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
    }
}
