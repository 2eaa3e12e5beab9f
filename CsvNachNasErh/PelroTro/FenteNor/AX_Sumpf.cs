/*
 * Models a swamp land-use object that is read from NAS XML and exported as adv:AX_Sumpf. Its only
 * own attribute is the name. The name is stored as the plain inner text of the name child rather
 * than as an attribute object, so it is not added to _AlleAttribute and Write_XML writes it by
 * hand. Keys, descriptions and symbols are fixed. Only the name text and the requested Art change
 * the results.
 */
using System;
using System.Text;
using System.Xml;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Umsetzung von Anderer Nutzung mit Sumpf für NAS
    /// </summary>
    public sealed class AX_Sumpf : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Name
        /// </summary>
        public String name;

        #region Konstruktoren

        /// <summary>
        /// Passes true through the Boolean constructor to the base.
        /// </summary>
        public AX_Sumpf()
            : this(true)
        {
        }

        public AX_Sumpf(Boolean Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Builds the object from an NAS element. The base is created with false, then the element
        /// name and the node are handed to ReadXmlNodes.
        /// </summary>
        public AX_Sumpf(XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_Sumpf", xmlN);
        }

        /// <summary>
        /// Only name is taken here, as raw inner text. A repeated name child replaces the earlier
        /// text, and other nodes go to the base.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            String TMP_String = xmlNN.LocalName;


            if ((TMP_String == "name"))
            {
                name = xmlNN.InnerText;
            }
            else
            {
                base.AnalyseXML(xmlNN);
            }
        }

        #endregion Konstruktoren

        #region Übergreifende Methoden des Objektbildungsblocks
        /// <summary>
        /// Objektnummer im ALKIS
        /// </summary>
        /// <returns></returns>
        private String ObjektnummerALKIS()
        {
            // Fixed ALKIS object number, returned by Objektart.
            return "43006";
        }

        private String ObjektKurzText()
        {
            return "";
        }
       #endregion Übergreifende Methoden des Objektbildungsblocks


        #region technische funktionen

        /// <summary>
        /// allgemeine Nutzungsart
        /// </summary>
        public override String NutzungsartAllgemein
        {
            get
            {
                return "Sumpf";
            }
        }

        /// <summary>
        /// ergänzende nutzungsartbeschreibung
        /// </summary>
        public override String NutzungsartZusatz
        {
            get
            {
                // Returns the raw name, or null when none was read; no other text is added.
                String TMP_String = null;
                if (name != null)
                {
                    TMP_String = name;
                }
                return TMP_String;
            }
        }


        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartNRWBeschreibung
        {
            get
            {
                // Always the general text "Sumpf"; there is no function that could replace it.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartNRWSchlüssel
        {
            get
            {
                // Fixed NRW key for every swamp.
                _NutzungsartNRWSchlüssel = "36000";
                return _NutzungsartNRWSchlüssel;
            }
        }


        /// <summary>
        /// Reviervereinbarung nrw nutzungsartschlüssel
        /// </summary>
        public override String NutzungsartSNSchlüssel
        {
            get
            {
                // Fixed SN key for every swamp.
                _NutzungsartSNSchlüssel = "SU";
                return _NutzungsartSNSchlüssel;
            }
        }

        #endregion technische funktionen

        #region Write_XML

         /// <summary>
        /// XML Export
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // Base content is written before the name element.
            xml_out.AppendLine("<adv:AX_Sumpf gml:id=\"" + id + "\">");
            
            base.Write_XML(xml_out);
            if (name != null)
            {
                // The name is written with a tab indent and inserted with XML escaping.
                xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
            }
            xml_out.AppendLine("</adv:AX_Sumpf>");
        }
        #endregion Write_XML

        #region PPO Signature des Attributs

        /// <summary>
        /// PPO SignaturNummer für Fläche, Linie und Punkt
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern SIG = new FM_ALKIS_SignaturNummern();
                    SIG.FlächenSignaturName = "1404";
                    SIG.LinienSignaturName = "2515";
                    SIG.PunktSignaturName = "3478";
                    SIG.PositionierungsregelFläche = "1105";
                return SIG;
            }

        }

        /// <summary>
        /// PPO Signatur für das Attribut
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            // Ignores Art. Every request gets point symbol 3478 with rule 1105, the same values
            // PosSignatur uses.
            PPO_Signatur P = new PPO_Signatur();
                P.Signatur = "3478";
                P.Positionierungsregel = "1105";
            return P;
        }
        #endregion PPO Signature des Attributs


        #region PTO_Signatur

        /// <summary>
        /// PTO Signatur für das Attribut
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {
            PTO_Signatur P = new PTO_Signatur();
                        P.Signatur = "4100";
            // NAM gets signature 4209, with the name as text when one was read. Every other Art
            // takes only the Signatur from the base.
            if (Art == "NAM")
            {
            	P.Signatur = "4209";
                if (name != null)
                {
                    P.Schriftinhalt = name;
                }
            }
            else
            {
                            P.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return P;
        }
        #endregion PTO_Signatur


        #region Poperties des Attributliste

        /// <summary>
        /// Objektart im ALKIS (String)
        /// </summary>
        public override String Objektart
        {
            get
            {
                return ObjektnummerALKIS();
            }
        }
        /// <summary>
        /// Objektart Kurzbezeichnung im ALKIS (String)
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get
            {
                return ObjektKurzText();
            }
        }

      #endregion Poperties des Attributliste

    }
}
