using System;
using System.IO;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art der NAS-Ausgabe. Die Schreibweisen der Aufrufer sind Aliase derselben drei Werte.
    /// </summary>
    public enum AA_ObjektAusgabeArt
    {
        /// <summary>Vollständige Ausgabe aller gelesenen Attribute und Relationen.</summary>
        Normal = 0,
        NORMAL = Normal,
        NAS = Normal,
        Standard = Normal,
        VOLLFUNKTIONAL = Normal,
        AdvStandardModell = Normal,
        AX_Objekt = Normal,

        /// <summary>
        /// Erhobenes NAS für NRW: ohne Lebenszeitintervall, Anlass, fremde Modellarten und die
        /// Attribute, die nur der Bestand führt.
        /// </summary>
        NasErhNRW = 1,
        NASERHNRW = NasErhNRW,
        NAS_ERH_NRW = NasErhNRW,
        NAS_Erheb_NRW = NasErhNRW,
        NasErhNrw = NasErhNRW,
        NasErhaltendNRW = NasErhNRW,
        ErhobenesNasOhneKataloge = NasErhNRW,
        OhneAttributeUndOhneReferenzen = NasErhNRW,

        /// <summary>
        /// Fortführungsauftrag nach dem GB-Muster (NRW); die Objekte werden in der reduzierten
        /// Form des erhobenen NAS geschrieben.
        /// </summary>
        GBOFortfuehrungsauftrag = NasErhNRW,
    }

    /// <summary>
    /// Wurzel aller Klassen, die sich aus NAS-XML lesen und wieder als XML schreiben. Ein Objekt
    /// liest seine Kindelemente in <see cref="ReadXmlNodes(string, XmlReader)"/> und gibt jedes an
    /// <see cref="AnalyseXML(XmlReader)"/> weiter.
    /// </summary>
    public abstract class FM_AA_XmlBase
    {
        /// <summary>
        /// Gilt für jede Ausgabe, solange sie gesetzt ist.
        /// </summary>
        public static AA_ObjektAusgabeArt AusgabeArt { get; set; }

        /// <summary>
        /// Das Element wurde leer gelesen ("&lt;X /&gt;") und wird wieder so geschrieben.
        /// </summary>
        public bool IsEmpty { get; set; }

        /// <summary>
        /// Ein Reader über einen XML-Text. Leerraum bleibt erhalten, weil die Attributklassen ihn
        /// als Inhalt lesen.
        /// </summary>
        public static XmlReader CreateReader(string Xml)
        {
            XmlReaderSettings Settings = new XmlReaderSettings();
            Settings.DtdProcessing = DtdProcessing.Prohibit;
            Settings.XmlResolver = null;
            return XmlReader.Create(new StringReader(Xml), Settings);
        }

        /// <summary>
        /// Liest nach dem Inhalt eines Decorators (z.B. description um den eigentlichen Wert) bis
        /// zu dessen Ende-Tag und bleibt darauf stehen. Kommt vorher das Ende von
        /// <paramref name="TagName"/>, bleibt der Reader dort stehen.
        /// </summary>
        /// <returns>true, wenn das Ende des Decorators erreicht wurde.</returns>
        public static bool SkipDecorator(XmlReader xmlR, string Decorator, string TagName)
        {
            while (!xmlR.EOF)
            {
                if (xmlR.NodeType == XmlNodeType.EndElement)
                {
                    if (xmlR.LocalName == Decorator)
                        return true;
                    if (xmlR.LocalName == TagName)
                        return false;
                }
                xmlR.Read();
            }
            return false;
        }

        /// <summary>
        /// Wert des Attributs <paramref name="Name"/> (mit oder ohne Präfix), ohne alles bis zum
        /// letzten ':' ("urn:adv:oid:DEBW..." wird "DEBW..."); null, wenn es fehlt.
        /// </summary>
        public string GetIdFromAttributeId(string Name, XmlNode xmlN)
        {
            return NAS_Utility.GetIdFromAttributeId(Name, xmlN);
        }

        /// <summary>
        /// Wie <see cref="GetIdFromAttributeId(string, XmlNode)"/>, für das Element, auf dem der
        /// Reader steht.
        /// </summary>
        public string GetIdFromAttributeId(string Name, XmlReader xmlR)
        {
            return NAS_Utility.GetIdFromAttributeId(Name, xmlR);
        }

        /// <summary>
        /// Liest die Attribute des Elements, auf dem der Reader steht. Hier gibt es keine.
        /// </summary>
        public virtual void ReadAttributes(XmlReader xmlR)
        {
        }

        /// <summary>
        /// Gibt jedes Kindelement von <paramref name="xmlN"/> an <see cref="AnalyseXML(XmlNode)"/>.
        /// </summary>
        public virtual void ReadXmlNodes(string TagName, XmlNode xmlN)
        {
            foreach (XmlNode Kind in xmlN.ChildNodes)
                if (Kind.NodeType == XmlNodeType.Element)
                    AnalyseXML(Kind);
        }

        /// <summary>
        /// Geht in das Element, auf dem der Reader steht (sonst liest er bis zum nächsten), liest
        /// seine Attribute mit <see cref="ReadAttributes"/> und gibt jedes seiner Kindelemente an
        /// <see cref="AnalyseXML(XmlReader)"/>, über einen Reader nur für dieses Kindelement: was
        /// AnalyseXML davon nicht liest, wird übersprungen. Der Reader bleibt auf dem Ende-Tag
        /// des Elements stehen (bei einem leeren Element auf dem Element selbst).
        /// </summary>
        public virtual void ReadXmlNodes(string TagName, XmlReader xmlR)
        {
            while (xmlR.NodeType != XmlNodeType.Element && xmlR.NodeType != XmlNodeType.EndElement && !xmlR.EOF)
                xmlR.Read();
            if (xmlR.NodeType != XmlNodeType.Element)
                return;
            ReadAttributes(xmlR);
            if (xmlR.IsEmptyElement)
                return;

            int Tiefe = xmlR.Depth;
            xmlR.Read();
            while (!xmlR.EOF && !(xmlR.NodeType == XmlNodeType.EndElement && xmlR.Depth <= Tiefe))
            {
                if (xmlR.NodeType == XmlNodeType.Element && xmlR.Depth == Tiefe + 1)
                {
                    using (XmlReader Kind = xmlR.ReadSubtree())
                    {
                        Kind.Read();
                        AnalyseXML(Kind);
                    }
                }
                xmlR.Read();
            }
        }

        /// <summary>
        /// Wertet ein Kindelement aus; hier wird es als unbehandelt gemeldet.
        /// </summary>
        public virtual void AnalyseXML(XmlNode xmlNN)
        {
            ReportUnbehandelteNAS_Tags(GetType().Name + " Node :  Unbehandeltes Attribut: " + xmlNN.LocalName);
        }

        /// <summary>
        /// Wertet das Kindelement aus, auf dem der Reader steht; hier wird es als unbehandelt
        /// gemeldet und übersprungen.
        /// </summary>
        public virtual void AnalyseXML(XmlReader xmlR)
        {
            ReportUnbehandelteNAS_Tags(GetType().Name + " Reader :  Unbehandeltes Attribut: " + xmlR.LocalName);
            xmlR.Skip();
        }

        /// <summary>
        /// Meldet einen Tag, den das Objekt nicht kennt, an <see cref="NAS_Utility"/>.
        /// </summary>
        public virtual void ReportUnbehandelteNAS_Tags(string Message)
        {
            NAS_Utility.ReportUnbehandelteNAS_Tags(Message);
        }

        /// <summary>
        /// Schreibt das Objekt ohne Einrückung.
        /// </summary>
        public virtual void Write_XML(StringBuilder xml_out)
        {
            Write_XML(xml_out, 0);
        }

        /// <summary>
        /// Schreibt das Objekt, um <paramref name="tabs"/> Tabulatoren eingerückt.
        /// </summary>
        public virtual void Write_XML(StringBuilder xml_out, int tabs)
        {
            Write_XML(xml_out, new string('\t', tabs), "");
        }

        /// <summary>
        /// Schreibt das Objekt mit der Einrückung <paramref name="tabs"/> und dem Präfix
        /// <paramref name="sNameSpace"/> vor dem Elementnamen. Ein Objekt ohne eigenen Inhalt
        /// schreibt nichts.
        /// </summary>
        public virtual void Write_XML(StringBuilder xml_out, string tabs, string sNameSpace)
        {
        }
    }
}
