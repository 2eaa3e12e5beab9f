/*
 * Models a square (Platz) read from XML and written back as adv:AX_Platz. AnalyseXML fills
 * funktion, name and zweitname from child elements of those local names and leaves all other
 * elements to the base class. The derived properties then read these fields: the function key
 * picks the NRW use key, the layer suffix and the signatures, and name plus zweitname form the
 * additional text. A field stays null when its element is absent.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Platz ist ein für Fußverkehr bestimmter Bereich in bebauten Gebieten.
	/// </summary>
	public sealed class AX_Platz : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Funktion eines Platzes.
		/// </summary>
		public AX_Funktion_Platz funktion = null;
		/// <summary>
		/// Name der LaBezeichnung.
		/// </summary>
		public AX_Lagebezeichnung name = null;
		/// <summary>
		/// eine im Sprachgebrauch verwendete, von der amtlichen Benennung oder Bezeichnung abweichende Benennung oder Bezeichnung
		/// </summary>
		public FM_NAS_StringAttribut zweitname = null;

		#region Constructor

		public AX_Platz() : this(true)
		{
		}

		public AX_Platz(bool Leer):base(Leer)
		{
		}

		/// <summary>
		/// Passes false for Leer, then gives the node to ReadXmlNodes with the element name
		/// AX_Platz.
		/// </summary>
		public AX_Platz(XmlNode xmlN) : base(false)
		{
			ReadXmlNodes("AX_Platz", xmlN);
		}


		#endregion
		#region Helper


		/// <summary>
		/// Each recognised element becomes a typed attribute with a short label, is stored in its
		/// field and is added to _AlleAttribute; FKT and ZNM are the labels GetPtoSignatur tests.
		/// Everything else goes to the base class.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN)
		{
			string localname = xmlNN.LocalName;
			switch (localname)
			{
				case "funktion":
					funktion = new AX_Funktion_Platz(xmlNN, "FKT");
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlNN, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "zweitname":
					zweitname = new FM_NAS_StringAttribut(xmlNN, "ZNM");
					_AlleAttribute.Add(zweitname);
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
            return "42009";
        }

        private string _Kurz()
        {
            return "";
        }
        #endregion
        /// <summary>
        /// With funktion 5310 the result is the base ring followed by "_5310_" and that function's
        /// BeschreibungFürLayername; without a function the base ring is returned unchanged.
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

                return _LR;
            }
        }

        public override string NutzungsartAllgemein
        {
            get
            {
                return "Platz";
            }
        }

        /// <summary>
        /// name only gives its LageBezeichnung, zweitname only gives its Text, both give them
        /// joined by one space, and neither gives null. A name whose LageBezeichnung is null lets
        /// zweitname stand alone.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string _Zusatz = null;

                if (name != null) _Zusatz = name.LageBezeichnung;
                if (zweitname != null)
                {
                    if (_Zusatz == null)
                    {
                        _Zusatz = zweitname.Text;
                    }
                    else
                    {
                        _Zusatz = _Zusatz + " " + zweitname.Text;
                    }
                }
                return _Zusatz;
            }
        }

        /// <summary>
        /// Falls back to "Platz" without a function; the result is also kept in the shared
        /// _NutzungsartNRWBeschreibung field.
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
        /// Starts from 23000 and replaces it by the mapped key: 5130 gives 23010, 5310 gives 23020,
        /// and so on up to 5350 giving 23060. The six cases match the six keys of
        /// AX_Funktion_Platz.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                _NutzungsartNRWSchlüssel = "23000";
                if (funktion != null)
                {
                    string _f = funktion.Schlüssel;
                    switch (_f)
                    {
                        case "5130":
                            _NutzungsartNRWSchlüssel = "23010";
                            break;
                        case "5310":
                            _NutzungsartNRWSchlüssel = "23020";
                            break;
                        case "5320":
                            _NutzungsartNRWSchlüssel = "23030";
                            break;
                        case "5330":
                            _NutzungsartNRWSchlüssel = "23040";
                            break;
                        case "5340":
                            _NutzungsartNRWSchlüssel = "23050";
                            break;
                        case "5350":
                            _NutzungsartNRWSchlüssel = "23060";
                            break;

                        // Only keys outside that list get here; they are reported with the object
                        // type and the result stays 23000.
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " FKT:" + _f + "!");
                            break;
                    }
                }

                return _NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "PL";
                return _NutzungsartSNSchlüssel;
            }
        }


        /// <summary>
        /// Child order is fixed: base content, then funktion, name and zweitname, each only if set.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine(@"<adv:AX_Platz gml:id=""" + id + @""">");
            base.Write_XML(xml_out);
            if (funktion != null) funktion.Write_XML(xml_out);
            if (name != null) name.Write_XML(xml_out);
            if (zweitname != null) zweitname.Write_XML(xml_out);
            xml_out.AppendLine(@"</adv:AX_Platz>");

        }
        #region PPO/PTO-Signaturen
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern _SigNRs = new FM_ALKIS_SignaturNummern();
                _SigNRs.FlächenSignaturName = "1702";
                _SigNRs.LinienSignaturName = "2515";
                if (funktion != null)
                {
                    if (funktion.Schlüssel == "5130")
                    {
                        _SigNRs.FlächenSignaturName = "1414";
                    }

                }
                return _SigNRs;
            }

        }



        /// <summary>
        /// Only Art FKT with key 5310, 5320 or 5330 yields a signature; every other case returns
        /// the object as constructed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur _PPOSig = new PPO_Signatur();

            if (Art == "FKT")
            {
                // Asking for FKT requires that funktion was parsed, since it is read here without
                // a null test.
                string _B = funktion.Schlüssel;
                switch (_B)
                {
                    case "5310":
                        _PPOSig.Signatur = "3432";
                        break;
                    case "5320":
                        _PPOSig.Signatur = "3434";
                        break;
                    case "5330":
                        _PPOSig.Signatur = "3436";
                        break;

                    default:
                        // Other keys are reported under the literal object code with the label
                        // BWF.
                        NAS_Utility.ReportUnbehandelteNAS_Tags("42009 BWF:" + _B.ToString() + "!");
                        break;
                }
            }
            return _PPOSig;
        }

        /// <summary>
        /// FKT starts at 4100 without text; 5130 adds the function description as text, 5340 and
        /// 5350 switch to 4140 with the description, and other keys keep 4100 alone. ZNM gives 4141
        /// with the second name when present.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur _PTOSig = new PTO_Signatur();

            if (Art == "FKT")
            {
                _PTOSig.Signatur = "4100";
                if (funktion != null)
                {
                    string _B = funktion.Schlüssel;
                    switch (_B)
                    {
                        case "5130":
                            _PTOSig.Signatur = "4100";
                            _PTOSig.Schriftinhalt = funktion.Beschreibung;

                            break;
                        case "5340":
                            _PTOSig.Signatur = "4140";
                            _PTOSig.Schriftinhalt = funktion.Beschreibung;
                            break;
                        case "5350":
                            _PTOSig.Signatur = "4140";
                            _PTOSig.Schriftinhalt = funktion.Beschreibung;
                            break;
                        default:
                            break;

                    }
                }
            }
            else if (Art == "ZNM")
            {
                _PTOSig.Signatur = "4141";
                if (zweitname != null)
                {
                    _PTOSig.Schriftinhalt = zweitname.Text;
                }
            }
            else
            {
                // Only the base Signatur is copied; any text the base result carries is dropped.
                _PTOSig.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return _PTOSig;
        }
        #endregion

        #region IAAObjekt-Member
        /// <summary>
        /// Objektart and Objekt_Kurzbezeichnung delegate to the private helpers, giving 42009 and
        /// an empty string.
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
