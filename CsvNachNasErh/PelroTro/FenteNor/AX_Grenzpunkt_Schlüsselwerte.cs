/*
 * Defines key/description lists for boundary point properties: mark type, remark on marking,
 * reasons for a suspended marking, and horizon clearance. It also defines an abstract base for
 * features that hold a "bestehtAus" relation. Each list class fills one static list in its static
 * constructor and points every instance's InterneListe at it. The instance constructors pass a
 * key, an XML element name and a short code to the base. AA_ZUSO connects its relation in the
 * constructor, reads it back in AnalyseXML and writes it after the inherited XML.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using FM_NAS_Interfaces;

namespace PelroTro.FenteNor
{
	#region AX_Marke

	/// <summary>
	/// Mark-type list. Unlike the other list classes here it is not sealed, and it takes the
	/// element name and short code as constructor arguments, so derived classes choose them.
	/// </summary>
	[FM_NAS_BasisAttributAttribut()]
	public class AX_Marke : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Entries carry only a key and a short text, with no definition. The list is built once
		/// and shared by every AX_Marke subclass.
		/// </summary>
		static AX_Marke()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1000", "Marke, allgemein");
			Liste.Add("1100", "Stein");
			Liste.Add("1110", "Stein, Grenzstein");
			Liste.Add("1111", "Lochstein");
			Liste.Add("1112", "Vermessungspunktstein");
			Liste.Add("1120", "Unbehauener Feldstein");
			Liste.Add("1130", "Gemeinde- und Waldgrenzstein");
			Liste.Add("1131", "Gemeindegrenzstein");
			Liste.Add("1132", "Waldgrenzstein, Forstgrenzstein");
			Liste.Add("1140", "Kunststoffmarke");
			Liste.Add("1160", "Landesgrenzstein");
			Liste.Add("1190", "Stein mit Besonderheiten in Form oder Material");
			Liste.Add("1200", "Rohr");
			Liste.Add("1201", "Rohr mit Schutzkappe");
			Liste.Add("1202", "Rohr mit Kopf");
			Liste.Add("1210", "Eisenrohr");
			Liste.Add("1211", "Eisenrohr (mit Schutzkappe)");
			Liste.Add("1212", "Eisenrohr (ohne Schutzkappe)");
			Liste.Add("1220", "Kunststoffrohr");
			Liste.Add("1221", "Kunststoffrohr (mit Schutzkappe)");
			Liste.Add("1222", "Kunststoffrohr (ohne Schutzkappe)");
			Liste.Add("1230", "Drainrohr");
			Liste.Add("1240", "Rohr mit Schutzkasten");
			Liste.Add("1250", "Zementrohr");
			Liste.Add("1260", "Glasrohr");
			Liste.Add("1290", "Tonrohr");
			Liste.Add("1300", "Bolzen/Nagel");
			Liste.Add("1310", "Bolzen");
			Liste.Add("1311", "Adapterbolzen");
			Liste.Add("1320", "Nagel");
			Liste.Add("1400", "Meißelzeichen (z. B. Kreuz, Kerbe, Anker)");
			Liste.Add("1410", "Bohrloch");
			Liste.Add("1500", "Pfahl");
			Liste.Add("1600", "Sonstige Marke");
			Liste.Add("1610", "Marke IN Schutzbehälter");
			Liste.Add("1620", "Flasche");
			Liste.Add("1630", "Platte");
			Liste.Add("1631", "Klinkerplatte");
			Liste.Add("1632", "Granitplatte");
			Liste.Add("1635", "Platte mit Loch");
			Liste.Add("1640", "Hohlziegel");
			Liste.Add("1650", "Klebemarke");
			Liste.Add("1655", "Schlagmarke");
			Liste.Add("1660", "Kanaldeckel (Kreuz des Gütesiegels auf Rand)");
			Liste.Add("1670", "Marke besonderer Ausführung");
			Liste.Add("1700", "Punkt dauerhaft und gut erkennbar festgelegt");
			Liste.Add("1710", "Punkt der baulichen Anlage");
			Liste.Add("1711", "Sockel (roh)");
			Liste.Add("1712", "Sockel (verputzt)");
			Liste.Add("1713", "Mauerecke (roh)");
			Liste.Add("1714", "Mauerecke (verputzt)");
			Liste.Add("1720", "Grenzsäule");
			Liste.Add("1800", "Pfeiler");
			Liste.Add("1820", "Kegel");
			Liste.Add("2110", "Festlegung 2. bis 5. Ordnung, Kopf 16x16 oder 12x12 cm, Bezugspunkt Platte 30x30 cm");
			Liste.Add("2111", "Festlegung 3. bis 5. Ordnung, Bezugspunkt Kopf 16x16 oder 12x12 cm, Platte 30x30 cm");
			Liste.Add("2140", "Plattformbolzen mit Aufschrift TP");
			Liste.Add("2150", "Turmbolzen mit Aufschrift TP");
			Liste.Add("2160", "Leuchtschraube oder -bolzen");
			Liste.Add("2170", "Turmbolzen, Festlegungsbolzen oder sonstiger Bolzen, keine weiteren Angaben bekannt oder gespeichert");
			Liste.Add("2180", "Festlegung 2. Ordnung, Kopf 16x16 cm oder 12x12 cm, Bezugspunkt Platte 60x60 cm");
			Liste.Add("2200", "Pfeiler mit Aufschrift AP");
			Liste.Add("2210", "Plattformbolzen mit der Aufschrift AP");
			Liste.Add("2220", "Turmbolzen mit der Aufschrift AP");
			Liste.Add("2230", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 1");
			Liste.Add("2240", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 2");
			Liste.Add("2250", "Festlegung der Wasserstraßenverwaltung, Stein mit Rohr und Stehbolzen, Typ 3");
			Liste.Add("2300", "Alte Festlegung der Kgl. Generalkommission und von Kurhessen, Rillenstein");
			Liste.Add("2320", "Alte Festlegung von Nassau, exz., ehemals 3.O.");
			Liste.Add("2550", "Rohr mit Schutzkasten, Grundständer");
			Liste.Add("2560", "Rohr mit Verschlusskappe und aufgesetztem Lochstein");
			Liste.Add("2600", "Alte Festlegung IN Bayern, exz.");
			Liste.Add("2610", "Alte Festlegung IN Bayern");
			Liste.Add("2640", "Alte Festlegung IN Bayern und der Pfalz, HDNP-Stein");
			Liste.Add("2700", "Festlegung MP-Pfeiler");
			Liste.Add("2750", "Steinpfeiler");
			Liste.Add("2760", "Betonpfeiler");
			Liste.Add("2770", "Kreuz (gemeisselt)");
			Liste.Add("2800", "Knopf");
			Liste.Add("2810", "Mitte");
			Liste.Add("2820", "Spitze");
			Liste.Add("2830", "Kreuz (Mitte)");
			Liste.Add("2840", "Helmstange");
			Liste.Add("2850", "Fahnenstange");
			Liste.Add("2860", "Wetterstange");
			Liste.Add("2870", "Blitzableiter");
			Liste.Add("2880", "Antenne");
			Liste.Add("2890", "Rohrstange");
			Liste.Add("2920", "Steinplatte, unterirdisch");
			Liste.Add("2930", "Platte, unterirdisch, 60x60 cm");
			Liste.Add("2940", "Platte, unterirdisch, 30x30 cm");
			Liste.Add("3210", "Mauerbolzen, horizontal eingebracht (mit Inschrift)");
			Liste.Add("3230", "Höhenmarke (des RfL)");
			Liste.Add("3290", "sonstiger horizontaler Bolzen");
			Liste.Add("3820", "Hektometerstein");
			Liste.Add("3845", "Schraubeisen");
			Liste.Add("9500", "Ohne Marke");
			Liste.Add("9600", "Abmarkung zeitweilig ausgesetzt");
			Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
		}

		/// <summary>
		/// The key and the names go straight to the base, and the instance then uses the shared
		/// mark list for lookups.
		/// </summary>
		public AX_Marke(System.String Schlüssel, System.String xmlBezeichnung, System.String KurzBezeichnung)
			: base(Schlüssel, xmlBezeichnung, KurzBezeichnung) { InterneListe = AX_Marke.Liste; }
	}

	#endregion
	#region AX_Marke_Grenzpunkt

	/// <summary>
	/// Fixes the mark list to the element name "abmarkung_Marke" and the short code "ABM".
	/// </summary>
	[FM_NAS_BasisAttributAttribut()]
	public sealed class AX_Marke_Grenzpunkt : AX_Marke
	{
		/// <summary>
		/// The parameterless form starts with a key of four spaces.
		/// </summary>
		public AX_Marke_Grenzpunkt() : this("    ") { }
		public AX_Marke_Grenzpunkt(System.String Schlüssel) : base(Schlüssel, "abmarkung_Marke", "ABM") { }
	}
	#endregion
	#region AX_BemerkungZurAbmarkung_Grenzpunkt

	/// <summary>
	/// Remark on marking, with four keys. Both its parameterless and its keyed constructors are
	/// public.
	/// </summary>
	[FM_NAS_BasisAttributAttribut()]
	public sealed class AX_BemerkungZurAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_BemerkungZurAbmarkung_Grenzpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Abmarkung unterirdisch gesichert");
			Liste.Add("2000", "Abmarkung exzentrisch gesichert");
			Liste.Add("3000", "Abmarkung unterirdisch und exzentrisch gesichert");
			Liste.Add("4000", "Ohne unterirdische oder exzentrische Sicherung");
		}

		/// <summary>
		/// The parameterless form uses a key of four spaces.
		/// </summary>
		public AX_BemerkungZurAbmarkung_Grenzpunkt() : this("    ") { }

		public AX_BemerkungZurAbmarkung_Grenzpunkt(System.String Schlüssel)
			: base(Schlüssel, "bemerkungZurAbmarkung", "BZA") { InterneListe = AX_BemerkungZurAbmarkung_Grenzpunkt.Liste; }

	}
	#endregion
	#region AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt

	/// <summary>
	/// Reasons why a marking was suspended. The keyed constructor is private, so outside code can
	/// only create the four-space instance.
	/// </summary>
	[FM_NAS_BasisAttributAttribut()]
	public sealed class AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			// Keys are whole thousands from 1000 to 9000, plus 9999 for any other reason.
			Liste.Add("1000", "Grenzpunkt durch bauliche Anlage ausreichend gekennzeichnet");
			Liste.Add("2000", "Grenzpunkt liegt innerhalb einer baulichen Anlage");
			Liste.Add("3000", "Grenzpunkt in öffentlich-rechtlichem Bodenordnungsverfahren");
			Liste.Add("4000", "Grenzpunkt liegt innerhalb eines Baugebietes");
			Liste.Add("5000", "Grenzpunkt liegt innerhalb oder an einem Gewässer"); 
			Liste.Add("6000", "Keine Abmarkung aufgrund von anderweitigen Hindernissen");
			Liste.Add("7000", "Abmarkung würde unzumutbare Schäden verursachen");
			Liste.Add("8000", "Langfristige gemeinschaftliche Nutzung der angrenzenden Flurstücke");
			Liste.Add("9000", "Angrenzende Flurstücke dienen dem Gemeingebrauch");
			Liste.Add("9999", "Sonstiges");
		}

		public AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt() : this("    ") { }
		private AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt(System.String Schlüssel)
			: base(Schlüssel, "gruendeDerAusgesetztenAbmarkung", "GAA") { InterneListe = AX_GruendeDerAusgesetztenAbmarkung_Grenzpunkt.Liste; }
	}
	#endregion
	#region AX_Horizontfreiheit_Grenzpunkt

	/// <summary>
	/// Horizon clearance list with three keys. As with the previous class, only the four-space
	/// instance can be created from outside.
	/// </summary>
	[FM_NAS_BasisAttributAttribut()]
	public sealed class AX_Horizontfreiheit_Grenzpunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Horizontfreiheit_Grenzpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Uneingeschränkt");
			Liste.Add("2000", "Eingeschränkt");
			Liste.Add("3000", "Nicht geeignet");
		}

		public AX_Horizontfreiheit_Grenzpunkt() : this("    ") { }
		private AX_Horizontfreiheit_Grenzpunkt(System.String Schlüssel)
			: base(Schlüssel, "horizontfreiheit", "HOZ") { InterneListe = AX_Horizontfreiheit_Grenzpunkt.Liste; }
	}
	#endregion

	#region AA_ZUSO

	/// <summary>
	/// Abstract base for features that consist of other objects through the "bestehtAus" relation.
	/// Derived classes get the relation object set up, parsed and written without further code.
	/// </summary>
	public abstract class AA_ZUSO : AA_Objekt
	{
		#region Attributnamen
		#region public

		/// <summary>
		/// Obtained from GetFM_NAS_Relation at construction, before any XML is read. AnalyseXML and
		/// Write_XML use it without a null check.
		/// </summary>
		public IFM_NAS_Relation bestehtAus;

		#endregion
		#endregion
		#region Konstruktoren

		public AA_ZUSO() : this(true) { }
		/// <summary>
		/// Both constructors reach Initialize after the base constructor has run, so the relation
		/// exists by the time any parsing starts.
		/// </summary>
		public AA_ZUSO(bool Leer) : base(Leer) { Initialize(); }

		private void Initialize()
		{
			this.bestehtAus = this.GetFM_NAS_Relation("bestehtAus");
		}

		#endregion

		#region Funktionen
		#region AnalyseXML

		/// <summary>
		/// Hands a "bestehtAus" element to the existing relation object rather than replacing it.
		/// Every other element goes to the inherited parser.
		/// </summary>
		public override void AnalyseXML(XmlNode xmlNN)
		{
            switch (xmlNN.LocalName)
            {
				case "bestehtAus":
					bestehtAus.Read_NAS_Relations(xmlNN);
					break;

                default:
                    base.AnalyseXML(xmlNN);
					break;
            }
		}
		#endregion
		#region WriteXML

		/// <summary>
		/// Writes the inherited XML first and the relation after it.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out)
		{
			try
			{
				base.Write_XML(xml_out);
				this.bestehtAus.Write_XML(xml_out);

			}
			catch (Exception Fehler)
			{
				NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AA_ZUSO.WRITE_XML\r\n" + Fehler.ToString());
			}
		}
		#endregion
		#endregion
	}
	#endregion
}
