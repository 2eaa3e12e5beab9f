/*
 * Hands out fake person and address data from fixed lists through static properties that read
 * shared cursor indexes. SetzeNeuenNamen advances every cursor and is the only code that changes
 * them, so callers read Vorname, Nachname, Anrede and the others after calling it. All callers in
 * the process share the same position. Before the first call every cursor is 0, so the first entry
 * of each list is returned.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Liefert aus statischen Namenslisten fortlaufend Fantasienamen und -adressen.
	/// </summary>
	public sealed class FantasyNames
	{
		private static List<string> VornamenListe;
		private static List<string> NachnamenListe;
		private static List<string> AkadmischerTitelListe;
		private static List<string> AnredeListe;

		private static int IndexVornamenAktuell;
		/// <summary>
		/// These are exclusive end indexes of the blocks in VornamenListe: 8 for female names, 16
		/// for male names and 18 for companies. The static constructor records them while it fills
		/// the list.
		/// </summary>
		private static int IndexVornamenWeiblich;
		private static int IndexVornamenMännlich;
		private static int IndexVornamenFirma;
		private static int IndexVornamenMax;

		private static int IndexNachnamenAktuell;
		private static int IndexNachnamenMax;

		private static int IndexAkadmischerTitelAktuell;
		private static int IndexAkadmischerTitelMax;

		private static int IndexAnredeAktuell;
		private static int IndexAnredeMax;

		private static List<string> StraßenListe;
		private static List<string> OrtListe;
		private static List<string> PLZListe;

		private static int IndexStraßenAktuell;
		private static int IndexStraßenMax;
		private static int IndexOrtAktuell;
		private static int IndexOrtMax;
		private static int IndexPLZAktuell;
		private static int IndexPLZMax;

		static FantasyNames()
		{
			VornamenListe = new List<string>();
			VornamenListe.Add("Anna");
			VornamenListe.Add("Berta");
			VornamenListe.Add("Ida");
			VornamenListe.Add("Katharina");
			VornamenListe.Add("Josefine");
			VornamenListe.Add("Hermine");
			VornamenListe.Add("Aishe");
			VornamenListe.Add("Franziska");
			// Captured right after the last female name, so it equals the count so far (8), which
			// is also where the male names begin.
			IndexVornamenWeiblich = VornamenListe.Count;



			VornamenListe.Add("Berthold");
			VornamenListe.Add("Josef");
			VornamenListe.Add("Egon");
			VornamenListe.Add("Friedrich");
			VornamenListe.Add("Johannes, gen. Hans");
			VornamenListe.Add("Jonas");
			VornamenListe.Add("Jürgen");
			VornamenListe.Add("Gustav");
			IndexVornamenMännlich = VornamenListe.Count;



			VornamenListe.Add("Immo Invest");
			VornamenListe.Add("Bauunternehmung Klawuttke");
			IndexVornamenFirma = VornamenListe.Count;


			IndexVornamenMax = VornamenListe.Count;

			NachnamenListe = new List<string>();
			NachnamenListe.Add("Adams");
			NachnamenListe.Add("Jansen");
			NachnamenListe.Add("Meyer");
			NachnamenListe.Add("Schmitz");
			NachnamenListe.Add("Schulze");
			IndexNachnamenMax = NachnamenListe.Count;

			AkadmischerTitelListe = new List<string>();
			// Because the first title is empty, every fourth advance of the title cursor yields no
			// academic grade.
			AkadmischerTitelListe.Add("");
			AkadmischerTitelListe.Add("Dipl.-Ing.");
			AkadmischerTitelListe.Add("Prof.");
			AkadmischerTitelListe.Add("Dr.");
			IndexAkadmischerTitelMax = AkadmischerTitelListe.Count;

			AnredeListe = new List<string>();
			AnredeListe.Add("Frau");
			AnredeListe.Add("Herr");
			AnredeListe.Add("Firma");
			IndexAnredeMax = AnredeListe.Count;

			StraßenListe = new List<string>();
			StraßenListe.Add("Hauptstraße");
			StraßenListe.Add("Kirchstraße");
			StraßenListe.Add("Schulstraße");
			StraßenListe.Add("Bachstraße");
			StraßenListe.Add("Blumenweg");
			StraßenListe.Add("Kaiser-Karl-Platz");
			StraßenListe.Add("Dorfplatz");
			IndexStraßenMax = StraßenListe.Count;

			OrtListe = new List<string>();
			OrtListe.Add("Köln");
			OrtListe.Add("München");
			OrtListe.Add("Berlin");
			OrtListe.Add("Hannover");
			OrtListe.Add("Hamburg");
			OrtListe.Add("Bremen");
			OrtListe.Add("Leipzig");
			OrtListe.Add("Frankfort a.M.");
			IndexOrtMax = OrtListe.Count;

			PLZListe = new List<string>();
			PLZListe.Add("21763");
			PLZListe.Add("03566");
			PLZListe.Add("41834");
			PLZListe.Add("75264");
			PLZListe.Add("80981");
			IndexPLZMax = PLZListe.Count;
		}

		private static string GetVorname()
		{
			return VornamenListe[IndexVornamenAktuell];
		}

		private static string GetNachname()
		{
			return NachnamenListe[IndexNachnamenAktuell];
		}

		private static string GetAkademischerGrad()
		{
			// No grade is returned while the salutation index is 0, whatever the title cursor
			// holds.
			if (IndexAnredeAktuell == 0)
				return "";

			return AkadmischerTitelListe[IndexAkadmischerTitelAktuell];
		}

		private static string GetAnrede()
		{
			return AnredeListe[IndexAnredeAktuell];
		}

		private static string GetStraße()
		{
			return StraßenListe[IndexStraßenAktuell];
		}

		private static string GetOrt()
		{
			return OrtListe[IndexOrtAktuell];
		}

		private static string GetPLZ()
		{
			return PLZListe[IndexPLZAktuell];
		}


		public static void SetzeNeuenNamen()
		{
			// Advancing by 7 modulo 18 visits all 18 first names before repeating, because 7 and
			// 18 share no factor. Starting from 0 the sequence is 7, 14, 3, 10, 17, 6 and so on.
			// One subtraction is enough because the step is smaller than the list length.
			IndexVornamenAktuell += 7;
			if (IndexVornamenAktuell >= IndexVornamenMax)
				IndexVornamenAktuell -= IndexVornamenMax;

			// The checks run from the largest boundary down, so the last one that matches wins.
			// Index 7 ends at 0 (Frau), 14 at 1 (Herr) and 17 at 2 (Firma).
			if (IndexVornamenAktuell < IndexVornamenFirma)
				IndexAnredeAktuell = 2;

			if (IndexVornamenAktuell < IndexVornamenMännlich)
				IndexAnredeAktuell = 1;

			if (IndexVornamenAktuell < IndexVornamenWeiblich)
				IndexAnredeAktuell = 0;


			// The remaining cursors step by one with their own periods: titles 4, surnames 5,
			// places 8, streets 7 and postcodes 5. Surname and postcode start together and share
			// period 5, so each surname is always paired with the same postcode.
			IndexAkadmischerTitelAktuell++;
			if (IndexAkadmischerTitelAktuell == IndexAkadmischerTitelMax)
				IndexAkadmischerTitelAktuell = 0;

			IndexNachnamenAktuell++;
			if (IndexNachnamenAktuell == IndexNachnamenMax)
				IndexNachnamenAktuell = 0;

			IndexOrtAktuell++;
			if (IndexOrtAktuell == IndexOrtMax)
				IndexOrtAktuell = 0;

			IndexStraßenAktuell++;
			if (IndexStraßenAktuell == IndexStraßenMax)
				IndexStraßenAktuell = 0;

			IndexPLZAktuell++;
			if (IndexPLZAktuell == IndexPLZMax)
				IndexPLZAktuell = 0;

		}

		public static string Vorname
		{
			get
			{
				return GetVorname();
			}
		}

		public static string Nachname
		{
			get
			{
				return GetNachname();
			}
		}

		public static string AkademischerGrad
		{
			get
			{
				return GetAkademischerGrad();
			}
		}

		/// <summary>
		/// The salutation follows the block of the current first name, as set in SetzeNeuenNamen,
		/// rather than running its own cycle.
		/// </summary>
		public static string Anrede
		{
			get
			{
				return GetAnrede();
			}
		}

		public static string Straße
		{
			get
			{
				return GetStraße();
			}
		}

		public static string Ort
		{
			get
			{
				return GetOrt();
			}
		}

		public static string PLZ
		{
			get
			{
				return GetPLZ();
			}
		}

	}
}
