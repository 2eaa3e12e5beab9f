/*
 * Model kind of a NAS record, held either as a standard key wrapped in AA_AdVStandardModell or as
 * free text in sonstigesModell, with Is_Standard recording which. The parameterless constructor
 * presets the standard key DLKM. In AnalyseXML the element read last sets the flag. ModellName
 * prefers sonstigesModell over the standard key, while Write_XML follows Is_Standard.
 * FM_NAS_ModellArtAuswahlliste stores a model kind as both key and value.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Liste aller Modellarten
    /// </summary>
    public class FM_NAS_ModellArtAuswahlliste : SortedList<string, string>
    {
        public void Add(string ModellArt)
        {
            // SortedList.Add throws ArgumentException for a key already present, so adding the
            // same model kind twice fails.
            this.Add(ModellArt, ModellArt);
        }
    }
    /// <summary>
    /// Verwendete Modellart (AAA, ALKIS)
    /// </summary>
    public class AA_Modellart : FM_NAS_AttributBase
    {
        #region Attributliste

        /// <summary>
        /// AdV-Standard
        /// </summary>
        public AA_AdVStandardModell advStandardModell;
        /// <summary>
        /// Vom Standard abweichende Modellart
        /// </summary>
        public String sonstigesModell;
        /// <summary>
        /// Flag, ob AdV-Standard
        /// </summary>
        public Boolean Is_Standard;

        #endregion

        /// <summary>
        /// Namensbezeichnung
        /// </summary>
        public string ModellName
        {
            get { return ModellArt(); }
        }
        #region Constructor, destructor

        /// <summary>
        /// Initialisierung der Verwendete Modellart (AAA, ALKIS)
        /// </summary>
        public AA_Modellart()
        {
            this.advStandardModell = new AA_AdVStandardModell("DLKM", "advStandardModell", "ASM");
            this.Is_Standard = true;
        }
        /// <summary>
        /// Initialisierung der Verwendete Modellart (AAA, ALKIS)
        /// </summary>
        public AA_Modellart(XmlReader xmlR) : base(xmlR, "MOD")
        {
            this.ReadXmlNodes("AA_Modellart", xmlR);
        }

        #endregion

        #region XML Handling

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "advStandardModell":
                    // Is_Standard is set to true but sonstigesModell is not cleared, so a value
                    // read earlier stays in place.
                    this.advStandardModell = new AA_AdVStandardModell(xmlR, "ASM");
                    this.Is_Standard = true;
                    break;
                case "sonstigesModell":
                    this.sonstigesModell = xmlR.ReadElementContentAsString();
                    this.Is_Standard = false;
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Vom Standard abweichende Modellart
        /// </summary>
        /// <returns></returns>
        private String ModellArt()
        {
            // "UNBEK" is returned only when both sources are null; when both are set,
            // sonstigesModell wins regardless of Is_Standard.
            String Schlüssel = "UNBEK";
            if (advStandardModell != null)
            {
                Schlüssel = advStandardModell.Schlüssel;
            }
            if (sonstigesModell != null)
            {
                Schlüssel = sonstigesModell;
            }
            return (Schlüssel);
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            // Default indentation is one tab, so the child element is indented by two.
            this.Write_XML(xml_out, "\t");
        }
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine(tabs + "<AA_Modellart>");
            // mandatorisch
            if (this.Is_Standard)
            {
                // Needs advStandardModell to be non-null whenever Is_Standard is true.
                xml_out.AppendLine(tabs + "\t<advStandardModell>" + advStandardModell.Schlüssel + "</advStandardModell>");
            }
            else
            {
                // If neither element was read, Is_Standard keeps its default false and the null
                // sonstigesModell concatenates as empty text, giving
                // <sonstigesModell></sonstigesModell>.
                xml_out.AppendLine(tabs + "\t<sonstigesModell>" + sonstigesModell + "</sonstigesModell>");
            }
            xml_out.AppendLine(tabs + "</AA_Modellart>");
        }

        #endregion
    }
}
