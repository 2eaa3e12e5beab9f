/*
 * Models a sport, leisure and recreation area read from XML and written back as
 * adv:AX_SportFreizeitUndErholungsflaeche. AnalyseXML fills funktion and zustand as typed
 * attributes and name as plain text; other elements go to the base class. The function key is the
 * main switch: it selects the NRW use key, the SN key, the layer suffix and the point and text
 * signatures. For some keys the result also depends on the global AA_Objekt.IsRP flag. zustand
 * only adds to the layer suffix and the additional text.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Sport-, Freizeit- und Erholungsfläche dienen dem Sport, der Freizeit und der Erholung.
	/// </summary>
	public sealed class AX_SportFreizeitUndErholungsflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Funktion eines AX_SportFreizeitUndErholungsflaeche.
		/// </summary>
		public AX_Funktion_SportFreizeitUndErholungsflaeche funktion = null;
		/// <summary>
		/// Name einer AX_SportFreizeitUndErholungsflaeche. 
		/// </summary>
		public string name = null;
		/// <summary>
		/// Zustand einer AX_SportFreizeitUndErholungsflaeche. 
		/// </summary>
		public AX_Zustand_SportFreizeitUndErholungsflaeche zustand = null;

		#region Constructor

		public AX_SportFreizeitUndErholungsflaeche() : this(true)
		{
		}

		public AX_SportFreizeitUndErholungsflaeche(bool Leer)
			: base(Leer)
		{
		}

		/// <summary>
		/// Passes false for Leer, then gives the node to ReadXmlNodes with the element name
		/// AX_SportFreizeitUndErholungsflaeche.
		/// </summary>
		public AX_SportFreizeitUndErholungsflaeche(XmlNode xmlN) : base(false)
		{
			ReadXmlNodes("AX_SportFreizeitUndErholungsflaeche", xmlN);
		}


		#endregion
		#region Helper


		/// <summary>
		/// funktion and zustand get the labels FKT and ZUS; name is kept as a plain string, so
		/// readers use it directly rather than through LageBezeichnung. The parsed values are held
		/// only in the three fields; this method adds nothing to _AlleAttribute.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN)
		{
			string localname = xmlNN.LocalName;
			switch (localname)
			{
				case "funktion":
					funktion = new AX_Funktion_SportFreizeitUndErholungsflaeche(xmlNN, "FKT");
					break;
				case "name":
					// Stores the inner text as-is; it is escaped when written back in Write_XML.
					name = xmlNN.InnerText;
					break;
				case "zustand":
					zustand = new AX_Zustand_SportFreizeitUndErholungsflaeche(xmlNN, "ZUS");
					break;


				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

        #endregion
        #region IAAObjekt-Member
        private string _Objekt()
        {
            return "41008";
        }

        private string _Kurz()
        {
            return "";
        }
        #endregion

        #region Layer

        /// <summary>
        /// Function part first, then state part, each as "_" + key + "_" + layer-name text; for
        /// example, function 4330 alone appends "_4330_" and that function's
        /// BeschreibungFürLayername.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string _LR = base.LayerRing;
                if (funktion != null)
                {
                    _LR += "_" + funktion.Schlüssel.ToString() + "_" + funktion.BeschreibungFürLayername;

                }
                if (zustand != null)
                {
                    _LR += "_" + zustand.Schlüssel.ToString() + "_" + zustand.BeschreibungFürLayername;
                }
                return _LR;
            }
        }


        #endregion

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Sport-, Freizeit- und Erholungsfläche";
            }
        }

        /// <summary>
        /// The name string and the state's Text are joined with one space; either alone is returned
        /// as is, and with neither the result is null. For example, the name "Sportpark" with a
        /// state gives "Sportpark", a space, then the state's text.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string _Zusatz = null;
                if (name != null) _Zusatz = name;
                if (zustand != null)
                {
                    if (_Zusatz == null)
                    {
                        _Zusatz = zustand.Text;
                    }
                    else
                    {
                        _Zusatz = _Zusatz + " " + zustand.Text;
                    }
                }
                return _Zusatz;
            }
        }

        /// <summary>
        /// Function description when set, otherwise the general text; the result is also kept in
        /// the shared field.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion != null) _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Starts from 18000. Each handled key 4xyz maps to 18xyz: 4001 gives 18001, 4210 gives
        /// 18210, 4470 gives 18470. Only keys listed in the cases are handled, so a key that fits
        /// the pattern but has no case still falls to the default.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                _NutzungsartNRWSchlüssel = "18000";
                if (funktion != null)
                {
                    string _f = funktion.Schlüssel;
                    switch (_f)
                    {

                        case "4001":
                            _NutzungsartNRWSchlüssel = "18001";
                            break;
                        case "4100":
                            _NutzungsartNRWSchlüssel = "18100";
                            break;
                        case "4101":
                            _NutzungsartNRWSchlüssel = "18101";
                            break;
                        case "4110":
                            _NutzungsartNRWSchlüssel = "18110";
                            break;
                        case "4120":
                            _NutzungsartNRWSchlüssel = "18120";
                            break;
                        case "4130":
                            _NutzungsartNRWSchlüssel = "18130";
                            break;
                        case "4140":
                            _NutzungsartNRWSchlüssel = "18140";
                            break;
                        case "4150":
                            _NutzungsartNRWSchlüssel = "18150";
                            break;
                        case "4160":
                            _NutzungsartNRWSchlüssel = "18160";
                            break;
                        case "4170":
                            _NutzungsartNRWSchlüssel = "18170";
                            break;
                        case "4200":
                            _NutzungsartNRWSchlüssel = "18200";
                            break;
                        case "4210":
                            _NutzungsartNRWSchlüssel = "18210";
                            break;
                        case "4211":
                            _NutzungsartNRWSchlüssel = "18211";
                            break;
                        case "4220":
                            _NutzungsartNRWSchlüssel = "18220";
                            break;
                        case "4230":
                            _NutzungsartNRWSchlüssel = "18230";
                            break;
                        case "4240":
                            _NutzungsartNRWSchlüssel = "18240";
                            break;
                        case "4250":
                            _NutzungsartNRWSchlüssel = "18250";
                            break;
                        case "4260":
                            _NutzungsartNRWSchlüssel = "18260";
                            break;
                        case "4270":
                            _NutzungsartNRWSchlüssel = "18270";
                            break;
                        case "4280":
                            _NutzungsartNRWSchlüssel = "18280";
                            break;
                        case "4290":
                            _NutzungsartNRWSchlüssel = "18290";
                            break;
                        case "4300":
                            _NutzungsartNRWSchlüssel = "18300";
                            break;
                        case "4301":
                            _NutzungsartNRWSchlüssel = "18301";
                            break;
                        case "4310":
                            _NutzungsartNRWSchlüssel = "18310";
                            break;
                        case "4320":
                            _NutzungsartNRWSchlüssel = "18320";
                            break;
                        case "4321":
                            _NutzungsartNRWSchlüssel = "18321";
                            break;
                        case "4330":
                            _NutzungsartNRWSchlüssel = "18330";
                            break;
                        case "4331":
                            _NutzungsartNRWSchlüssel = "18331";
                            break;
                        case "4400":
                            _NutzungsartNRWSchlüssel = "18400";
                            break;
                        case "4410":
                            _NutzungsartNRWSchlüssel = "18410";
                            break;
                        case "4420":
                            _NutzungsartNRWSchlüssel = "18420";
                            break;
                        case "4430":
                            _NutzungsartNRWSchlüssel = "18430";
                            break;
                        case "4431":
                            _NutzungsartNRWSchlüssel = "18431";
                            break;
                        case "4440":
                            _NutzungsartNRWSchlüssel = "18440";
                            break;
                        case "4450":
                            _NutzungsartNRWSchlüssel = "18450";
                            break;
                        case "4460":
                            _NutzungsartNRWSchlüssel = "18460";
                            break;
                        case "4470":
                            _NutzungsartNRWSchlüssel = "18470";
                            break;
                        // Unhandled keys are reported with the NutzNRW-FKT label and the result
                        // stays 18000.
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " NutzNRW-FKT:" + _f + "!");
                            break;
                    }
                }

                return _NutzungsartNRWSchlüssel;
            }
        }

        /// <summary>
        /// SE for every area except function 4400, which gives GRÜ. Reading this property with a
        /// function set also overwrites the shared _NutzungsartNRWBeschreibung field with the
        /// function description.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "SE";
                if (funktion != null)
                {

                    string _f = funktion.Schlüssel;
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                    switch (_f)
                    {

                        case "4400":
                            _NutzungsartSNSchlüssel = "GRÜ";
                            break;
                    }
                }
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Child order is fixed: base content, funktion, name, zustand; the name element is written
        /// here directly because name is a string, not an attribute object.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine(@"<adv:AX_SportFreizeitUndErholungsflaeche gml:id=""" + id + @""">");
            base.Write_XML(xml_out);
            if (funktion != null) funktion.Write_XML(xml_out);
            // Markup characters in the name are escaped before it is written to the output.
            if (name != null) xml_out.AppendLine(@"	<adv:name>" + System.Security.SecurityElement.Escape(name) + @"</adv:name>");
            if (zustand != null) zustand.Write_XML(xml_out);

            xml_out.AppendLine(@"</adv:AX_SportFreizeitUndErholungsflaeche>");

        }
        #region Ornung
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new set is created on every read, so a caller that changes it does not affect
                // later reads.
                FM_ALKIS_SignaturNummern _SigNRs = new FM_ALKIS_SignaturNummern();
                _SigNRs.FlächenSignaturName = "1405";
                _SigNRs.LinienSignaturName = "2515";
                if (funktion != null)
                {
                    string _f = funktion.Schlüssel;
                    switch (_f)
                    {
                        case "4330":
                        case "4331":
                            _SigNRs.PunktSignaturName = "3412";
                            break;
                        case "4400":
                        case "4410":
                            // When AA_Objekt.IsRP is set, the RP-prefixed variant of the signature
                            // is used; placement rule 1105 applies either way.
                            if (AA_Objekt.IsRP) { _SigNRs.PunktSignaturName = "RP3413"; } else {_SigNRs.PunktSignaturName = "3413";};
                            _SigNRs.PositionierungsregelFläche = "1105";
                            break;
                        case "4420":
                            // 4420 follows the same rule with 3415 and RP3415.
                            if (AA_Objekt.IsRP) { _SigNRs.PunktSignaturName = "RP3415"; } else {_SigNRs.PunktSignaturName = "3415";};
                            _SigNRs.PositionierungsregelFläche = "1105";
                            break;
                        case "4430":
                        case "4431":
                            _SigNRs.PunktSignaturName = "3417";
                            break;
                        case "4440":
                            _SigNRs.PunktSignaturName = "3419";
                            break;
                        case "4460":
                            _SigNRs.PunktSignaturName = "3421";
                            // 4460 is the only key with placement rule 1100 instead of 1105.
                            _SigNRs.PositionierungsregelFläche = "1100";
                            break;
                        case "4470":
                            _SigNRs.PunktSignaturName = "3423";
                            break;
                    }
                }
                return _SigNRs;
            }
        }

        /// <summary>
        /// Only Art FKT produces a signature; other Art values get a blank PPO_Signatur without any
        /// report.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur _PPOSig = new PPO_Signatur();

            // The comparison is exact, so an empty or differently cased Art is not FKT and gets
            // the blank result.
            if (Art == "FKT")
            {
                if (funktion != null)
                {
                    string _B = funktion.Schlüssel;
                    switch (_B)
                    {
                        // Key pairs 4210/4211, 4330/4331 and 4430/4431 each share one signature;
                        // 4400 and 4420 switch to the RP variant under AA_Objekt.IsRP and, like
                        // 4410, set placement rule 1105.
                        case "4210":
                            _PPOSig.Signatur = "3410";
                            break;
                        case "4211":
                            _PPOSig.Signatur = "3410";
                            break;
                        case "4220":
                            _PPOSig.Signatur = "3411";
                            break;
                        case "4330":
                            _PPOSig.Signatur = "3412";
                            break;
                        case "4331":
                            _PPOSig.Signatur = "3412";
                            break;
                        case "4400":
                            // With IsRP the same RP3413 variant is used as in PosSignatur.
                            if (AA_Objekt.IsRP) { _PPOSig.Signatur = "RP3413"; } else {_PPOSig.Signatur = "3413";};
                            _PPOSig.Positionierungsregel = "1105";
                            break;
                        case "4410":
                            _PPOSig.Signatur = "3413";
                            _PPOSig.Positionierungsregel = "1105";
                            break;
                        case "4420":
                            if (AA_Objekt.IsRP) { _PPOSig.Signatur = "RP3415"; } else {_PPOSig.Signatur = "3415";};
                            _PPOSig.Positionierungsregel = "1105";
                            break;
                        case "4430":
                            _PPOSig.Signatur = "3417";
                            break;
                        case "4431":
                            _PPOSig.Signatur = "3417";
                            break;
                        case "4440":
                            _PPOSig.Signatur = "3419";
                            break;
                        case "4460":
                            _PPOSig.Signatur = "3421";
                            // Placement rule 1100 for 4460 matches PosSignatur.
                            _PPOSig.Positionierungsregel = "1100";
                            break;
                        case "4470":
                            _PPOSig.Signatur = "3423";
                            break;

                        // A key without a case, such as 4100, is reported as an error with the
                        // object id, the type code, the key and its description; Signatur stays as
                        // constructed.
                        default:
                            NAS_Utility.ReportErrorMessages(base.id + " Keine Signatur ermittelbar! " + Objektart + " "
                            + "Ppo-FKT:" + _B + " " + funktion.Beschreibung);
                            break;
                    }
                }
                else
                {
                    // Without a function FKT cannot be resolved, and an error is reported instead.
                    NAS_Utility.ReportErrorMessages(base.id + " Keine Signatur ermittelbar! " + Objektart + " "
                    + "Ppo-FKT: keine Funktion!");
                }
            }
            return _PPOSig;
        }

        /// <summary>
        /// FKT with a function gives 4140 and, by default, the function's description as text; a
        /// few keys replace that text with a shorter label. Without a function only the text
        /// Sportanlage is set, and the signature stays as constructed. NAM gives 4141 with the name
        /// string.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur _PTOSig = new PTO_Signatur();

            if (Art == "FKT")
            {
                if (funktion != null)
                {
                    string _B = funktion.Schlüssel;
                    _PTOSig.Signatur = "4140";
                    // Set before the switch so that every key without its own label still shows
                    // its description; for example, 4210 gives 4140 with the function's
                    // description.
                    _PTOSig.Schriftinhalt = funktion.Beschreibung;

                    switch (_B)
                    {
                        // 4100 and 4101 share Sportanlage, and 4320 and 4321 share Bad.
                        case "4100":
                            _PTOSig.Schriftinhalt = "Sportanlage";
                            break;
                        case "4101":
                            _PTOSig.Schriftinhalt = "Sportanlage";
                            break;
                        case "4260":
                            _PTOSig.Schriftinhalt = "Autokino; Freilichtkino";
                            break;
                        case "4301":
                            _PTOSig.Schriftinhalt = "Erholungsfläche";
                            break;
                        case "4320":
                            _PTOSig.Schriftinhalt = "Bad";
                            break;
                        case "4321":
                            _PTOSig.Schriftinhalt = "Bad";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    _PTOSig.Schriftinhalt = "Sportanlage";
                }
            }
            else if (Art == "NAM")
            {
                // Without a name the text stays as constructed, and the signature is still 4141.
                _PTOSig.Signatur = "4141";
                if (name != null)
                {
                    _PTOSig.Schriftinhalt = name;
                }
            }
            else
            {
                // Only the base Signatur is copied, not its text.
                _PTOSig.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return _PTOSig;
        }
        #endregion
        #region IAAObjekt-Member
        /// <summary>
        /// Identity properties delegate to the helpers: 41008 and an empty string.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return _Objekt();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return _Kurz();
            }
        }


        #endregion
    }
}
