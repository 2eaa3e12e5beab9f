/*
 * Key attribute for the vorschriftzeichen element, backed by a static list of ten codes built once
 * by the static constructor. Every instance points InterneListe at that list, and the public
 * constructor starts with the four-space key, which the owning object treats as unset. No branch
 * in KS_Verkehrszeichen's signature choice reads this key, so it affects only the layer name and
 * the written XML.
 */
using NUnit.Framework;
using NUnit.Framework.Constraints;

namespace PelroTro.FenteNor
{
	public class KS_Vorschriftzeichen_Verkehrszeichen:FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// new hides the base Liste with a static field for this class alone, so each key class
		/// keeps its own code list and its instances reach it through InterneListe.
		/// </summary>
		protected new static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Vorschriftzeichen_Verkehrszeichen()
		{
			Liste=FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Each Add takes a code, a short label and a description; some descriptions start with
			// a tab character, kept as written.
			Liste.Add("1100", "Andreaskreuz", "Vorschriftzeichen unmittelbar vor einem Bahnübergang mit der Bedeutung 'Dem Schienenverkehr Vorrang gewähren'.");
			Liste.Add("1210", "Tempo 30 Zone", "	'Tempo 30 Zone' ist ein Schild oder ein auf der Fahrbahnoberfläche einer Straße angebrachtes Zeichen zur Bestimmung der Tempo 30 Zone.");
			Liste.Add("1221", "Pfeil rechts", "	'Pfeil rechts' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1222", "Pfeil geradeaus/rechts", "	'Pfeil rechts/geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1223", "Pfeil links", "	'Pfeil links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1224", "Pfeil geradeaus/links", "	'Pfeil geradeaus/links' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1225", "Pfeil geradeaus", "	'Pfeil geradeaus' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Sie schreiben die Fahrtrichtung vor.");
			Liste.Add("1230", "Haltelinie", "'Haltelinie' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Ergänzend zu Halt- und Wartegeboten, die durch Zeichen, durch Polizeibeamte oder Lichtzeichen gegeben werden, ordnet sie an 'Hier halten'. Dasselbe gilt vor Bahnübergängen, für den der warten muss.");
			Liste.Add("1240", "Sperrfläche", "	'Sperrfläche' ist ein auf der Fahrbahnoberfläche einer Straße angebrachtes Vorschriftzeichen. Eine Sperrfläche darf von Fahrzeugen nicht benutzt werden.");
			// Code 1300 is registered with an empty description.
			Liste.Add("1300", "Ver-/Gebotsschild", "");
		}

		public KS_Vorschriftzeichen_Verkehrszeichen():this("    ") {}
		/// <summary>
		/// The element name vorschriftzeichen and short code VSZ are passed to the base together
		/// with the starting key.
		/// </summary>
		private KS_Vorschriftzeichen_Verkehrszeichen(string Schlüssel):base(Schlüssel, "vorschriftzeichen", "VSZ") { InterneListe=Liste; }

	}
}
