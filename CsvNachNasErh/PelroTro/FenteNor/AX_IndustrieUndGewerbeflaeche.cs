/*
 * Reads one industrial and commercial land-use area from an XML node and keeps its coded
 * attributes as typed key/description objects. It can write the area back as XML and derives layer
 * names, usage keys and signature choices from those attributes. The XmlNode constructor hands the
 * node to the inherited ReadXmlNodes, which passes child elements to AnalyseXML. Each recognised
 * coded element becomes a field and is also registered in _AlleAttribute, so GetPtoSignatur can
 * look it up by its short code. The NRW and SN key getters both write the shared
 * _NutzungsartNRWBeschreibung field, so that field holds whatever the last-run getter put there.
 * The five small classes at the end each hold one static code list, which every instance of that
 * class shares.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Fläche, die im Zusammenhang mit Gewinnung und Förderung von Bodensubstanzen für industrielle, bergbauliche, militärische, ver- oder entsorgende Zwecke genutzt wird, und in bebauten Gebieten
	/// auch: Ausstellungs-/Messegelände, Hafenanlage, Stapel- und Lagerplatz, Stauwerk, Sendestation, Funk- und Fernmeldeanlage, Rieselfeld.
	/// </summary>
	public sealed class AX_IndustrieUndGewerbeflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln {
		/// <summary>
		/// The parameterless constructor forwards true to the Boolean constructor, and both pass
		/// the Leer flag unchanged to the base class.
		/// </summary>
		public AX_IndustrieUndGewerbeflaeche() : this(true){ }

		public AX_IndustrieUndGewerbeflaeche(Boolean Leer) : base(Leer){ }
		
		/// <summary>
		/// Passes false to the base first, then parses with this type's element name; child
		/// elements reach AnalyseXML below.
		/// </summary>
		public AX_IndustrieUndGewerbeflaeche(XmlNode xmlN) : base(false){
			ReadXmlNodes("AX_IndustrieUndGewerbeflaeche",xmlN);
		}

		/// <summary>
		/// Each coded attribute stays null until its element is parsed. Most members below test for
		/// null before use. LayerRing and Write_XML emit these in this field order.
		/// </summary>
		public AX_Funktion_IndustrieUndGewerbeflaeche funktion;
		/// <summary>
		/// Plain text, not a coded value. It is never added to _AlleAttribute and cannot be found
		/// by short code.
		/// </summary>
		public String name;
		public AX_Foerdergut_IndustrieUndGewerbeflaeche foerdergut;
		public AX_Lagergut_IndustrieUndGewerbeflaeche lagergut;
		public AX_Primaerenergie_IndustrieUndGewerbeflaeche primaerenergie;
		public AX_Zustand_IndustrieUndGewerbeflaeche zustand;		

		public override void AnalyseXML(XmlNode xmlNN){
			// Dispatches on LocalName only, so the element's namespace prefix plays no part. A
			// repeated element overwrites the field and calls _AlleAttribute.Add again.
			switch(xmlNN.LocalName){
				case "funktion":
					// The second argument is the short code, the same FKT, FGT and PEG strings
					// that GetPtoSignatur passes to GetAttributByKurzbezeichnung. The other codes
					// are LGT and ZUS.
					this.funktion = new AX_Funktion_IndustrieUndGewerbeflaeche(xmlNN,"FKT");
					this._AlleAttribute.Add(this.funktion);
					break;
				case "name":
					// InnerText is stored as read. Write_XML escapes it when writing it back.
					this.name = xmlNN.InnerText;
					break;
				case "foerdergut":
					this.foerdergut = new AX_Foerdergut_IndustrieUndGewerbeflaeche(xmlNN,"FGT");
					this._AlleAttribute.Add(this.foerdergut);
					break;
				case "lagergut":
					this.lagergut = new AX_Lagergut_IndustrieUndGewerbeflaeche(xmlNN,"LGT");
					this._AlleAttribute.Add(this.lagergut);
					break;
				case "primaerenergie":
					this.primaerenergie = new AX_Primaerenergie_IndustrieUndGewerbeflaeche(xmlNN,"PEG");
					this._AlleAttribute.Add(this.primaerenergie);
					break;
				case "zustand":
					this.zustand = new AX_Zustand_IndustrieUndGewerbeflaeche(xmlNN,"ZUS");
					this._AlleAttribute.Add(this.zustand);
					break;
				default:
					// Elements this type does not know go to the base class, which handles the
					// attributes shared with other usage types.
					base.AnalyseXML(xmlNN);
					break;
			}
		}

		
		/// <summary>
		/// Fixed object kind code. It also starts every ReportUnbehandelteNAS_Tags message below.
		/// </summary>
		public override String Objektart { get { return Objektart_S(); }}
		private String Objektart_S(){ return "41002";}
		
		public override String Objekt_Kurzbezeichnung { get { return Objekt_Kurzbezeichnung_S(); }}
		private String Objekt_Kurzbezeichnung_S(){ return "";}

		/// <summary>
		/// Appends an underscore, the key and the layer description for each present attribute, in
		/// a fixed order, and skips absent ones. For example, base value B with funktion 1740 and
		/// lagergut 2000 becomes B_1740_&lt;layer text&gt;_2000_&lt;layer text&gt;. The name never
		/// contributes.
		/// </summary>
		public override String LayerRing {
			get{
				String S=base.LayerRing;
				if(this.funktion!=null) S=S+"_"+this.funktion.Schlüssel+"_"+this.funktion.BeschreibungFürLayername;
				if(this.foerdergut!=null) S=S+"_"+this.foerdergut.Schlüssel+"_"+this.foerdergut.BeschreibungFürLayername;
				if(this.lagergut!=null) S=S+"_"+this.lagergut.Schlüssel+"_"+this.lagergut.BeschreibungFürLayername;
				if(this.primaerenergie!=null) S=S+"_"+this.primaerenergie.Schlüssel+"_"+this.primaerenergie.BeschreibungFürLayername;
				if(this.zustand!=null) S=S+"_"+this.zustand.Schlüssel+"_"+this.zustand.BeschreibungFürLayername;
				return S;
			}
		}

		public override String NutzungsartAllgemein { get { return "Industrie und Gewerbe"; }}

		/// <summary>
		/// Joins the name, the primaerenergie description and the zustand description with single
		/// spaces, starting from the first one present. Funktion, foerdergut and lagergut are not
		/// included. Returns null when none of the three is set; only zustand 2100 gives just its
		/// description.
		/// </summary>
		public override String NutzungsartZusatz {
			get{
				String S=null;
				if(this.name!=null) S=this.name;
				
				if(this.primaerenergie!=null){
					if(S==null) S=this.primaerenergie.Beschreibung;
					else S=S+" "+this.primaerenergie.Beschreibung;
				}
				if(this.zustand!=null){
					if(S==null) S=this.zustand.Beschreibung;
					else S=S+" "+this.zustand.Beschreibung;
				}
				return S;				
			}
		}
		
		#region Nutzungsarten
		public override String NutzungsartNRWBeschreibung {
			get{
				_NutzungsartNRWBeschreibung=this.NutzungsartAllgemein;
				// The result comes from a side effect. Reading NutzungsartNRWSchlüssel always
				// rewrites _NutzungsartNRWBeschreibung, so the value seeded from
				// NutzungsartAllgemein is replaced. The returned key is discarded. The key getter
				// must run before the field is read.
				String S=NutzungsartNRWSchlüssel; //NutzungsartNRWBeschreibung ist noch früher dran
				S=_NutzungsartNRWBeschreibung;
			return S;
			}
		}
		/// <summary>
		/// Recomputes the key and description on every read, starting from 12000 and the generic
		/// text, and stores both in fields shared with other getters. Most function keys map by
		/// replacing the first two digits (17→121, 14→122, 25→123, 26→124) and keeping the last
		/// two. For example, 1701 gives 12101, 1420 gives 12220 and 2561 gives 12361, each with the
		/// function's own description. A null funktion or a null key leaves the defaults.
		/// </summary>
		public override String NutzungsartNRWSchlüssel {
			get{
				_NutzungsartNRWSchlüssel="12000";
				_NutzungsartNRWBeschreibung="Industrie- und Gewerbefläche";
				if(this.funktion!=null){
					if(this.funktion.Schlüssel!=null){
						switch(this.funktion.Schlüssel){
							case "1700":
								_NutzungsartNRWSchlüssel="12100";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1701":
								_NutzungsartNRWSchlüssel="12101";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1710":
								_NutzungsartNRWSchlüssel="12110";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1720":
								_NutzungsartNRWSchlüssel="12120";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1730":
								_NutzungsartNRWSchlüssel="12130";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1740":
								_NutzungsartNRWSchlüssel="12140";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								// Lagerplatz is refined by lagergut. Known goods get 12141 to
								// 12148 in case order, not in key order: 7000 Abraum gives 12141
								// and 1000 Baustoffe gives 12142, each with the good's
								// description. Sonstiges (9999) keeps 12140.
								if(this.lagergut!=null){
									switch(this.lagergut.Schlüssel){
										case "7000":
											_NutzungsartNRWSchlüssel="12141";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "1000":
											_NutzungsartNRWSchlüssel="12142";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "4000":
											_NutzungsartNRWSchlüssel="12143";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "2000":
											_NutzungsartNRWSchlüssel="12144";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "3000":
											_NutzungsartNRWSchlüssel="12145";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "6000":
											_NutzungsartNRWSchlüssel="12146";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "8000":
											_NutzungsartNRWSchlüssel="12147";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "5000":
											_NutzungsartNRWSchlüssel="12148";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										case "9999":
											_NutzungsartNRWSchlüssel="12140";
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											break;
										// Any other lagergut key keeps 12140 and takes the good's
										// description. This includes a null key, since a string
										// switch on null falls to default. The key is then
										// reported together with the function key.
										default:
											_NutzungsartNRWBeschreibung=this.lagergut.Beschreibung;
											NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart+" Nutza-LGT: "+this.funktion.Schlüssel.ToString()+"! LGT: "+this.lagergut.Schlüssel);
									break;
									}
								}
								break;
							case "1750":
								_NutzungsartNRWSchlüssel="12150";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1760":
								_NutzungsartNRWSchlüssel="12160";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1770":
								_NutzungsartNRWSchlüssel="12170";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1780":
								_NutzungsartNRWSchlüssel="12180";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1790":
								_NutzungsartNRWSchlüssel="12190";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1400":
								_NutzungsartNRWSchlüssel="12200";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1410":
								_NutzungsartNRWSchlüssel="12210";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1420":
								_NutzungsartNRWSchlüssel="12220";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1430":
								_NutzungsartNRWSchlüssel="12230";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1440":
								_NutzungsartNRWSchlüssel="12240";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1450":
								_NutzungsartNRWSchlüssel="12250";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1460":
								_NutzungsartNRWSchlüssel="12260";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1470":
								_NutzungsartNRWSchlüssel="12270";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1480":
								_NutzungsartNRWSchlüssel="12280";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1490":
								_NutzungsartNRWSchlüssel="12290";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2500":
								_NutzungsartNRWSchlüssel="12300";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2501":
								_NutzungsartNRWSchlüssel="12301";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2502":
								_NutzungsartNRWSchlüssel="12302";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2510":
								_NutzungsartNRWSchlüssel="12310";
								// Förderanlage uses this fixed description rather than the
								// function's. Foerdergut 1000 to 5000 then give 12311 to 12315, so
								// 2000 Erdgas gives 12312. Other foerdergut keys keep 12310, take
								// the good's description and are reported.
								_NutzungsartNRWBeschreibung="Förderanlage";
								if(this.foerdergut!=null){
									switch(this.foerdergut.Schlüssel){
										case "1000":
											_NutzungsartNRWSchlüssel="12311";
											_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
											break;
										case "2000":
											_NutzungsartNRWSchlüssel="12312";
											_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
											break;
										case "3000":
											_NutzungsartNRWSchlüssel="12313";
											_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
											break;
										case "4000":
											_NutzungsartNRWSchlüssel="12314";
											_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
											break;
										case "5000":
											_NutzungsartNRWSchlüssel="12315";
											_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
											break;
										default:
										_NutzungsartNRWBeschreibung=this.foerdergut.Beschreibung;
										NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart+" Nutza-FGT: "+this.foerdergut.Schlüssel+"! FGT: "+this.foerdergut.Schlüssel);
										break;
									}
								}
								break;
							case "2520":
								_NutzungsartNRWSchlüssel="12320";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2521":
								_NutzungsartNRWSchlüssel="12321";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2522":
								_NutzungsartNRWSchlüssel="12322";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2530":
								_NutzungsartNRWSchlüssel="12330";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2531":
								_NutzungsartNRWSchlüssel="12331";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2532":
								_NutzungsartNRWSchlüssel="12332";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2540":
								_NutzungsartNRWSchlüssel="12340";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2550":
								_NutzungsartNRWSchlüssel="12350";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2551":
								_NutzungsartNRWSchlüssel="12351";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2552":
								_NutzungsartNRWSchlüssel="12352";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2560":
								_NutzungsartNRWSchlüssel="12360";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2561":
								_NutzungsartNRWSchlüssel="12361";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2562":
								_NutzungsartNRWSchlüssel="12362";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2570":
								_NutzungsartNRWSchlüssel="12370";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2571":
								_NutzungsartNRWSchlüssel="12371";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2572":
								_NutzungsartNRWSchlüssel="12372";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2580":
								_NutzungsartNRWSchlüssel="12380";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2581":
								_NutzungsartNRWSchlüssel="12381";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2582":
								_NutzungsartNRWSchlüssel="12382";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2600":
								_NutzungsartNRWSchlüssel="12400";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2601":
								_NutzungsartNRWSchlüssel="12401";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2602":
								_NutzungsartNRWSchlüssel="12402";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2610":
								_NutzungsartNRWSchlüssel="12410";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2611":
								_NutzungsartNRWSchlüssel="12411";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2612":
								_NutzungsartNRWSchlüssel="12412";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2620":
								_NutzungsartNRWSchlüssel="12420";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2621":
								_NutzungsartNRWSchlüssel="12421";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2622":
								_NutzungsartNRWSchlüssel="12422";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2623":
								_NutzungsartNRWSchlüssel="12423";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2630":
								_NutzungsartNRWSchlüssel="12430";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2640":
								_NutzungsartNRWSchlüssel="12440";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							// An unlisted function key keeps 12000 but still takes the function's
							// description. It is reported so that unmapped codes show up.
							default:
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart+" Nutza-FKT:"+this.funktion.Schlüssel.ToString()+"!");
								break;
						}
					}
				}
				return _NutzungsartNRWSchlüssel;
			}
		}
		/// <summary>
		/// Only the four group keys change the result: 1400 gives HD, 2500 gives VA and 2600 gives
		/// ES. 1700, sub-keys such as 1410 or 2530, and unknown keys all give IG, and nothing is
		/// reported. This getter also writes _NutzungsartNRWBeschreibung, the field
		/// NutzungsartNRWSchlüssel fills.
		/// </summary>
		public override String NutzungsartSNSchlüssel {
			get{
				_NutzungsartSNSchlüssel="IG";
				_NutzungsartNRWBeschreibung="Industrie und Gewerbe";
				if(this.funktion!=null){
					if(this.funktion.Schlüssel!=null){
						switch(this.funktion.Schlüssel){
							case "1700":
								_NutzungsartSNSchlüssel="IG";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "1400":
								_NutzungsartSNSchlüssel="HD";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2500":
								_NutzungsartSNSchlüssel="VA";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							case "2600":
								_NutzungsartSNSchlüssel="ES";
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
							default:
								_NutzungsartNRWBeschreibung=this.funktion.Beschreibung;
								break;
						}
					}
				}
				return _NutzungsartSNSchlüssel;
			}
		}
		#endregion

		#region Write_XML
		/// <summary>
		/// Writes the opening tag, the base content, then the present attributes in field order,
		/// then the closing tag. Each coded attribute writes itself. The name is escaped here, so
		/// A&amp;B is written as A&amp;amp;B, which matches the unescaped InnerText stored by
		/// AnalyseXML.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out){
			xml_out.AppendLine("<adv:AX_IndustrieUndGewerbeflaeche gml:id=\""+this.id+"\">");
			base.Write_XML(xml_out);
			if(this.funktion!=null) this.funktion.Write_XML(xml_out);
			if(this.name!=null) xml_out.AppendLine("\t<adv:name>"+System.Security.SecurityElement.Escape(this.name)+"</adv:name>");
			if(this.foerdergut!=null) this.foerdergut.Write_XML(xml_out);
			if(this.lagergut!=null) this.lagergut.Write_XML(xml_out);
			if(this.primaerenergie!=null) this.primaerenergie.Write_XML(xml_out);
			if(this.zustand!=null) this.zustand.Write_XML(xml_out);
			xml_out.AppendLine("</adv:AX_IndustrieUndGewerbeflaeche>");
		}
		#endregion Write_XML

		#region Signaturen
		/// <summary>
		/// Builds a new object on each read, with fixed area and line signature names that do not
		/// depend on any attribute.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur{
			get{
				FM_ALKIS_SignaturNummern S = new FM_ALKIS_SignaturNummern();
				S.FlächenSignaturName="1403"; //Industrie- und Gewerbefläche
				
				S.LinienSignaturName="2515"; //NUA 103
				return S;
			}	
		}
		
		/// <summary>
		/// Only Art FKT sets a signature; any other Art returns an empty PPO_Signatur. Within FKT,
		/// 2530 and 2532 share 3403, and other function keys leave Signatur unset and are reported.
		/// This branch reads funktion.Schlüssel directly, so funktion must have been parsed.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(String Art){
			PPO_Signatur PS = new PPO_Signatur();
			switch(Art){
				case "FKT":
					switch(this.funktion.Schlüssel){
						//Punkt-Signaturen benötigt, aber gleiche Signatur wie PTO
						case "1730":	//außer Linie "von minderer Bedeutung"
							PS.Signatur="3401";
						break;
						case "2510":	//PPO
							PS.Signatur="3402";
							break;
						case "2530":	//PPO
							PS.Signatur="3403";
							break;
						case "2532":	//PPO
							PS.Signatur="3403";
							break;
						case "2540":	//PPO
							PS.Signatur="3404";
							break;
						default:
							NAS_Utility.ReportUnbehandelteNAS_Tags(this.Objektart+" Ppo-FKT:"+this.funktion.Schlüssel.ToString()+"!");
							break;
					}
					break;
			}
			return PS;
		}

		/// <summary>
		/// Each known Art sets signature 4140 or 4141 and takes its text from the matching
		/// attribute. The text stays unset when that attribute is absent.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(String Art){
			PTO_Signatur PS = new PTO_Signatur();
			switch(Art){
				case "FKT":
					PS.Signatur="4140";
					// The text is the function description, plus the primaerenergie description in
					// parentheses when present. PEG is only checked once FKT was found. The
					// verbatim literal adds a backslash and an n, not a line break, so the text
					// reads Kraftwerk\n(Wind).
					IFM_NAS_AttributBase AB=GetAttributByKurzbezeichnung("FKT");
					if(AB!=null){
						PS.Schriftinhalt=AB.Beschreibung;
						AB=GetAttributByKurzbezeichnung("PEG");
						if(AB!=null) PS.Schriftinhalt=PS.Schriftinhalt+@"\n("+AB.Beschreibung+")";
					}

					break;
				case "FGT":
					PS.Signatur="4140";
					// AB is the variable declared in the FKT section. All switch sections share
					// one scope, so it is reassigned here.
					AB=GetAttributByKurzbezeichnung("FGT");
					if(AB!=null){
						PS.Schriftinhalt=AB.Beschreibung;
					}
					break;
				case "PEG":
					PS.Signatur="4140";
					AB=GetAttributByKurzbezeichnung("PEG");
					if(AB!=null){
						PS.Schriftinhalt="("+AB.Beschreibung+")";
					}

					break;
				// Takes the text from the name field, because the name is never registered in
				// _AlleAttribute.
				case "NAM":
					PS.Signatur="4141";
					if(this.name!=null)PS.Schriftinhalt=this.name;
					break;
				default:
					// Other Art values copy only the Signatur of the base result; any text the
					// base sets is not carried over.
					PS.Signatur=base.GetPtoSignatur(Art).Signatur;
					break;
			}

			return PS;
		}
		#endregion Signaturen

	}

	/// <summary>
	/// Beschreibt die Funktion einer Fläche für Industrie und Gewerbe
	/// </summary>
	public sealed class AX_Funktion_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte {
		/// <summary>
		/// Filled once by the static constructor before first use and shared by every instance.
		/// Each constructor points InterneListe at it.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
		static AX_Funktion_IndustrieUndGewerbeflaeche(){
			Liste=CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Every code in this list has its own case in NutzungsartNRWSchlüssel, so only codes
			// outside the list reach the reporting default there.
			Liste.Add("1700","Industrie und Gewerbe");
			Liste.Add("1701","Gebäude- und Freifläche Industrie und Gewerbe");
			Liste.Add("1710","Produktion");
			Liste.Add("1720","Handwerk");
			Liste.Add("1730","Tankstelle");
			Liste.Add("1740","Lagerplatz");
			Liste.Add("1750","Transport");
			Liste.Add("1760","Forschung");
			Liste.Add("1770","Grundstoff");
			Liste.Add("1780","Betriebliche Sozialeinrichtung");
			Liste.Add("1790","Werft");
			Liste.Add("1400","Handel und Dienstleistung");
			Liste.Add("1410","Verwaltung, freie Berufe");
			Liste.Add("1420","Bank, Kredit");
			Liste.Add("1430","Versicherung");
			Liste.Add("1440","Handel");
			Liste.Add("1450","Ausstellung, Messe");
			Liste.Add("1460","Beherbergung");
			Liste.Add("1470","Restauration");
			Liste.Add("1480","Vergnügung");
			Liste.Add("1490","Gärtnerei");
			Liste.Add("2500","Versorgungsanlage");
			Liste.Add("2501","Gebäude- und Freifläche Versorgungsanlage");
			Liste.Add("2502","Betriebsfläche Versorgungsanlage");
			Liste.Add("2510","Förderanlage");
			Liste.Add("2520","Wasserwerk");
			Liste.Add("2521","Gebäude- und Freifläche Versorgungsanlage, Wasser");
			Liste.Add("2522","Betriebsfläche Versorgungsanlage, Wasser");
			Liste.Add("2530","Kraftwerk");
			Liste.Add("2531","Gebäude- und Freifläche Versorgungsanlage, Elektrizität");
			Liste.Add("2532","Betriebsfläche Versorgungsanlage, Elektrizität");
			Liste.Add("2540","Umspannstation");
			Liste.Add("2550","Raffinerie");
			Liste.Add("2551","Gebäude- und Freifläche Versorgungsanlage, Öl");
			Liste.Add("2552","Betriebsfläche Versorganlage, Öl");
			Liste.Add("2560","Gaswerk");
			Liste.Add("2561","Gebäude- und Freifläche Versorgungsanlage, Gas");
			Liste.Add("2562","Betriebsfläche Versorgungsanlage, Gas");
			Liste.Add("2570","Heizwerk");
			Liste.Add("2571","Gebäude- und Freifläche Versorgungsanlage, Wärme");
			Liste.Add("2572","Betriebsfläche Versorgungsanlage, Wärme");
			Liste.Add("2580","Funk- und Fernmeldeanlage");
			Liste.Add("2581","Gebäude- und Freifläche Versorgungsanlage, Funk- und Fernmeldewesen");
			Liste.Add("2582","Betriebsfläche Versorgungsanlage, Funk- und Fernmeldewesen");
			Liste.Add("2600","Entsorgung");
			Liste.Add("2601","Gebäude- und Freifläche Entsorgungsanlage");
			Liste.Add("2602","Betriebsfläche Entsorgungsanlage");
			Liste.Add("2610","Kläranlage, Klärwerk");
			Liste.Add("2611","Gebäude- und Freifläche Entsorgungsanlage, Abwasserbeseitigung");
			Liste.Add("2612","Betriebsfläche Entsorgungsanlage, Abwasserbeseitigung");
			Liste.Add("2620","Abfallbehandlungsanlage");
			Liste.Add("2621","Gebäude- und Freifläche Entsorgungsanlage, Abfallbeseitigung");
			Liste.Add("2622","Betriebsfläche Entsorgungsanlage, Abfallbeseitigung");
			Liste.Add("2623","Betriebsfläche Entsorgungsanlage, Schlamm");
			Liste.Add("2630","Deponie (oberirdisch)");
			Liste.Add("2640","Deponie (untertägig)");
		}

		/// <summary>
		/// Assigned only after base(...) returns, so the list is attached after the base
		/// constructor has run.
		/// </summary>
		public AX_Funktion_IndustrieUndGewerbeflaeche(XmlNode xmlNN,String KurzBezeichnung) : base(xmlNN,KurzBezeichnung){
			this.InterneListe=Liste;
		}
	}
	
	/// <summary>
	/// Beschreibung des Gutes, das durch die Anlage gefördert wird.
	/// </summary>
	public sealed class AX_Foerdergut_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
		static AX_Foerdergut_IndustrieUndGewerbeflaeche(){
			// All five codes have a case in the Förderanlage branch of NutzungsartNRWSchlüssel,
			// which yields 12311 to 12315.
			Liste=CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000","Erdöl");
			Liste.Add("2000","Erdgas");
			Liste.Add("3000","Sole, Lauge");
			Liste.Add("4000","Kohlensäure");
			Liste.Add("5000","Erdwärme");
		}

		public AX_Foerdergut_IndustrieUndGewerbeflaeche(XmlNode xmlNN,String KurzBezeichnung) : base(xmlNN,KurzBezeichnung){
			// Same pattern as the function class: the shared static list is attached after the
			// base constructor.
			this.InterneListe=Liste;
		}
	}
	
	/// <summary>
	/// Beschreibung des gelagerten Gutes.
	/// </summary>
	public sealed class AX_Lagergut_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
		static AX_Lagergut_IndustrieUndGewerbeflaeche(){
			// All nine codes appear in the Lagerplatz branch of NutzungsartNRWSchlüssel, where
			// case order, not key order, decides the NRW key.
			Liste=CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000","Baustoffe");
			Liste.Add("2000","Kohle");
			Liste.Add("3000","Öl");
			Liste.Add("4000","Erde");
			Liste.Add("5000","Schutt");
			Liste.Add("6000","Schlacke");
			Liste.Add("7000","Abraum");
			Liste.Add("8000","Schrott, Altmaterial");
			Liste.Add("9999","Sonstiges");
		}
		
		public AX_Lagergut_IndustrieUndGewerbeflaeche(XmlNode xmlNN,String KurzBezeichnung) : base(xmlNN,KurzBezeichnung){
			this.InterneListe=Liste;
		}
	}

	/// <summary>
	/// Bei einem Kraftwerk verwendete Anlage zur Umwandlung von Primärenergie in eine andere Energieart.
	/// </summary>
	public sealed class AX_Primaerenergie_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
		static AX_Primaerenergie_IndustrieUndGewerbeflaeche(){
			Liste=CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// This three-argument Add also stores a longer explanation for each code. Some
			// explanation texts here begin with a tab character, kept as written.
			Liste.Add("1000","Wasser","'Wasser' bedeutet, dass das Kraftwerk potentielle und kinetische Energie des Wasserkreislaufs in elektrische Energie umwandelt.");
			Liste.Add("2000","Kernkraft","\t'Kernkraft' bedeutet, dass das Kraftwerk die durch Kernspaltung gewonnene Energie in eine andere Energieform umwandelt.");
			Liste.Add("3000","Sonne","\t'Sonne' bedeutet, dass das Kraftwerk bzw. Heizwerk Sonnenenergie in eine andere Energieform umwandelt.");
			Liste.Add("4000","Wind","'Wind' bedeutet, dass das Kraftwerk die Strömungsenergie des Windes in elektrische Energie umwandelt.");
			Liste.Add("5000","Gezeiten","\t'Gezeiten' bedeutet, dass das Kraftwerk die kinetische Energie der Meeresgezeiten in elektrische Energie umwandelt.");
			Liste.Add("6000","Erdwärme","\t'Erdwärme' bedeutet, dass das Heizwerk die geothermische Energie der Erde nutzt.");
			Liste.Add("7000","Verbrennung","'Verbrennung' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung freiwerdende Energie in eine andere Energieform umwandelt.");
			Liste.Add("7100","Kohle","'Kohle' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Kohle freiwerdende Energie in eine andere Energieform umwandelt.");
			Liste.Add("7200","Öl","'Öl' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Öl freiwerdende Energie in eine andere Energieform umwandelt.");
			Liste.Add("7300","Gas","'Gas' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Gas freiwerdende Energie in eine andere Energieform umwandelt.");
			Liste.Add("7400","Müll, Abfall","'Müll, Abfall' bedeutet, dass das Kraftwerk bzw. Heizwerk die durch Verbrennung von Müll bzw. Abfall freiwerdende Energie in eine andere Energieform umwandelt.");
		}
		
		/// <summary>
		/// The descriptions in this list feed NutzungsartZusatz, LayerRing and the parenthesised
		/// PTO text.
		/// </summary>
		public AX_Primaerenergie_IndustrieUndGewerbeflaeche(XmlNode xmlNN,String KurzBezeichnung) : base(xmlNN,KurzBezeichnung){
			this.InterneListe=Liste;
		}
	}

	/// <summary>
	/// Zustand einer Industrie- und Gewerbefläche.
	/// </summary>
	public sealed class AX_Zustand_IndustrieUndGewerbeflaeche : FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 
		static AX_Zustand_IndustrieUndGewerbeflaeche(){
			Liste=CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Only this code carries a longer explanation; 8000 is added with a key and a
			// description only.
			Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen","\t'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich die Fläche nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("8000","Erweiterung, Neuansiedlung");
		}
		
		/// <summary>
		/// Zustand descriptions reach NutzungsartZusatz and LayerRing but none of the usage key
		/// getters.
		/// </summary>
		public AX_Zustand_IndustrieUndGewerbeflaeche(XmlNode xmlNN,String KurzBezeichnung) : base(xmlNN,KurzBezeichnung){
			this.InterneListe=Liste;
		}
	}

}
