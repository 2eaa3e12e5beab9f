/*
 * Models a structure in a water area: it reads the structure from NAS XML, writes it back out and
 * derives its map presentation. Child elements are dispatched by local name into four attribute
 * fields, and any other name goes to the base class. Each attribute is created with a short name
 * (BWF, NAM, BEZ, ZUS); BWF, ZUS and NAM are also Art values that GetPtoSignatur answers. The
 * function key, with the state key as a modifier, drives the layer name, the area, line and point
 * signatures, the point symbol and the label text. Each presentation member checks its attributes
 * for null and falls back to defaults.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;
    using PelroTro;
    using System.Text;




    public sealed class AX_BauwerkImGewaesserbereich : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Marked mandatory, but it stays null when the element is absent, and every reader below
        /// checks for that.
        /// </summary>
        public AX_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion          ;// Pflicht      AX_Bauwerksfunktion_BauwerkImGewaesserbereich
        public FM_NAS_StringAttribut              name                       ;// Optional     CharacterString
        public FM_NAS_StringAttribut              bezeichnung                ;// Optional     CharacterString
        public AX_Zustand_BauwerkImGewaesserbereich            zustand                    ;// Optional     AX_Zustand_BauwerkImGewaesserbereich


        public AX_BauwerkImGewaesserbereich() : this(true) { }
        public AX_BauwerkImGewaesserbereich(bool Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// Uses base(false) rather than this(false); the bool constructor does nothing beyond the
        /// base call, so the result is the same.
        /// </summary>
        public AX_BauwerkImGewaesserbereich(XmlNode xmlN)
            : base(false)
        {
            this.ReadXmlNodes("AX_BauwerkImGewaesserbereich", xmlN);
        }




        /// <summary>
        /// Matches a child element by local name. A repeated element overwrites the earlier field
        /// value, and names not listed here go to base.AnalyseXML.
        /// </summary>
        public override void AnalyseXML(XmlNode xmlNN)
        {
            string local_Name = xmlNN.LocalName;
            switch (local_Name)
            {
                case "bauwerksfunktion": bauwerksfunktion = new AX_Bauwerksfunktion_BauwerkImGewaesserbereich(xmlNN, "BWF"); break;
                case "name": name = new FM_NAS_StringAttribut(xmlNN, "NAM"); break;
                case "bezeichnung": bezeichnung = new FM_NAS_StringAttribut(xmlNN, "BEZ"); break;
                case "zustand": zustand = new AX_Zustand_BauwerkImGewaesserbereich(xmlNN, "ZUS"); break;
                default: { base.AnalyseXML(xmlNN); } break;
            }
        }

        /// <summary>
        /// Fixed object type code returned through Objektart; the short designation is always the
        /// empty string.
        /// </summary>
        private string GetObjektart() {return "53009";}
        private string GetObjektKurzbezeichnung() { return ""; }



        /// <summary>
        /// Extends the base layer name with the key and layer description of the function, then
        /// those of the state. Example: base name L, function 2050 and no state gives L_2050_
        /// followed by the function's BeschreibungFürLayername.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string l = base.LayerRing;
                if (null != bauwerksfunktion)
                {
                    l += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
                }
                if (null != zustand)
                {
                    l += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return l;
            }
        }
        /// <summary>
        /// Writes the opening element with the gml id, then the base content, then the four
        /// attributes in field order, skipping any that are null.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_BauwerkImGewaesserbereich gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);

            if (null != bauwerksfunktion)
            {
                bauwerksfunktion.Write_XML(xml_out);
            }
            if (null != name)
            {
                name.Write_XML(xml_out);
            }
            if (null != bezeichnung)
            {
                bezeichnung.Write_XML(xml_out);
            }
            if (null != zustand)
            {
                // The state object writes its own XML element.
                zustand.Write_XML(xml_out);
            }
        }




        #region Präsentationsregeln Überschriebene Methoden
        /// <summary>
        /// Chooses area, line and point signatures from the function key. Without a function, bw
        /// becomes 0000, which matches no branch and lands in the final else with 1410 and 2518;
        /// keys 2120 and 2135 from the code list end there too.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
                string bw;
                if (null != this.bauwerksfunktion)
                {
                    bw = this.bauwerksfunktion.Schlüssel;

                }
                else
                {
                    bw = "0000";
                }
           

                // Keys 2010, 2011 and 2070 share one area and line pair. Each branch sets only the
                // fields it names and leaves the rest as the new FM_ALKIS_SignaturNummern has
                // them.
                if (bw == "2010" || bw == "2011" || bw == "2070")
                {// Durchlass Rohrdurchlass Siel
                    ret.FlächenSignaturName = "8515";
                    ret.LinienSignaturName = "8225";
                }
                else if (bw == "2012")
                {//Düker
                    ret.LinienSignaturName = "2561";
                }
                else if (bw == "2020")
                {//Rückhaltebecken
                    ret.FlächenSignaturName = "1551";
                }
                else if (bw == "2030")
                {//Staumauer
                    ret.FlächenSignaturName = "1305";
                    // The state only refines the area signature: state 4000 turns 1305 into 1552,
                    // while a null state or any other key keeps 1305.
                    if (null != this.zustand)
                    {
                        if (this.zustand.Schlüssel == "4000")//- In Planung
                        {
                            ret.FlächenSignaturName = "1552";
                        }
                    }

                }
                else if (bw == "2040")
                {//Staudamm
                    ret.FlächenSignaturName = "1551";
                    if (null != this.zustand)
                    {
                        if (this.zustand.Schlüssel == "4000")//- In Planung
                        {
                            ret.FlächenSignaturName = "1552";
                        }
                    }
                }
                else if (bw == "2050")
                {//Wehr
                    ret.FlächenSignaturName = "1548";
                    ret.LinienSignaturName = "2003";
                    ret.PunktSignaturName = "3650";
                    ret.LinenSymbolName = "3650";
                    ret.PositionierungsregelSymboleAnLinien = "2007";
                    ret.PositionierungsregelFläche = "1113";
                }
                else if (bw == "2060")
                {//Sicherheitstor
                    ret.FlächenSignaturName = "1548";
                    ret.LinienSignaturName = "2526";
                    ret.PunktSignaturName = "3592";
                    ret.PositionierungsregelFläche = "1113";
                }
                else if (bw == "2080")
                {//Sperrwerk
                    ret.FlächenSignaturName = "1548";
                    ret.LinienSignaturName = "2003";
                    ret.PunktSignaturName = "3593";
                    ret.LinenSymbolName = "3593";
                    ret.PositionierungsregelSymboleAnLinien = "2027";
                    ret.PositionierungsregelFläche = "1113";
                }
                else if (bw == "2090")
                {//Schöpfwerk
                    ret.FlächenSignaturName = "1305";
                    ret.LinienSignaturName = "2003";
                    ret.PunktSignaturName = "3594";
                    ret.LinenSymbolName = "3594";
                    ret.PositionierungsregelSymboleAnLinien = "2027";
                }
                else if (bw == "2110")
                {//Fischtreppe
                    ret.FlächenSignaturName = "1548";
                    ret.PunktSignaturName = "3595";
                    ret.PositionierungsregelFläche = "1113";
                }
                else if (bw == "2136")
                {//Ufermauer, Kaimauer
                    //1430	Wand im Wasserbau
                    //2510	W1|0.18 mm|255,255,255| -Wand
                    ret.LinienSignaturName = "2510";
                    ret.PositionierungsregelLinie = "4003";
                }
                else if (bw == "2131")
                {//Wellenbrecher, Buhne
                    //1410	Wasserbau, allgemein	
                    //1308	Wasserbau: unbefestigt
                    ret.FlächenSignaturName = "1308";
                }
                else if (bw == "2133")
                {///Hafendamm, Mole
                    //1410	Wasserbau, allgemein	
                    //1308	Wasserbau: unbefestigt
                    ret.FlächenSignaturName = "1308";
                }
                else if (bw == "9999")
                {///Sonstiges
                    //1548	Fläche, Grundriss allgemein	
                    //2003	Gestrichelte Linie	240	0.18	192	192	192
                    //3592	Viereck, gedreht	too	1071	102	102	102
                    ret.FlächenSignaturName = "1548";
                    ret.LinienSignaturName = "2003";
                    ret.PunktSignaturName = "3592";
                }
                else
                {
                    ret.FlächenSignaturName = "1410";
                    ret.LinienSignaturName = "2518";
                }

                return ret;
            }
        }

        /// <summary>
        /// Returns the point symbol for a function key. Art of three spaces is what the
        /// two-argument PP_O overload in FM_ALKIS_PräsentationsRegel passes, and here it is treated
        /// as BWF. Any other Art, a missing function, or keys such as 2012, 2020, 2030 or 2040
        /// leave ret as newly constructed with no Signatur set, and PP_O then relies on the
        /// signature its caller passed in.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ret = new PPO_Signatur();
            if(Art == "   " )
            {
                Art = "BWF";
            }
            if(null != this.bauwerksfunktion)
            {
                if(Art == "BWF")
                {
                    string st = this.bauwerksfunktion.Schlüssel;
					// Durchlass Rohrdurchlass Siel
					if (st == "2010")
					{
						ret.Signatur = "3637";
					}
					else if (st == "2011")
					{
						ret.Signatur = "3637";

					}
					else if (st == "2070")
					{
						ret.Signatur = "3637";
					}
					else if (st == "2050")
					{//Wehr
						ret.Signatur = "3653";
					}

					else if (st == "2060")
					{//Sicherheitstor
						ret.Signatur = "3592";
					}
					else if (st == "2080")
					{//Sperrwerk
						ret.Signatur = "3593";
					}
					else if (st == "2090")
					{//Schöpfwerk
						ret.Signatur = "3594";
					}
					else if (st == "2110")
					{//Fischtreppe
						ret.Signatur = "3595";
					}
					else if (st == "2120")
					{//Pegel
						ret.Signatur = "3596";
					}
					else if (st == "2131")
					{//Wellenbrecher, Buhne
						ret.Signatur = "3482";

					}
				}
			}

            return ret;
        }
		// 
		// 3637	230	Bewachsener Erdwall
		// 
		// 3592	050	Viereck, gedreht
		// 3593	051	Viereck, liegend, gedreht
		// 3594	052	Viereck, gedreht, mit versetzten Kreisen 
		// 3656	012	Kreis, gedreht
		// 3653	298	Damm, Wehr
		// 3595	261	Einbau in einem natürlichen Gewässer, Fisch
		// 3667	012	Kreis, gedreht
		// 3464	012	Kreis, gedreht
		// 1129.2	296	Damm, Wasserspiegelniveau 1.0|0,0,196,255 
		// 4032	                 Datenübernahme aus maßstabsbezogenen Kartenwerken (DAKWMa)
		// 4112	Text Bauwerk im Gewässer rot6pt	6	0	0	tr	64	0	0	0	
		// 4033	                 Datenübernahme aus maßstabsbezogenen Kartenwerken (DAKWMa)
		// 4113	Text Bauwerk im Gewässer blau6pt	6	0	0	tr	0	0	196	0	
		// 3663	012: Kreis, gedreht	216	1071	0	255	0
		// 3596	260	Pegel | 425|380
		// 3482	296	Damm, Wasserspiegelniveau

		public override PTO_Signatur GetPtoSignatur(string Art)
        {
            // Every path starts from signature 4070. Only key 2020 under BWF or FreierText gives
            // 4105, and 9999 under BWF gives 4060 with the fixed text sB. An Art other than BWF,
            // ZUS, NAM and FreierText returns 4070 with no Schriftinhalt set.
            PTO_Signatur ret =new PTO_Signatur ();
            ret.Signatur = "4070";


            if(Art == "BWF")
            {
                if (null != this.bauwerksfunktion)
                {
                    string st = this.bauwerksfunktion.Schlüssel;
                    // The text defaults to the function's Beschreibung, and the 9999 branch below
                    // replaces it.
                    ret.Schriftinhalt= this.bauwerksfunktion.Beschreibung;
                    if (st == "2020")
                    {
                        ret.Signatur = "4105";
                    }
                    else if (st == "9999")
                    {
                        ret.Schriftinhalt ="sB";
                        ret.Signatur = "4060";
                    }

                }
            }
            else if (Art == "ZUS")
            {
                if (null != this.zustand)
                {
                    string st = this.zustand.Schlüssel;
                    // Under ZUS, state 2100 replaces the text with a fixed phrase and 4000 appends
                    // (im Bau) to the function's Beschreibung; any other state key keeps the
                    // state's own Beschreibung.
                    ret.Schriftinhalt = this.zustand.Beschreibung;
                    if (st == "2100")
                    {//Außer Betrieb, stillgelegt, verlassen
                        ret.Signatur = "4070";
                        ret.Schriftinhalt = "(außer Betrieb)";
                    }
                    else if (st == "4000")
                    {//Im Bau
                        // The function text is only prefixed when a function is present.
                        ret.Schriftinhalt = (null != this.bauwerksfunktion ? this.bauwerksfunktion.Beschreibung + " " : "") + "(im Bau)";
                        ret.Signatur = "4070";
                    }
                }
            }
            else if (Art == "NAM")
            {
                ret.Signatur = "4074";
                // NAM uses 4074 even when there is no name, leaving the text unset.
                if (null != this.name)
                {
                    ret.Schriftinhalt = this.name.Text;
                }
            }
			else if (Art == "FreierText")
			{
				// FreierText prefers the function and takes its Beschreibung first; a state of
				// 2100 or 4000 then overrides both text and signature. So function 2020 with state
				// 4000 ends with signature 4070 and the function's Beschreibung followed by (im
				// Bau). The name text applies only when there is no function.
				if (null != this.bauwerksfunktion)
				{
					string st = this.bauwerksfunktion.Schlüssel;
					ret.Schriftinhalt = this.bauwerksfunktion.Beschreibung;
					if (st == "2020")
					{
						ret.Signatur = "4105";
					}

					if (null != this.zustand)
					{
						string l = this.zustand.Schlüssel;
						if (l == "2100")
						{//Außer Betrieb, stillgelegt, verlassen
							ret.Signatur = "4070";
							ret.Schriftinhalt = "(außer Betrieb)";
						}
						else if (l == "4000")
						{//Im Bau
							ret.Schriftinhalt = this.bauwerksfunktion.Beschreibung + " (im Bau)";
							ret.Signatur = "4070";
						}
					}
				}else if (null != this.name)
				{
					ret.Schriftinhalt = this.name.Text;
				}
			}

			return ret;
        }
        #endregion


        #region Interfaces

        /// <summary>
        /// Fixed per class; FM_ALKIS_PräsentationsRegel puts it into its warning messages.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return this.GetObjektart();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.GetObjektKurzbezeichnung();
            }
        }

        #endregion

    }
}
