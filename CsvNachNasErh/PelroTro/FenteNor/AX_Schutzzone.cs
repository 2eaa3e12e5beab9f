/*
 * Represents a protection zone that is read from NAS XML with a single zone key and written back
 * out, and supplies its labels. Its name label is not stored on the zone itself but is taken from
 * the protected area it belongs to, found through _istTeilVon. It sets no area, line or point
 * signature numbers of its own.
 */
namespace PelroTro.FenteNor
{
	using System.Text;
	using System.Xml;
	using PelroTro;


	public sealed class AX_Schutzzone : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		public AX_Zone_Schutzzone zone ;// Pflicht      AX_Zone_Schutzzone


		public AX_Schutzzone() : this(true) { }

		public AX_Schutzzone(bool Leer)
			: base(Leer)
		{
			this.Initialize();

		}
		
		/// <summary>
		/// Chains to this(false), unlike the sibling classes, so Initialize also runs before the
		/// children are read; Initialize has an empty body.
		/// </summary>
		public AX_Schutzzone(XmlNode xmlN)
			: this(false)
		{
			this.ReadXmlNodes("AX_Schutzzone", xmlN);
		}

		private void Initialize()
		{
		}



		public override void AnalyseXML(XmlNode xmlNN)
		{
			string local_Name = xmlNN.LocalName;
			switch (local_Name)
			{
				case "zone":zone  = new AX_Zone_Schutzzone(xmlNN, "ZON"); break;
				default: { base.AnalyseXML(xmlNN); } break;
			}
		}
		private string GetObjektart() { return "71012"; }
		private string GetObjektKurzbezeichnung() { return ""; }
		public override string LayerRing
		{
			get
			{
				string l = base.LayerRing;
				if(null != this.zone )
				{
					l += "_"+this.zone.Schlüssel+"_"+this.zone.BeschreibungFürLayername ;
				}
				return l;
			}
		}
		public override void Write_XML(StringBuilder xml_out)
		{
			xml_out.AppendLine("<adv:AX_Schutzzone gml:id=\"" + base.id + "\">");
			base.Write_XML(xml_out);
			if (null != zone )
			{
				// Writes the raw key as element text instead of calling the attribute's own
				// Write_XML.
				xml_out.AppendLine("\t<adv:zone>" + zone.Schlüssel + "</adv:zone>");
			}
		
			xml_out.AppendLine("</adv:AX_Schutzzone>");
		}




		#region Präsentationsregeln Überschriebene Methoden
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
				return ret;
			}
		}

		
		
		/// <summary>
		/// FreierText uses 4100 and the zone's Beschreibung, and NAM takes the protected area's
		/// name. Any other Art returns ret with nothing set.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur ret = new PTO_Signatur();
			if (Art == "FreierText")
			{
				ret.Signatur = "4100";
				if (null != this.zone)
				{
					ret.Schriftinhalt = this.zone.Beschreibung;

				}

			}
			else if (Art == "NAM")
			{
				string Name = this._GetNameDesSchutzgebietes();
				if(null != Name )
				{
					ret.Schriftinhalt = Name;
				}
				 
			}
			return ret;
		}

		/// <summary>
		/// Returns a name only when _istTeilVon is non-empty, its Objekt is one of the two named
		/// protection area classes, and that object has a name. Otherwise it returns null and the
		/// NAM label stays empty.
		/// </summary>
		private string _GetNameDesSchutzgebietes()
		{
		 string ret = null;
			if (this._istTeilVon != null)
			{
				if (this._istTeilVon.Count > 0)
				{
					IAA_Objekt k = this._istTeilVon.Objekt;
					if (k.Objekt_Klassenname == "AX_SchutzgebietNachWasserrecht")
					{
						AX_SchutzgebietNachWasserrecht k1 = (AX_SchutzgebietNachWasserrecht)k;
						if (null != k1.name )
						{
							ret = k1.name.Text;
						}
					}
					else if (k.Objekt_Klassenname == "AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht")
					{
						AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht k1 = (AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht)k;
						if (null != k1.name)
						{
							ret = k1.name.Text;
						}
					}
 				}
			}
			
		return 	ret;
		}
		#endregion


		#region Interfaces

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
