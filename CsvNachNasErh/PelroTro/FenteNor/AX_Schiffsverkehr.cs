/*
 * Models a shipping-traffic area read from XML and written back as adv:AX_Schiffsverkehr.
 * AnalyseXML fills funktion, name and zustand from child elements of those local names; other
 * elements go to the base class. The function key drives the NRW use key, the layer suffix and the
 * description, while zustand adds to the layer suffix and the additional text and alone chooses
 * the line signature. No area or point signature is produced.
 */
using System.Text;
using System.Xml;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Schiffsverkehr sind für die Schiffahrt genutzte wasserbedeckte Flächen und deren Uferbereiche (z. B. Werften) sowie offene Flächen, die u.a. zur Ein- und Auslagerung von Schiffscontainern dienen (Schiffsverkehr).
	/// Darüber hinaus sind das offene Anlegen an einer Wasserfläche sowie der feste Fähranleger und
	/// Fähranlagen zuzuordnen.
	/// </summary>
	public sealed class AX_Schiffsverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Funktion, die ein Schiffsverkehr hat
		/// </summary>
		public AX_Funktion_Schiffsverkehr funktion = null;
		/// <summary>
		/// Name der LaBezeichnung.
		/// </summary>
		public AX_Lagebezeichnung name = null;
		/// <summary>
		/// Zustand eines Schiffsverkehrs. 
		/// </summary>
		public AX_Zustand_Schiffsverkehr zustand = null;

		#region Constructor

		public AX_Schiffsverkehr() : this(true)
		{
		}

		public AX_Schiffsverkehr(bool Leer)
			: base(Leer)
		{
		}

		/// <summary>
		/// Passes false for Leer, then gives the node to ReadXmlNodes with the element name
		/// AX_Schiffsverkehr.
		/// </summary>
		public AX_Schiffsverkehr(XmlNode xmlN) : base(false)
		{
			ReadXmlNodes("AX_Schiffsverkehr", xmlN);
		}


		#endregion
		#region Helper


		/// <summary>
		/// Each recognised element becomes a typed attribute with the label FKT, NAM or ZUS, is
		/// stored in its field and is added to _AlleAttribute; anything else goes to the base
		/// class.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN)
		{
			string localname = xmlNN.LocalName;
			switch (localname)
			{
				case "funktion":
					funktion = new AX_Funktion_Schiffsverkehr(xmlNN, "FKT");
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlNN, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "zustand":
					zustand = new AX_Zustand_Schiffsverkehr(xmlNN, "ZUS");
					_AlleAttribute.Add(zustand);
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
            return "42016";
        }

        private string _Kurz()
        {
            return "";
        }
        #endregion

        #region Layer

        /// <summary>
        /// Function part first, then state part: with funktion 5610 and zustand 4000 the base ring
        /// gets "_5610_" plus the function's layer-name text, then "_4000_" plus the state's.
        /// Either part is skipped when its attribute is absent.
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
                return "Schiffsverkehr";
            }
        }

        /// <summary>
        /// Joins the location name and the state's Text with one space; either alone is returned as
        /// is, and with neither the result is null.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string _Zusatz = null;

                if (name != null) _Zusatz = name.LageBezeichnung;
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
        /// Function description when set, otherwise "Schiffsverkehr"; the result is also kept in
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
        /// Starts from 26000; each of the five function keys has its own code, for example 2341
        /// gives 26001 and 5620 gives 26020.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                _NutzungsartNRWSchlüssel = "26000";
                // Reading this property also resets the shared _NutzungsartNRWBeschreibung field
                // to the general text.
                _NutzungsartNRWBeschreibung = "Schiffsverkehr";
                if (funktion != null)
                {
                    string _f = funktion.Schlüssel;
                    switch (_f)
                    {
                        case "2341":
                            _NutzungsartNRWSchlüssel = "26001";
                            break;
                        case "5610":
                            _NutzungsartNRWSchlüssel = "26010";
                            break;
                        case "5620":
                            _NutzungsartNRWSchlüssel = "26020";
                            break;
                        case "5630":
                            _NutzungsartNRWSchlüssel = "26030";
                            break;
                        case "5640":
                            _NutzungsartNRWSchlüssel = "26040";
                            break;

                        // Only keys outside the list get here; they are reported and 26000 is
                        // kept.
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
                _NutzungsartSNSchlüssel = "SV";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Child order is fixed: base content, funktion, name, zustand, each only if set.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine(@"<adv:AX_Schiffsverkehr gml:id=""" + id + @""">");
            base.Write_XML(xml_out);
            if (funktion != null) funktion.Write_XML(xml_out);
            if (name != null) name.Write_XML(xml_out);
            if (zustand != null) zustand.Write_XML(xml_out);

            xml_out.AppendLine(@"</adv:AX_Schiffsverkehr>");

        }
        #region Ornung
        /// <summary>
        /// Only the line signature is chosen: 2516 for state 4000, and 2515 for any other state or
        /// for no state. Area and point signatures are left as constructed.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern _SigNRs = new FM_ALKIS_SignaturNummern();
                if (zustand != null)
                {
						string _z = zustand.Schlüssel;
                    switch (_z)
                    {
                        case "4000":
                            _SigNRs.LinienSignaturName = "2516";
                            break;
                        default:
                            _SigNRs.LinienSignaturName = "2515";
                            break;
                    }
                }
                else
                {
                    _SigNRs.LinienSignaturName = "2515";
                }
                return _SigNRs;
            }
        }

        /// <summary>
        /// A blank PPO_Signatur comes back for every Art.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur _PPOSig = new PPO_Signatur();

            return _PPOSig;
        }

        /// <summary>
        /// NAM gives 4141 with the location name as text when both name and its LageBezeichnung are
        /// set. Every other Art takes only the base signature, without text.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur _PTOSig = new PTO_Signatur();

            _PTOSig.Signatur = "4070";

            if (Art == "NAM")
            {
                _PTOSig.Signatur = "4141";
                if (name != null)
                {
                        if (name.LageBezeichnung != null) {
                            _PTOSig.Schriftinhalt = name.LageBezeichnung;
                        }
                    }
                }
            else
            {
                _PTOSig.Signatur = base.GetPtoSignatur(Art).Signatur;
            }
            return _PTOSig;
        }
        #endregion
        #region IAAObjekt-Member
        /// <summary>
        /// Identity properties delegate to the helpers: 42016 and an empty string.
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
