/*
 * Models a special parcel border object read from an XML node and written back as XML.
 * Construction runs Initialize before ReadXmlNodes, so the dictionary exists when AnalyseXML
 * receives each child element. Border kinds are stored once per code text. Write_XML emits them
 * between the base class output and the closing tag. PosSignatur maps the code of
 * aktArtDerFlurstuecksgrenze to a line signature number, and GetLayerRing builds a layer name from
 * a group, a code and a description.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondereFlurstuecksgrenze
     : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Keyed by the element's inner text, which holds the code, so each code appears at most
        /// once.
        /// </summary>
        public Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze> artDerFlurstuecksgrenze;

        public AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze aktArtDerFlurstuecksgrenze;
        /// <summary>
        /// Chains through this(true), so an empty object still gets its dictionary from Initialize.
        /// </summary>
        public AX_BesondereFlurstuecksgrenze()
        : this(true)
        {
        }
        public AX_BesondereFlurstuecksgrenze(bool Leer)
        : base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// Calls this(false) first, so Initialize has run before ReadXmlNodes dispatches child
        /// elements to AnalyseXML.
        /// </summary>
        public AX_BesondereFlurstuecksgrenze(XmlNode xmlN)
        : this(false)
        {
            ReadXmlNodes("AX_BesondereFlurstuecksgrenze", xmlN);
        }
        private void Initialize()
        {
            artDerFlurstuecksgrenze = new Dictionary<string, AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze>();
        }
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
            case "artDerFlurstuecksgrenze":
                // A repeated code keeps the first parsed object; later duplicates are ignored.
                if (!artDerFlurstuecksgrenze.ContainsKey(xmlNN.InnerText))
                {
                    // The short name "ARF" is passed to the attribute base class along with the
                    // node.
                    artDerFlurstuecksgrenze.Add(xmlNN.InnerText, new AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze(xmlNN, "ARF"));
                }
                break;
            default:
                // Elements this class does not handle go to the base class.
                base.AnalyseXML(xmlNN);
                break;
            }
        }

        // Anfang Methoden
        public override string Objektart
        {
            get
            {
                return "11002";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "BesFlsGrz";
            }
        }

        public string GetLayerRing(AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze iArt)
        {
            // For code "3000" with description "Grenze der Flur" the result is the group,
            // "_3000_", then "Grenze der Flur". Trim only removes whitespace at the ends of the
            // description.
            return Objektartengruppe + "_" + iArt.Schlüssel + "_" + iArt.Beschreibung.Trim();
        }
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_BesondereFlurstuecksgrenze gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            // Each stored kind becomes one artDerFlurstuecksgrenze element: the code as text, then
            // whatever the attribute's own Write_XML appends, then the closing tag.
            if (artDerFlurstuecksgrenze != null)
            {
                foreach (AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze a in artDerFlurstuecksgrenze.Values)
                {
                    xml_out.Append("\t<adv:artDerFlurstuecksgrenze>");
                    xml_out.Append(a.Schlüssel);
                    a.Write_XML(xml_out);
                    xml_out.AppendLine("\t</adv:artDerFlurstuecksgrenze>");
                }
            }
            xml_out.AppendLine("</adv:AX_BesondereFlurstuecksgrenze>");
        }
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on every call. If no current kind is set, or its code has
                // no case below, LinienSignaturName is left at its default.
                FM_ALKIS_SignaturNummern result = new FM_ALKIS_SignaturNummern();
                if (aktArtDerFlurstuecksgrenze != null)
                {
                    AX_ArtDerFlurstuecksgrenze_BesondereFlurstuecksgrenze aRt = aktArtDerFlurstuecksgrenze;
                    switch(aRt.Schlüssel)
                    {
                        case "1000":
                            result.LinienSignaturName = "2006";
                            break;
                        // Codes 2001, 2003 and 2004 share signature 2008. Codes 2500 and 7104 both
                        // map to 2010.
                        case "2001":
                            result.LinienSignaturName = "2008";
                            break;
                        case "2003":
                            result.LinienSignaturName = "2008";
                            break;
                        case "2004":
                            result.LinienSignaturName = "2008";
                            break;
                        case "2500":
                            result.LinienSignaturName = "2010";
                            break;
                        case "3000":
                            result.LinienSignaturName = "2012";
                            break;
                        case "7003":
                            result.LinienSignaturName = "2014";
                            break;
                        case "7101":
                            result.LinienSignaturName = "2016";
                            break;
                        case "7102":
                            result.LinienSignaturName = "2018";
                            break;
                        case "7103":
                            result.LinienSignaturName = "2020";
                            break;
                        case "7104":
                            result.LinienSignaturName = "2010";
                            break;
                        case "7106":
                            result.LinienSignaturName = "2022";
                            break;
                        case "7107":
                            result.LinienSignaturName = "2024";
                            break;
                        case "7108":
                            result.LinienSignaturName = "2026";
                            break;
                    }
                }
                return result;
            }
        }
        // Ende Methoden
    }
}
