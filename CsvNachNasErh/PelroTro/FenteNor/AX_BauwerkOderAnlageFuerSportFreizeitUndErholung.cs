/*
 * Reads one sports, leisure and recreation structure from NAS XML into three optional attributes:
 * a function code, a name and a sport code. It writes the structure back as XML and derives map
 * symbols and label texts from those attributes. AnalyseXML fills the fields and registers each
 * one in _AlleAttribute, falling back to the base class for every other element. LayerRing,
 * PosSignatur and the Get…Signatur methods only read the fields afterwards. The last class in the
 * file, and the one before it, hold the shared key/description lists that the function and sport
 * attributes look their codes up in.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;

using FM_NAS_Interfaces;


namespace PelroTro.FenteNor
{
    #region AX_BauwerkOderAnlageFuerSportFreizeitUndErholung

    /// <summary>
    /// Feature class for object type "51006". Its rendering rules depend mainly on the function
    /// code, so most members branch on bauwerksfunktion.Schlüssel and handle a null attribute
    /// separately.
    /// </summary>
    [FM_NAS_BasisObjektAttribut()]
    public sealed class AX_BauwerkOderAnlageFuerSportFreizeitUndErholung : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Stays null unless a "bauwerksfunktion" element was parsed. LayerRing, PosSignatur,
        /// GetPpoSignatur, GetPtoSignatur and ErzeugeFehlendePräsentationsobjekte all test it for
        /// null before reading Schlüssel.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung bauwerksfunktion = null;
		/// <summary>
		/// Free-text name. GetPtoSignatur uses it for the "NAM" label, and when it is null that
		/// label falls back to the function description.
		/// </summary>
		[FM_AttributType("FM_NAS_StringAttribut", "name")]
		public FM_NAS_StringAttribut name = null;
        public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung sportart = null;

        /// <summary>
        /// The parameterless constructor chains to the empty-object constructor, so it never reads
        /// any XML.
        /// </summary>
        public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung() : this(true) { }
		public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(bool Leer) : base(Leer) { }
        /// <summary>
        /// Passes false to the base, so it is not built as an empty object, then hands the node and
        /// the element name to ReadXmlNodes.
        /// </summary>
        public AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(System.Xml.XmlNode xmlN)
            : base(false)
        {
            ReadXmlNodes("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung", xmlN);
        }

        /// <summary>
        /// Dispatches one child element by its local name. Each recognised element becomes an
        /// attribute object tagged with the short code that the signature methods switch on ("BWF",
        /// "NAM", "SPO"), and it is also added to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
			case "bauwerksfunktion":
				bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung(xmlNN, "BWF");
				_AlleAttribute.Add(bauwerksfunktion);
				break;
			case "name":
				name = new FM_NAS_StringAttribut(xmlNN, "NAM");
				_AlleAttribute.Add(name);
				break;
			case "sportart":
				sportart = new AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung(xmlNN, "SPO");
				_AlleAttribute.Add(sportart);
				break;
            // Elements this class does not know are left to the inherited parser, so common
            // feature properties are still read.
            default:
                base.AnalyseXML(xmlNN);
                break;
            }
        }

        private static string ObjektartSchlüssel() { return "51006"; }
        private static string KurzbezeichnungText() { return ""; }

        /// <summary>
        /// Extends the inherited layer name with the function code and its layer description. For
        /// example, a base name L with code 1440 becomes L + "_1440_" + BeschreibungFürLayername.
        /// Without a function attribute, the base name is returned unchanged.
        /// </summary>
        public override string LayerRing
        {
            get 
            {
                string L = base.LayerRing;

                if (this.bauwerksfunktion != null) L += "_" + this.bauwerksfunktion.Schlüssel + "_" + this.bauwerksfunktion.BeschreibungFürLayername;

                return L;
            }
        }

        /// <summary>
        /// Wraps the inherited content in this feature's element, tagged with its gml:id. The three
        /// own attributes follow in a fixed order, and any that are null are left out.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
			xml_out.AppendLine("<adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out);
			
			if (bauwerksfunktion != null) bauwerksfunktion.Write_XML(xml_out);
			if (name != null) name.Write_XML(xml_out);
			if (sportart != null) sportart.Write_XML(xml_out);

			xml_out.AppendLine("</adv:AX_BauwerkOderAnlageFuerSportFreizeitUndErholung>");
        }

        /// <summary>
        /// Only the "Pfeil" kind gets a symbol number. Any other kind returns an LPO_Signatur whose
        /// Signatur was never assigned here.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            LPO_Signatur S = new LPO_Signatur();

            switch (Art)
            {
                case "Pfeil":
					S.Signatur = "2004";
                    break;
                default:
					break;
            }

            return S;
        }

        /// <summary>
        /// Starts with line symbol 2518 and area symbol 1524, then replaces the area symbol
        /// according to the function code. For example, 1420 gives area 1521, and 1410, 1411 and
        /// 1412 share 1520.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern F = new FM_ALKIS_SignaturNummern();
				// A missing function attribute becomes "0000". No case lists that value, so it
				// reaches the default branch.
				string bw = this.bauwerksfunktion != null ? this.bauwerksfunktion.Schlüssel : "0000";
				F.LinienSignaturName = "2518";
	            F.FlächenSignaturName = "1524";
                switch (bw)
                {
                    case "1410":
                    case "1411":
                    case "1412":
                        F.FlächenSignaturName = "1520";
						break;
                    case "1420":
                        F.FlächenSignaturName = "1521";
						break;
                    case "1431":
                        F.FlächenSignaturName = "1519";
						break;
                    case "1440":
                        F.FlächenSignaturName = "1522";
						break;
                    case "1450":
                        F.FlächenSignaturName = "1526";
						break;
                    case "1460":
                    case "1470":
                    case "1480":
                    case "1490":
                    case "1510":
                    case "9999":
                        F.FlächenSignaturName = "1524";
						break;
					// Codes without their own case, such as 1430, 1432 or the "0000" placeholder,
					// get area symbol 1410, not the 1524 that the listed group 1460–9999 receives.
					default:
                        F.FlächenSignaturName = "1410";	
						F.LinienSignaturName = "2518";
						break;
                }
                return F;
            }
        }

        /// <summary>
        /// The point symbol is set only for kind "BWF" when a function attribute exists. Every
        /// other combination returns a PPO_Signatur without a Signatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur S = new PPO_Signatur();

            // A kind of exactly three spaces is treated as "BWF".
            if (Art == "   ") Art = "BWF";

            if (this.bauwerksfunktion != null)
            {
                if (Art == "BWF")
                {
                    string SL = this.bauwerksfunktion.Schlüssel;

                    switch (SL)
                    {
					case "1480":
						S.Signatur = "3524";
						break;
					case "1490":
						S.Signatur = "3525";
						break;
					default:
						// Codes without a fixed symbol get a composed key. For example, code 1450
						// gives "51006_BWF_1450" (object type, kind, code).
						S.Signatur = this.Objektart + "_" + Art + "_" + SL;
						break;
                    }
                }
            }

            return S;
        }

        /// <summary>
        /// Chooses a text symbol and the label text for each label kind. Kinds that are not listed
        /// return a PTO_Signatur with neither symbol nor text set here.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur S = new PTO_Signatur();

            switch (Art)
            {
                case "BWF":
                    S.Signatur = "4100";

                    if (this.bauwerksfunktion != null)
                    {
                        string SL = this.bauwerksfunktion.Schlüssel;
						// The codelist description is the default label. Only the tribune codes
						// 1430–1432 and the ski jump 1470 are replaced by shorter fixed words.
						S.Schriftinhalt = this.bauwerksfunktion.Beschreibung;

                        switch (SL)
                        {
                            case "1430":
                            case "1431":
                            case "1432":
								S.Schriftinhalt = "Tribüne";
                                break;
                            case "1470":
								S.Schriftinhalt = "Sprungschanze";
                                break;
                        }
                    }

                    break;
                // The name text takes precedence. The function description is used only when no
                // name was read, and if both are missing the text stays unset.
                case "NAM":
					S.Signatur = "4141";

                        if (this.name != null) S.Schriftinhalt = this.name.Text;
                        else
                        {
                            if (this.bauwerksfunktion != null) S.Schriftinhalt = this.bauwerksfunktion.Beschreibung;
                        }

                    break;
                // Only the symbol is set. The label content is left to whatever supplies the free
                // text.
                case "FreierText":
					S.Signatur = "4070";
                    break;
                // Uses the sport description, replaced by a fixed label for the listed codes.
                // Codes such as 1050 or 1080 keep their list description.
                case "SPO":
					S.Signatur = "4100";

                    if (this.sportart != null)
                    {
                        string SL = this.sportart.Schlüssel;
						S.Schriftinhalt = this.sportart.Beschreibung;

                        switch (SL)
                        {
                            case "1010":
                            case "1020":
									S.Schriftinhalt = "Sportplatz";
									break;
                            case "1030":
									S.Schriftinhalt = "Tennisplatz";
									break;
                            case "1040":
									S.Schriftinhalt = "Reitplatz";
									break;
                            case "1060":
									S.Schriftinhalt = "Skisportanlage";
									break;
                            case "1070":
                                    S.Schriftinhalt = "Eis-, Rollschuhbahn";
									break;
                            case "1071":
                                    S.Schriftinhalt = "Eisbahn";
									break;
                            case "1072":
                                    S.Schriftinhalt = "Rollschuhbahn";
									break;
							case "1090":
									S.Schriftinhalt = "Motorrennbahn";
									break;
							case "1100":
									S.Schriftinhalt = "Radrennbahn";
									break;
							case "1110":
									S.Schriftinhalt = "Pferderennbahn";
									break;
                        }
                    }

					// If S.IstSchrift is false after the lookup, the label falls back to a fixed
					// placeholder text.
					if (!S.IstSchrift) S.Schriftinhalt = "unbekannte Sportart";

                    break;
                default:
                    break;
            }

            return S;
        }

        /// <summary>
        /// Adds a text presentation object at the feature position only when a position point
        /// exists and the feature has no PTO or PPO yet. The function code must also be one of the
        /// listed ones.
        /// </summary>
        public override void ErzeugeFehlendePräsentationsobjekte()
        {
            if (this.Position.Point != null)
            {
                if (!this.Hat_AP_PTO && !this.Hat_AP_PPO)
                {
                    if (this.bauwerksfunktion != null)
                    {
                        // The appended comma anchors the end of each list entry, so a shorter key
                        // such as "143" does not match "1430".
                        if ("1430,1431,1432,1450,1460,1470,1510,".Contains(this.bauwerksfunktion.Schlüssel + ","))
                        {
                            IAP_PTO aP = new AP_PTOExtra();

                            aP.art = "BWF";
                            aP.SetzeRechtsHoch(this.Position.Point.Rechts, this.Position.Point.Hoch);
                            // The new presentation object is linked to this feature under its id
                            // before it is registered.
                            aP.dientZurDarstellungVon.Add(this.id, this);
                            this.RegisterAP_PTO(aP);

                            // The symbol number is assigned after RegisterAP_PTO. The object
                            // reference stays the same, so the registered object carries it too.
                            aP.signaturnummer = "4100";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the fixed type key "51006". GetPpoSignatur also builds this key into its
        /// composed symbol strings.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return AX_BauwerkOderAnlageFuerSportFreizeitUndErholung.ObjektartSchlüssel();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
			get
			{
				return AX_BauwerkOderAnlageFuerSportFreizeitUndErholung.KurzbezeichnungText();
			}
        }
    }

    #endregion
    #region AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung

    /// <summary>
    /// Function code attribute. All instances share one static key/description list that is built
    /// once per type.
    /// </summary>
    [FM_NAS_BasisAttributAttribut()]
    public sealed class AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Runs once, before the first instance is created, and fills each key with a short
        /// description and a longer definition. Some definitions are empty.
        /// </summary>
        static AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung()
        {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1410", "Spielfeld", "'Spielfeld' ist eine abgegrenzte, markierte Fläche, auf der die Sportart unmittelbar ausgeübt wird, z.B. die einzelnen Fußballfelder (Hauptplatz und Trainingsplätze) einer größeren Anlage. Die zusammenhängenden Spielflächen innerhalb einer Tennisanlage werden zu einem Spielfeld zusammengefasst");
			Liste.Add("1411", "Hartplatz", "");
			Liste.Add("1412", "Rasenplatz", "");
			Liste.Add("1420", "Rennbahn, Laufbahn, Geläuf", "'Rennbahn, Laufbahn, Geläuf' ist eine je nach Art des Rennens verschiedenartig gestaltete Strecke (oval, gerade, kurvig), auf der das Rennen stattfindet.");
			Liste.Add("1430", "Zuschauertribüne", "'Zuschauertribüne' ist ein großes Gerüst oder ein festes, meist überdachtes Bauwerk mit ansteigenden Sitz- oder Stehplatzreihen für Zuschauer.");
			Liste.Add("1431", "Zuschauertribüne, überdacht", "'Zuschauertribüne, überdacht' bedeutet, dass 'Zuschauertribüne' mit einer Dachfläche ausgestattet ist.");
			Liste.Add("1432", "Zuschauertribüne, nicht überdacht", "'Zuschauertribüne, nicht überdacht' bedeutet, dass die Zuschauertribüne keine Dachfläche besitzt.");
			Liste.Add("1440", "Stadion", "'Stadion' ist ein Bauwerk mit Tribünen und entsprechenden Einrichtungen zur Ausübung von bestimmten Sportarten.");
			Liste.Add("1450", "Schwimmbecken", "'Schwimmbecken' ist ein mit Wasser gefülltes Becken zum Schwimmen oder Baden.");
			Liste.Add("1460", "Liegewiese", "");
			Liste.Add("1470", "Sprungschanze (Anlauf)", "'Sprungschanze (Anlauf)' ist eine Anlage zum Skispringen mit einer stark abschüssigen, in einem Absprungtisch endenden Bahn zum Anlauf nehmen.");
			Liste.Add("1480", "Schießanlage", "'Schießanlage' ist eine Anlage mit Schießbahnen für Schießübungen oder sportliche Wettbewerbe.");
			Liste.Add("1490", "Gradierwerk", "'Gradierwerk' ist ein mit Reisig bedecktes Gerüst, über das Sole rieselt, die durch erhöhte Verdunstung konzentriert wird.");
			Liste.Add("1510", "Wildgehege", "'Wildgehege' ist ein eingezäuntes Areal, in dem Wild waidgerecht betreut wird oder beobachtet werden kann.");
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber in der Attributwertliste nicht aufgeführt ist.");
        }
        /// <summary>
        /// The base reads the element with the "BWF" short code. Pointing InterneListe at the
        /// shared list lets lookups such as Beschreibung use these entries.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkOderAnlageFuerSportFreizeitUndErholung(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    #endregion
    #region AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung

    /// <summary>
    /// Sport code attribute, built the same way as the function attribute but with its own shared
    /// list.
    /// </summary>
    [FM_NAS_BasisAttributAttribut()]
    public sealed class AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung()
        {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1010", "Ballsport", "Ballsport' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung des Ballsports genutzt wird.");
			Liste.Add("1020", "Leichtathletik", "'Leichtathletik' bedeutet, dass ein Spielfeld oder Stadion zur Ausübung verschiedener Leichtathletikdisziplinen genutzt wird.");
			Liste.Add("1030", "Tennis", "'Tennis' bedeutet, dass ein Spielfeld oder Stadion zum Tennis spielen genutzt wird.");
			Liste.Add("1040", "Reiten", "'Reiten' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Reitsports genutzt wird.");
			Liste.Add("1050", "Schwimmen", "'Schwimmen' bedeutet, dass ein Stadion zum Schwimmen genutzt wird.");
			Liste.Add("1060", "Skisport", "'Skisport' bedeutet, dass ein Stadion zur Ausübung des Skisports genutzt wird.");
			Liste.Add("1070", "Eislaufsport, Rollschuhlaufen", "'Eislaufsport, Rollschuhlaufen' bedeutet, dass ein Stadion zur Ausübung des Eislaufsports oder des Rollschuhlaufens genutzt wird.");
			Liste.Add("1071", "Eislaufsport", "");
			Liste.Add("1072", "Rollschuhlaufen", "");
			Liste.Add("1080", "Skating", "'Skating' bedeutet, dass eine Laufbahn zum Skaten genutzt wird.");
			Liste.Add("1090", "Motorrennsport", "'Motorrennsport' bedeutet, dass eine Rennbahn zur Ausübung des Motorrennsports genutzt wird.");
			Liste.Add("1100", "Radsport", "'Radsport' bedeutet, dass ein Stadion oder eine Rennbahn zur Ausübung des Radsports genutzt wird.");
			Liste.Add("1110", "Pferderennsport", "'Pferderennsport' bedeutet, dass eine Rennbahn zur Ausübung des Pferderennsports genutzt wird.");
       }

        /// <summary>
        /// Points InterneListe at the shared sport list, so GetPtoSignatur's fallback descriptions
        /// come from the entries above.
        /// </summary>
        public AX_Sportart_BauwerkOderAnlageFuerSportFreizeitUndErholung(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }
    #endregion
}
