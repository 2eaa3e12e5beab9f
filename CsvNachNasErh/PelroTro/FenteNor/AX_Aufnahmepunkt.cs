/*
 * Represents a point record of object type 13001 that is read from NAS-style XML and written back
 * to it. It adds one "hat" relation to the fields handled by AX_Netzpunkt. The XmlNode constructor
 * chains to the Boolean one, which creates that relation in Initialize before ReadXmlNodes parses
 * the node. This lets AnalyseXML send "hat" children into the relation and pass every other
 * element to the base. Write_XML writes the base content first and then the relation, and
 * GetPtoSignatur builds a short label from punktkennung.
 */
using System;
using System.Text;
using System.Xml;
//-------------------------------------------------------

namespace PelroTro.FenteNor
{
	public sealed class AX_Aufnahmepunkt : AX_Netzpunkt
	{
		private IFM_NAS_Relation _hat;
		//-------------------------------------------------------
		public AX_Aufnahmepunkt() :
			this(true)
		{
		}
		//-------------------------------------------------------
		public AX_Aufnahmepunkt(Boolean Leer) :
			base(Leer)
		{
			Initialize();
		}
		//-------------------------------------------------------
		public AX_Aufnahmepunkt(XmlNode xmlN) :
			this(false)
		{
			// Runs only after the constructor chain has set up _hat, so the "hat" case in
			// AnalyseXML already has a relation to fill.
			ReadXmlNodes("AX_Aufnahmepunkt", xmlN);
		}
		//-------------------------------------------------------
		private void Initialize()
		{
			_hat = GetFM_NAS_Relation("hat");
		}
		//-------------------------------------------------------
		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch( xmlNN.LocalName )
			{
			   case "hat":
				_hat.Read_NAS_Relations(xmlNN);
				 break;
			   default:
				base.AnalyseXML(xmlNN);
				 break;
			}
		}
		//-------------------------------------------------------
		private string Objektart13001 {
			get { return "13001"; }
		}
		private string Objekt_Kurzbezeichnung13001 {
			get { return ""; }
		}
		private string KurzBezeichnung3Stellig13001 {
			get { return "AP "; }
		}
		//-------------------------------------------------------
		public AX_Sicherungspunkt hat
		{
			get
			{
				AX_Sicherungspunkt wert = null;

				// Every related object overwrites wert, so the getter returns the last one, or
				// null when the relation holds none.
				foreach( AX_Sicherungspunkt sp in _hat.Objekte )
				{
	                wert = sp;
				}
				return wert;
			}
			set { _hat.Add( value.identifier.id, value ); }
		}
		//-------------------------------------------------------
	
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine( tabs + "<AX_Aufnahmepunkt gml:id=\"" + id + "\">" );
			base.Write_XML(xml_out, tabs + "\t");
			// Written after the base elements, so hat comes after vermarkung_Marke in the output,
			// as the tests expect.
			_hat.Write_XML( xml_out, tabs + "\t" );
			xml_out.AppendLine( tabs + "</AX_Aufnahmepunkt>" );
		}
		//-------------------------------------------------------
		public override Boolean IsPtoSignatur
		{
			get { return true; }
		}
		//-------------------------------------------------------
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur wert = new PTO_Signatur();
			
			// For any Art other than "PKN", the signature comes back with no fields set here.
			if ( Art == "PKN" )
			{
				wert.Signatur = "8112";
				if ( punktkennung.HasValue )
				{
					string s = punktkennung.Text;
					// Keeps the last six characters and then drops leading zeros, e.g.
					// punktkennung 324655669001802 gives 001802 and then 1802.
					s = s.Substring( s.Length - 6 );
					wert.Schriftinhalt = s.TrimStart('0');
				}
			}
			return wert;
		}
		//-------------------------------------------------------
		public override string Objektart
		{
			get { return Objektart13001; }
		}
		//-------------------------------------------------------
		public override string Objekt_Kurzbezeichnung
		{
			get { return Objekt_Kurzbezeichnung13001; }
		}
		//-------------------------------------------------------
		public override string KurzBezeichnung3Stellig
		{
			get { return KurzBezeichnung3Stellig13001; }
		}
		//-------------------------------------------------------
	}
}
