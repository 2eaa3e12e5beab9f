/*
 * Models a land-use object with Objektart 43007 read from NAS XML, with an optional name and two
 * coded attributes, funktion and oberflaechenmaterial. AnalyseXML fills them node by node, and the
 * getters derive layer names, a second land-use code and display signatures from them. Funktion is
 * the main selector, and oberflaechenmaterial only refines the result when funktion is "1000"; the
 * signature members also treat a missing funktion as "1000". Write_XML writes the fields back in a
 * different order than they are parsed. The funktion key list is built once in a static
 * constructor and shared by all instances.
 */
#region Using directives

using System.Text;

#endregion

namespace PelroTro.FenteNor
{
	#region AX_UnlandVegetationsloseFla
    public sealed class AX_UnlandVegetationsloseFlaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche oberflaechenmaterial = null;
        public AX_Funktion_UnlandVegetationsloseFlaeche funktion = null;
        public string name = null;

        /// <summary>
        /// Leer is passed on unchanged; the parameterless form uses true.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche() : this(true) { }

        public AX_UnlandVegetationsloseFlaeche(bool Leer) : base(Leer) { }

        /// <summary>
        /// Passes false to the base, then hands the node to ReadXmlNodes with this type's element
        /// name.
        /// </summary>
        public AX_UnlandVegetationsloseFlaeche(System.Xml.XmlNode xmlN) : base(false)
        {
            ReadXmlNodes("AX_UnlandVegetationsloseFlaeche", xmlN);
        }

