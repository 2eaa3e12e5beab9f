/*
 * Provides the code list for a tower's function and the attribute type that reads one such value
 * from XML. The static constructor fills the table once, and each instance then shares it through
 * InterneListe. AX_Turm stores one of these as bauwerksfunktion and uses it in three places: it
 * appends the key to the layer name in LayerRing, prints its Beschreibung for the text kind
 * "BWF_ZUS", and maps each key to a point signature in GetPpoSignatur.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Art des Turmes
	/// </summary>
	public sealed class AX_Bauwerksfunktion_Turm : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Static, so all tower-function attributes share this one table.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bauwerksfunktion_Turm()
		{
			// Built through the factory on FM_NAS_AttributBase, not by a direct constructor call.
			// Entries are then added in ascending key order.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1001","Wasserturm","'Wasserturm' ist ein hochgelegenes Bauwerk mit einem Behälter, in dem Wasser für die Wasserversorgung und Konstanthaltung des Wasserdruckes gespeichert wird.");
			Liste.Add("1002","Kirchturm, Glockenturm","'Kirchturm, Glockenturm' ist ein freistehender Turm, der die Glockenstube mit den Glocken aufnimmt.");
			Liste.Add("1003","Aussichtsturm","'Aussichtsturm' ist ein Bauwerk, das ausschließlich der Fernsicht dient.");
			Liste.Add("1004","Kontrollturm","'Kontrollturm' (Tower) ist ein Bauwerk auf dem Fluggelände, in dem die für die Lenkung und Überwachung des Flugverkehrs erforderlichen Anlagen und Einrichtungen untergebracht sind.");
			Liste.Add("1005","Kühlturm","'Kühlturm' ist eine turmartige Kühlanlage (Nass- oder Trockenkühlturm), in der erwärmtes Kühlwasser insbesondere von Kraftwerken rückgekühlt wird.");
			Liste.Add("1006","Leuchtturm","'Leuchtturm' ist ein als Schifffahrtszeichen dienender hoher Turm, ausgerüstet mit einem starken Leuchtfeuer verschiedener Kennungen an der Turmspitze und mit anderen, der Schifffahrt dienenden Signalen.");
			Liste.Add("1007","Feuerwachturm","'Feuerwachturm' ist ein Turm, der zum Erkennen von Gefahren (Feuer) dient.");
			Liste.Add("1008","Sende-, Funkturm, Fernmeldeturm","'Sende-, Funkturm, Fernmeldeturm' ist ein Bauwerk, ausgerüstet mit Sende - und Empfangsantennen zum Übertragen und Empfangen von Nachrichten aller Arten von Telekommunikation.");
			Liste.Add("1009","Stadt-, Torturm","'Stadtturm' ist ein historischer Turm, der das Stadtbild prägt. 'Torturm' ist der auf einem Tor stehende Turm, wobei das Tor allein stehen oder in eine Befestigungsanlage eingebunden sein kann.");
			Liste.Add("1010","Förderturm","'Förderturm' ist ein Turm über einem Schacht. An Förderseile, die über Seilscheiben im Turm geführt werden, werden Lasten in den Schacht gesenkt oder aus dem Schacht gehoben.");
			Liste.Add("1011","Bohrturm","'Bohrturm' ist ein zur Gewinnung von Erdöl und Erdgas verwendetes, meist aus einer Stahlkonstruktion bestehendes Gerüst, in dem das Bohrgestänge aufgehängt ist.");
			Liste.Add("1012","Schloss-, Burgturm","'Schloss-, Burgturm' ist ein Turm innerhalb einer Schloss- bzw. einer Burganlage, auch Bergfried genannt.");
			// Codes 9998 and 9999 sit outside the 1001–1012 range. AX_Turm.GetPpoSignatur gives
			// both the same point signature as key 1003, and any key it does not list falls to
			// that signature as well.
			Liste.Add("9998","Nach Quellenlage nicht zu spezifizieren","'Nach Quellenlage nicht zu spezifizieren' bedeutet, dass zum Zeitpunkt der Erhebung keine Funktion zuweisbar war.");
			Liste.Add("9999","Sonstiges","'Sonstiges' bedeutet, dass die Funktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Bauwerksfunktion_Turm(System.Xml.XmlNode xmlNN,string KurzBezeichnung):base(xmlNN,KurzBezeichnung)
		{
			// Assigned after base construction, so from then on the instance uses the shared
			// table.
			this.InterneListe = AX_Bauwerksfunktion_Turm.Liste;
		}

	}
}
