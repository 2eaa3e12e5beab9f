/*
 * Models a terrain-edge object read from NAS XML and maps it to display symbols. The XML
 * constructor hands the node to ReadXmlNodes of the base class; AnalyseXML picks each element by
 * its local name, keeps the edge kind and the capture data here, and passes any other element on
 * to the base class. The parsed kind key then drives the ring layer name and the line and area
 * signature, and Write_XML emits the object again. AX_ArtDerGelaendekante gives every instance one
 * static list of five kind keys with their descriptions.
 */
#region Using-Direktiven

using System;
using System.Xml;
using System.Text;




#endregion

namespace PelroTro.FenteNor	// AX geeigent ALKIS-Objekte
{
	/// <summary>
	/// Beschreibung von der Klasse AX_Gelaendekante
	/// </summary>
	public sealed class AX_Gelaendekante : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Stays null when the XML has no artDerGelaendekante element; LayerRing, Write_XML and
		/// PosSignatur all check for that.
		/// </summary>
		public AX_ArtDerGelaendekante artDerGelaendekante;	// 1
		public AX_Erfassung_DGM erfassung;			// 0..1	AX_Erfassung_DGM
		
		public AX_Gelaendekante() : this(true) { }
		public AX_Gelaendekante(bool Leer) : base(Leer) { }
		/// <summary>
		/// Passes false so the base is built as non-empty, then reads the element named
		/// AX_Gelaendekante from the node.
		/// </summary>
		public AX_Gelaendekante(XmlNode xmlN) : this(false) {
			this.ReadXmlNodes("AX_Gelaendekante", xmlN);
		}
		//------------------------------------------------
		/// <summary>
		/// Analyisert alle Attribute der Basisklasse (alle einzelnen AnalyseXML-Aufrufe sind in deren Analyse-Methode).
		/// Dann gehts von unten uueber die Klassenstruktur nach oben durchs Vererbungsbaum, bis diese AnalyseXML-Funktion selbst uebereinstimmt
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN){
			switch (xmlNN.LocalName) {
				case "artDerGelaendekante":
					artDerGelaendekante = new AX_ArtDerGelaendekante(xmlNN, "ART");
					_AlleAttribute.Add(artDerGelaendekante);
					break;
				case "erfassung":
					// Only the first child is passed, that is the element wrapped inside
					// erfassung; unlike the kind, it is not added to _AlleAttribute.
					erfassung = new AX_Erfassung_DGM (xmlNN.ChildNodes[0]);
					break;

				// Any other element name is left for the base class to analyse.
				default:
					base.AnalyseXML(xmlNN);
					return;
			}
		}
		
		#region Standardmethoden
		#region NAS-Methoden
		private string _Objektart()   {
			return "62040";
		}
		private string _Objekt_Kurzbezeichnung(){
			return "";
		}
		public override string Objektart{
			get {
				return _Objektart();
			}
		}
		public override string Objekt_Kurzbezeichnung{
			get {
				return _Objekt_Kurzbezeichnung();
			}
		}
		//------------------------------------------------
		public override string LayerRing{
			get {
				string _Rueckgabe = base.LayerRing;
				if(artDerGelaendekante != null){
					// Example: base layer L with key 1220 yields L_1220_ followed by that key's
					// layer description.
					_Rueckgabe = _Rueckgabe + "_" + artDerGelaendekante.Schlüssel + "_" + artDerGelaendekante.BeschreibungFürLayername;
				}
				return _Rueckgabe;
			}
		}
		//------------------------------------------------
		public override void Write_XML(StringBuilder xml_out){
			xml_out.AppendLine("<adv:AX_Gelaendekante gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out);
			if(artDerGelaendekante != null){
				artDerGelaendekante.Write_XML(xml_out);
			}
			if(erfassung != null){
				xml_out.AppendLine("\t<adv:erfassung>");
				erfassung.Write_XML(xml_out);
				xml_out.AppendLine("</adv:erfassung>");
			}
			xml_out.AppendLine("</adv:AX_Gelaendekante>");
			return;
		}
		//------------------------------------------------
		public override FM_ALKIS_SignaturNummern PosSignatur{
			get{
				FM_ALKIS_SignaturNummern _Rueckgabe = new FM_ALKIS_SignaturNummern();
				// A missing kind becomes "0000", which matches none of the keys below and so falls
				// into the last branch.
				string zw;
				if(artDerGelaendekante != null){
					zw = artDerGelaendekante.Schlüssel;
				}else{
					zw = "0000";
				}
				if( zw == "1200" || zw == "1220" || zw == "1230" || zw == "1240"){
					_Rueckgabe.LinienSignaturName = "2531";
				}else{
					if(zw == "1210"){
						_Rueckgabe.LinienSignaturName = "2620";
					}else{
						_Rueckgabe.FlächenSignaturName = "1410";
						_Rueckgabe.LinienSignaturName = "2531";
					}
				}
				return _Rueckgabe;
			}
		}
		//------------------------------------------------
		public override PPO_Signatur GetPpoSignatur(string Art){
			// Returns a new, unfilled signature whatever Art is passed.
			PPO_Signatur _Rueckgabe = new PPO_Signatur();
			return _Rueckgabe;
		}
		//------------------------------------------------
		public override PTO_Signatur GetPtoSignatur(string Art){
			PTO_Signatur _Rueckgabe = new PTO_Signatur();
			return _Rueckgabe;
		}
		#endregion NAS-Methoden
		#endregion Standardmethoden
	}// class AX_Gelaendekante
	//##################################################################
	/// <summary>
	/// Beschreibung von der Klasse AX_ArtDerGelaendeKante
	/// </summary>
	public sealed class AX_ArtDerGelaendekante : FM_NAS_SchlüsselWerte	// 1..*	EnumerationWert
	{
		/// <summary>
		/// Shared by all instances and filled once by the static constructor before first use.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ArtDerGelaendekante()
		{
			// Capacity 5 matches the five keys added below.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
			Liste.Add("1200","Allgemeine Geländekante","'Allgemeine Geländekante' ist die einzelne Kante unterschiedlich geneigter Geländeflächen und keine Obergruppe anderer Geländekanten.");
			Liste.Add("1210","Steilrand, Kliffkante","'Steilrand, Kliffkante' begrenzt den von der Brandung beständig abgetragenen Steilhang einer Küste.");
			Liste.Add("1220","Böschungsoberkante","'Böschungsoberkante' ist der eindeutig identifizierbare Geländeknick an der oberen Kante einer Böschung.");
			Liste.Add("1230","Böschungsunterkante","'Böschungsunterkante' ist der eindeutig identifizierbare Geländeknick an der unteren Kante einer Böschung.");
			Liste.Add("1240","Sonstige Begrenzungskante","'Sonstige Begrenzungskante' sind alle Kanten, die nicht anderen Kanten zugeordnet werden können (z.B. Trennschraffe).");
		}
		/// <summary>
		/// Da interne Liste statisch, konstruktor überschribn und drauf zugrifen einmal pro node.
		/// (NullReferenzException verhindern).
		/// </summary>
		/// <param name="xmlNN">Die zu analysierende Node</param>
		/// <param name="KurzBezeichnung">Die Kurzbezeichnung des Attributs</param>
		public AX_ArtDerGelaendekante(XmlNode xmlNN, string KurzBezeichnung) : base(xmlNN, KurzBezeichnung) {
			// Points this instance at the shared static list, so key lookups in the base class see
			// these five entries.
			InterneListe = Liste;
		}
	
	}// class AX_ArtDerGelaendeKante
}// namespace PelroTro.FenteNor