        /// <summary>
        /// Dispatches one node on its local name. "OFM" and "FKT" are the short codes handed to the
        /// key-value objects, and unknown names go to the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "oberflaechenmaterial":
                    this.oberflaechenmaterial = new AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche(xmlNN, "OFM");
                    break;
                case "funktion":
                    this.funktion = new AX_Funktion_UnlandVegetationsloseFlaeche(xmlNN, "FKT");
                    break;
                case "name":
                    this.name = xmlNN.InnerText;
                    break;
                default:
                    {
                        // Basisklasse auswerten
                        base.AnalyseXML(xmlNN);
                        break; // von switch
                    }
            }
        }


        private string m_Objektart() { return "43007"; }
        private string m_Objekt_Kurzbezeichnung() { return ""; }

        public override string LayerRing
        {
            // Extra für Layer
            get
            {
                // Material is appended before funktion, e.g. the base name + "_1030_" + material
                // layer text + "_1000_" + funktion layer text; absent attributes add nothing.
                string s = base.LayerRing;

                if (oberflaechenmaterial != null)
                { s = s + "_" + oberflaechenmaterial.Schlüssel + "_" + oberflaechenmaterial.BeschreibungFürLayername; }

                if (funktion != null)
                { s = s + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername; }

                return s;
            }
        }



        public override string NutzungsartAllgemein
        {
            get
            {
                return "Unland, Vegetationslose Fläche";
            }
        }

        public override string NutzungsartZusatz
        {
            get
            {
                // Combines the material description and the name, space-separated and in that
                // order; funktion is left out. The result is null when both are absent.
                string s = null;
                if (oberflaechenmaterial != null) { s = oberflaechenmaterial.Beschreibung; }
                if (name != null) { if (s == null) { s = name; } else { s = s + " " + name; } }
                return s;
            }
        }

        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                // Defaults to the general text, and a present funktion replaces it with its own
                // description; the material is never used here.
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion != null)
                { _NutzungsartNRWBeschreibung = funktion.Beschreibung; }
                return _NutzungsartNRWBeschreibung;
            }
        }

        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                // Default when funktion is missing; in that case the material alone never changes
                // the code.
                _NutzungsartNRWSchlüssel = "37000";

                if (funktion != null)
                {

					// Two-level lookup. Funktion "1000" gives "37010", and the material can then
					// refine it: funktion "1000" with material "1030" gives "37013". The other
					// funktion keys ignore the material.
					switch (funktion.Schlüssel)
                    {
                        case "1000":
                            {
                                _NutzungsartNRWSchlüssel = "37010";

                                if (oberflaechenmaterial != null)
                                {
									switch (oberflaechenmaterial.Schlüssel)
                                    {
                                        case "1010": _NutzungsartNRWSchlüssel = "37011"; break;
                                        case "1020": _NutzungsartNRWSchlüssel = "37012"; break;
                                        case "1030": _NutzungsartNRWSchlüssel = "37013"; break;
                                        case "1040": _NutzungsartNRWSchlüssel = "37014"; break;
                                        case "1110": _NutzungsartNRWSchlüssel = "37015"; break;
                                        case "1120": _NutzungsartNRWSchlüssel = "37016"; break;


                                        // An unmapped material keeps "37010" and is reported with
                                        // the literal prefix "43007 OFM:" rather than with
                                        // Objektart.
                                        default: NAS_Utility.ReportUnbehandelteNAS_Tags("43007 OFM:" + (oberflaechenmaterial.Schlüssel) + "!"); break;
                                    }
                                }

                                break;
                            }
                        case "1100": _NutzungsartNRWSchlüssel = "37020" ; break;
                        case "1110": _NutzungsartNRWSchlüssel = "37021"; break;
                        case "1120": _NutzungsartNRWSchlüssel = "37022"; break;
                        case "1200": _NutzungsartNRWSchlüssel = "37030"; break;
                        // Unknown funktion keys are reported and keep "37000".
                        default: NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + funktion.Schlüssel + "!"); break;
                    }
                }
                return _NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                // Besides returning the constant, this getter assigns the inherited description
                // field, which NutzungsartNRWBeschreibung overwrites again on its next read.
                _NutzungsartSNSchlüssel = "U";
                _NutzungsartNRWBeschreibung = "Unland, vegetationslose Fläche";
                return _NutzungsartSNSchlüssel;
            }
        }

        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // The write order is base content, funktion, name, oberflaechenmaterial, while
            // AnalyseXML accepts the child nodes in any order. Only the name goes through
            // SecurityElement.Escape.
            xml_out.AppendLine("<adv:" + "AX_UnlandVegetationsloseFlaeche" + " gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);


            if (funktion != null) { funktion.Write_XML(xml_out); }

            if (name != null) { xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>"); }

            if (oberflaechenmaterial != null) { oberflaechenmaterial.Write_XML(xml_out); }

            xml_out.AppendLine("</adv:" + "AX_UnlandVegetationsloseFlaeche" + ">");
        }

        #region Präsentationsregeln

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // These defaults survive wherever no branch below overrides them.
                FM_ALKIS_SignaturNummern p = new FM_ALKIS_SignaturNummern();

                p.FlächenSignaturName = "1404";
                p.LinienSignaturName = "2515";
                p.PunktSignaturName = "3480";
                p.PositionierungsregelFläche = "1105";

                string sFkt = "";
                // A missing funktion is handled like "1000", so the material-based choice below
                // still applies.
                if (funktion != null) { sFkt = funktion.Schlüssel; } else { sFkt = "1000"; }
                if (sFkt == "1000")
                {
                    if (oberflaechenmaterial != null)
                    {
						// Material keys not listed here keep all the defaults. Only "1040" changes
						// the area signature, and "1110"/"1120" also switch the line signature;
						// material "1040", for instance, yields area "1570" and point "3484".
						switch (oberflaechenmaterial.Schlüssel)
                        {
                            case "1010":
                                {
                                    p.PunktSignaturName = "3478";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                            case "1020":
                                {
                                    p.PunktSignaturName = "3482";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                            case "1030":
                                {
                                    p.PunktSignaturName = "3483";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                            case "1040":
                                {
                                    p.FlächenSignaturName = "1570";
                                    p.PunktSignaturName = "3484";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                            case "1110":
                                {
                                    p.FlächenSignaturName = "1404";
                                    p.LinienSignaturName = "2518";
                                    p.PunktSignaturName = "3486";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                            case "1120":
                                {
                                    p.FlächenSignaturName = "1404";
                                    p.LinienSignaturName = "2518";
                                    p.PunktSignaturName = "3486";
                                    p.PositionierungsregelFläche = "1105";
                                    break;
                                }
                        }
                    }
                    else 
                    {
                        // Without a material, only the area and line signatures change, and the
                        // default point signature "3480" stays.
                        p.FlächenSignaturName = "1406";
                        p.LinienSignaturName = "2515";
                    }

                    return p;
                }
                else if (sFkt == "1100")
                {
                    // The four funktion branches from here on set the same area and line
                    // signatures and keep the default point signature and placement rule.
                    p.FlächenSignaturName = "1406";
                    p.LinienSignaturName = "2515";
                    return p;
                }
                else if (sFkt == "1110")
                {
                    p.FlächenSignaturName = "1406";
                    p.LinienSignaturName = "2515";
                    return p;
                }
                else if (sFkt == "1120")
                {
                    p.FlächenSignaturName = "1406";
                    p.LinienSignaturName = "2515";
                    return p;
                }
                else if (sFkt == "1200")
                {
                    p.FlächenSignaturName = "1406";
                    p.LinienSignaturName = "2515";
                    return p;
                }
                else
                {
                    // An unlisted funktion key returns the defaults unchanged.
                    return p;
                }
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Art is not consulted. Only funktion "1000", or a missing funktion, produces a point
            // signature; any other funktion returns a PPO_Signatur with no fields assigned here.
            PPO_Signatur p = new PPO_Signatur();

            string sFkt = "";
            if (funktion != null) { sFkt = funktion.Schlüssel; } else { sFkt = "1000"; }
            if (sFkt == "1000")
            {
                p.Positionierungsregel = "1105";

                if (oberflaechenmaterial != null)
                {
					// An unlisted material key leaves Signatur unassigned, while the placement
					// rule "1105" has already been set.
					switch (oberflaechenmaterial.Schlüssel)
                    {
                        case "1010":
                            {
                                p.Signatur = "3481";
                                break;
                            }
                        case "1020":
                            {
                                p.Signatur = "3482";
                                break;
                            }
                        case "1030":
                            {
                                p.Signatur = "3483";
                                break;
                            }
                        case "1040":
                            {
                                p.Signatur = "3484";
                                break;
                            }
                        case "1110":
                            {
                                p.Signatur = "3486";
                                break;
                            }
                        case "1120":
                            {
                                p.Signatur = "3486";
                                break;
                            }
                    }
                }
                else 
                {
                        // Used when funktion qualifies but no material was read.
                        p.Signatur = "3480";
                    }

            }

            return p;
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur p = new PTO_Signatur();

            p.Signatur = "4140";


            // Only "NAM" gets label text: the name, if present, with signature "4150". Any other
            // Art takes the base signature number without its other fields.
            if (Art == "NAM")
            {
                p.Signatur = "4150";
                if (name != null) { p.Schriftinhalt = name; }
            }
            else
            {
                p.Signatur = base.GetPtoSignatur(Art).Signatur;
            }

            return p;
        }

        #endregion

        #region Properties

        public override string Objektart
        {
            get
            {
                return this.m_Objektart();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.m_Objekt_Kurzbezeichnung();
            }
        }

        #endregion
    }

	#endregion

	#region AX_Funktion_UnlandVegetationsloseFlaeche

	/// <summary>
	/// Coded value for funktion. Its static list holds five keys, two of them without a long
	/// description.
	/// </summary>
	public sealed class AX_Funktion_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        // Konstruktor(en)

        static AX_Funktion_UnlandVegetationsloseFlaeche()
        {
            // This list is constructed directly instead of through
            // CreateIFM_NAS_SchlüsselWerte_WerteListe, unlike the lists in the other key-value
            // types.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1000", "Vegetationslose Fläche", "'Vegetationslose Fläche' ist eine Fläche ohne nennenswerten Bewuchs aufgrund besonderer Bodenbeschaffenheit.");
            Liste.Add("1100", "Gewässerbegleitfläche", "'Gewässerbegleitfläche' bezeichnet eine bebaute oder unbebaute Fläche, die einem Gewässer zugeordnet wird. Die Gewässerbegleitfläche ist nicht Bestandteil der Gewässerfläche.");
            Liste.Add("1110", "Bebaute Gewässerbegleitfläche");
            Liste.Add("1120", "Unbebaute Gewässerbegleitfläche");
            Liste.Add("1200", "Sukzessionsfläche", "'Sukzessionsfläche' ist eine Fläche, die dauerhaft aus der landwirtschaftlichen oder sonstigen bisherigen Nutzung herausgenommen ist und die in den Urzustand z. B. Gehölz, Moor, Heide übergeht.");
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="xmlNN"></param>
        /// <param name="KurzBezeichnung">Kurzbezeichnung für Attribut im Klartext</param>
        public AX_Funktion_UnlandVegetationsloseFlaeche(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Assigned after the base constructor has run, so the shared list is only reachable
            // through InterneListe once construction completes.
            InterneListe = Liste;
        }
    }
	#endregion

}
