using System.Xml;
using System.Text;
#if NUNIT
using NUnit.Framework;
#endif

namespace PelroTro.FenteNor
{
    #region KS_BauRaumOderBodenordnungsrecht

	public sealed class KS_BauRaumOderBodenordnungsrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		#region Eigenschaften

		/// <summary>AA_Attribute</summary>
		public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht artDerFestlegung { get; set; }
		/// <summary>AA_Attribute</summary>
		public FM_NAS_StringAttribut bezeichnung { get; set; }
		
		#endregion Eigenschaften
		
		#region Konstruktoren
		
		public KS_BauRaumOderBodenordnungsrecht():this(true)
		{ }
		
		public KS_BauRaumOderBodenordnungsrecht(bool Leer):base(Leer)
		{ Initialize(); }
		
		public KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR):this(false)
		{ ReadXmlNodes("KS_BauRaumOderBodenordnungsrecht", xmlR); }
		
		private void Initialize()
		{
			artDerFestlegung = new KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht();
		}
		
		#endregion Konstruktoren
		
		#region Methoden

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "artDerFestlegung": artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(artDerFestlegung); break;
				case "bezeichnung": bezeichnung = new FM_NAS_StringAttribut(xmlR, "BEZ"); _AlleAttribute.Add(bezeichnung); break;
				default: base.AnalyseXML(xmlR); break;
			}
		}
		
		#endregion Methoden
		
		#region Interface _IFenteNor_Geometrieobjekt

		/// <summary> 59401 </summary>
		public override string Objektart { get { return "59401"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		/// <summary> Gibt die LayerNamen zurück</summary>
		public override string LayerRing
		{
			get
			{
				string strRueckgabe = base.LayerRing;
				if (artDerFestlegung.Schlüssel != "    ")
					strRueckgabe += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				return strRueckgabe;
			}
		}

		/** Gibt die Positionssignatur temporär zurück. */
		public override FM_ALKIS_SignaturNummern PosSignatur { get { return new FM_ALKIS_SignaturNummern { FlächenSignaturName = "KS_3002", LinienSignaturName = "KS_2001" }; } }
		
		#endregion Interface _IFenteNor_Geometrieobjekt

		#region Interface _IFenteNor_Objekt

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_BauRaumOderBodenordnungsrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");

            if (artDerFestlegung.Schlüssel != "    ") artDerFestlegung.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");

			xml_out.AppendLine("</asdkom:KS_BauRaumOderBodenordnungsrecht>");
		}
		
		#endregion Interface _IFenteNor_Objekt

		#region NUnit
		#if NUNIT

		[TestFixture]
		public sealed class KS_BauRaumOderBodenordnungsrechtTests
		{
			private KS_BauRaumOderBodenordnungsrecht _KS_BauRaumOderBodenordnungsrecht;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;
			
			public void InitReader()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<asdkom:KS_BauRaumOderBodenordnungsrecht xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<asdkom:KS_BauRaumOderBodenordnungsrecht gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe();
				_KS_BauRaumOderBodenordnungsrecht = new KS_BauRaumOderBodenordnungsrecht(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}
			
			private string GetEingabe()
			{
				string strRückgabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				strRückgabe +=  "\t<lebenszeitintervall>\r\n";
				strRückgabe +=  "\t\t<AA_Lebenszeitintervall>\r\n";
				strRückgabe +=  "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
				strRückgabe +=  "\t\t</AA_Lebenszeitintervall>\r\n";
				strRückgabe +=  "\t</lebenszeitintervall>\r\n";
				strRückgabe +=  "\t<modellart>\r\n";
				strRückgabe +=  "\t\t<AA_Modellart>\r\n";
				strRückgabe +=  "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
				strRückgabe +=  "\t\t</AA_Modellart>\r\n";
				strRückgabe +=  "\t</modellart>\r\n";
				strRückgabe +=  "\t<anlass>000000</anlass>\r\n";
				strRückgabe +=  "\t<position>\r\n";
				strRückgabe +=  "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				strRückgabe +=  "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
				strRückgabe +=  "\t\t</gml:Point>\r\n";
				strRückgabe +=  "\t</position>\r\n";
				strRückgabe +=  "\t<asdkom:artDerFestlegung>1715</asdkom:artDerFestlegung>\r\n";
				strRückgabe +=  "\t<bezeichnung>Bodenordnung</bezeichnung>\r\n";
				strRückgabe +=  "</asdkom:KS_BauRaumOderBodenordnungsrecht>\r\n";
				return strRückgabe;
			}
			
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				_KS_BauRaumOderBodenordnungsrecht.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
		
		#endif
		#endregion NUnit
	}
	#endregion KS_BauRaumOderBodenordnungsrecht

	#region KS_KommunalerBesitz

	public sealed class KS_KommunalerBesitz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		#region Eigenschaften

		/// <summary>AA_Attribute</summary>
		public FM_NAS_StringAttribut zustaendigkeit { get; set; }
		/// <summary>AA_Attribute</summary>
		public FM_NAS_StringAttribut nutzung { get; set; }

		#endregion Eigenschaften

		#region Konstruktoren

		public KS_KommunalerBesitz():this(true)
		{ }

		public KS_KommunalerBesitz(bool Leer):base(Leer)
		{ Initialize(); }

		public KS_KommunalerBesitz(XmlReader xmlR):this(false)
		{ ReadXmlNodes("KS_KommunalerBesitz", xmlR); }

		private void Initialize()
		{ }

		#endregion Konstruktoren

		#region Methoden

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zustaendigkeit": zustaendigkeit = new FM_NAS_StringAttribut(xmlR, "ZUS"); _AlleAttribute.Add(zustaendigkeit); break;
				case "nutzung": nutzung = new FM_NAS_StringAttribut(xmlR, "NTZ"); _AlleAttribute.Add(nutzung); break;
				default: base.AnalyseXML(xmlR); break;
			}
		}

		#endregion Methoden

		#region Interface _IFenteNor_Geometrieobjekt

		/// <summary>59402</summary>
		public override string Objektart { get { return "59402"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		/** Gibt die Positionssignatur temporär zurück. */
		public override FM_ALKIS_SignaturNummern PosSignatur { get { return new FM_ALKIS_SignaturNummern { FlächenSignaturName = "KS_3003", LinienSignaturName = "KS_2001" }; } }

		#endregion Interface _IFenteNor_Geometrieobjekt

		#region Interface _IFenteNor_Objekt

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_KommunalerBesitz gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs + "\t");

            if (zustaendigkeit != null) zustaendigkeit.Write_XML(xml_out, tabs + "\t");
            if (nutzung != null) nutzung.Write_XML(xml_out, tabs + "\t");

			xml_out.AppendLine("</asdkom:KS_KommunalerBesitz>");
		}

		#endregion Interface _IFenteNor_Objekt

		#region NUnit
		#if NUNIT

		[TestFixture]
		public sealed class KS_KommunalerBesitzTests
		{
			private KS_KommunalerBesitz _KS_KommunalerBesitz;
			private string Eingabe;
			private StringBuilder xml_out;
			private string Zeile1_Input;
			private string Zeile1_Output;
			
			public void InitReader()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = "<asdkom:KS_KommunalerBesitz xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<asdkom:KS_KommunalerBesitz gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe();
				_KS_KommunalerBesitz = new KS_KommunalerBesitz(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new StringBuilder();
			}
			
			private string GetEingabe()
			{
				string strRückgabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
				strRückgabe +=  "\t<lebenszeitintervall>\r\n";
				strRückgabe +=  "\t\t<AA_Lebenszeitintervall>\r\n";
				strRückgabe +=  "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
				strRückgabe +=  "\t\t</AA_Lebenszeitintervall>\r\n";
				strRückgabe +=  "\t</lebenszeitintervall>\r\n";
				strRückgabe +=  "\t<modellart>\r\n";
				strRückgabe +=  "\t\t<AA_Modellart>\r\n";
				strRückgabe +=  "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
				strRückgabe +=  "\t\t</AA_Modellart>\r\n";
				strRückgabe +=  "\t</modellart>\r\n";
				strRückgabe +=  "\t<anlass>000000</anlass>\r\n";
				strRückgabe +=  "\t<position>\r\n";
				strRückgabe +=  "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
				strRückgabe +=  "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
				strRückgabe +=  "\t\t</gml:Point>\r\n";
				strRückgabe +=  "\t</position>\r\n";
				strRückgabe +=  "\t<zustaendigkeit>Zustaendigkeit</zustaendigkeit>\r\n";
				strRückgabe +=  "\t<nutzung>Nutzung</nutzung>\r\n";
				strRückgabe +=  "</asdkom:KS_KommunalerBesitz>\r\n";
				return strRückgabe;
			}
			
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				_KS_KommunalerBesitz.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}
		#endif
		#endregion NUnit
	}
	#endregion KS_KommunalerBesitz
}
