/*
 * Exports house-number location entries from a holdings extract as a semicolon-separated text
 * file. A visitor walks the extract and fills a sorted list that both classes share.
 * SchreibeEigentümerAlsTxt then builds that list, writes a header row, writes one row per entry in
 * key order, and finally writes the buffer to the file. The list and the string buffer are fields
 * that these steps pass along, so the steps only work in this order.
 */
using System;
using PelroTro;
using System.Text;
using System.IO;
using System.Collections.Generic;
using PelroTro.FM_NAS_HelperClasses;

namespace PelroTro.FenteNor
{
	public sealed class EigentümerHausnummern : IEigentümerverzeichnisAlsText
	{
		/// <summary>
		/// Filled by HausnummernAlsTabelleVisitor. Because it is keyed by the combined key string,
		/// its Values come out in that key's order.
		/// </summary>
		private SortedList<string, LagebezeichnungMitHausnummer> HausnummernListe;

		private StreamWriter sr;
		private StringBuilder SB;
		
		IAX_Bestandsdatenauszug Bestand;

		private string _DateiName;
		private bool _OK;
		private string _ErrorMessage;

		#region Konstruktor

		public EigentümerHausnummern(string DateiName, IAX_Bestandsdatenauszug Bestand)
		{
			this._OK = false;
			this.Bestand = Bestand;
			this._DateiName = DateiName;
			HausnummernListe = new SortedList<string, LagebezeichnungMitHausnummer>();
		}

		#endregion

		#region private Collection-Bildungsmethoden

		private void BildeHausnummernListe()
		{
			HausnummernAlsTabelleVisitor visitor = new HausnummernAlsTabelleVisitor(HausnummernListe);
			// The extract is cast to the concrete AX_Bestandsdatenauszug so Accept can be called.
			// An exception during the walk is only printed to the console, and entries collected
			// before it stay in the list.
			try
			{
				((AX_Bestandsdatenauszug)Bestand).Accept(visitor);
			}
			catch (Exception ex)
			{
				System.Console.WriteLine(ex.ToString());
			}
			_OK = true;
		}

		#endregion

		#region Implementierung IEigentümerverzeichnisAlsText

		bool IEigentümerverzeichnisAlsText.OK
		{
			get { return _OK; }
		}

		string IEigentümerverzeichnisAlsText.ErrorMessage
		{
			get { return _ErrorMessage; }
		}

		void IEigentümerverzeichnisAlsText.SchreibeEigentümerAlsTxt()
		{
			BildeHausnummernListe();
			// With no entries, nothing goes to disk: OK becomes false and ErrorMessage explains
			// why. On success, ErrorMessage keeps its earlier value, which is null for a new
			// instance.
			if (HausnummernListe.Values.Count > 0)
			{
				SchreibeGesamtKopf();

				foreach (LagebezeichnungMitHausnummer Hausnummer in HausnummernListe.Values)
				{
					try
					{
						SchreibeHausnummer(Hausnummer);
					}
					catch (Exception ex)
					{
						// If a row fails, the exception text goes into the output in its place,
						// behind whatever fields of that row were already appended.
						SB.AppendLine(ex.ToString());
					}

				}
				SchreibeFuß();
			}
			else
			{
				this._ErrorMessage = "KeineHausnummern vorhanden.";
				this._OK = false;
			}
		}

		#endregion

		/// <summary>
		/// Creates the buffer, so this must run before SchreibeHausnummer and SchreibeFuß. The
		/// twelve column names match the twelve fields written per row.
		/// </summary>
		private void SchreibeGesamtKopf()
		{
			SB = new StringBuilder();

			SB.Append("id              ;");
			SB.Append("Schlüssel    ;");
			SB.Append("Lagebezeichnung ;");
			SB.Append("Hausnummer ;");
			SB.Append("Ortsteil ;");
			SB.Append("Rechts ;");
			SB.Append("Hoch ;");
			SB.Append("beziehtSichAufGebäude ;");
			SB.Append("weistZumTurm ;");
			SB.Append("gehoertZuFlurstück ;");
			SB.Append("hatHistorischesFlurstück ;");
			SB.Append("beziehtSichAuchAufGeorefGebAdresse");

			SB.AppendLine();
		}
		private void SchreibeHausnummer(LagebezeichnungMitHausnummer Hausnummer)
		{

			SB.Append(Hausnummer.id + ";");
			SB.Append(Hausnummer.Schlüssel + ";");
			SB.Append(Hausnummer.Lagebezeichnung + ";");
			SB.Append(Hausnummer.Hausnummer + ";");
			SB.Append(Hausnummer.Ortsteil + ";");
			SB.Append(Hausnummer.Rechts + ";");
			SB.Append(Hausnummer.Hoch + ";");
			SB.Append(Hausnummer.beziehtSichAufGebäude + ";");
			SB.Append(Hausnummer.weistZumTurm + ";");
			SB.Append(Hausnummer.gehoertZuFlurstück + ";");
			SB.Append(Hausnummer.hatHistorischesFlurstück + ";");
			SB.Append(Hausnummer.beziehtSichAuchAufGeorefGebAdresse);
			SB.AppendLine();
		}
		private void SchreibeFuß()
		{
			// Overwrites any existing file, since append is false, using the system default
			// encoding. The whole text is written in a single call.
			sr = new StreamWriter(_DateiName, false, Encoding.Default);
			sr.Write(SB.ToString());
			sr.Close();
		}
	}



	/// <summary>
	/// Turns each visited house-number location object into a LagebezeichnungMitHausnummer and
	/// stores it in the list handed in by the caller.
	/// </summary>
	public sealed class HausnummernAlsTabelleVisitor : FeatureMemberVisitorAbstract
	{
		private SortedList<string, LagebezeichnungMitHausnummer> HausnummernListe;

		public HausnummernAlsTabelleVisitor(SortedList<string, LagebezeichnungMitHausnummer> HausnummernListe)
		{
			this.HausnummernListe = HausnummernListe;
		}

		public override void Visit(IAX_LagebezeichnungMitHausnummer AX_Hausnummer)
		{
			try
			{
				LagebezeichnungMitHausnummer HausnummernInfo = new LagebezeichnungMitHausnummer((AX_LagebezeichnungMitHausnummer)AX_Hausnummer);
				// The parts are joined with no separator. For example, Schlüssel "A1", Hausnummer
				// "12" and id "X" give the key "A112X".
				string Schlüssel = HausnummernInfo.Schlüssel + HausnummernInfo.Hausnummer + HausnummernInfo.id;
				// A repeated key is printed to the console, and the indexer then replaces the
				// earlier entry, so only the last one visited is kept.
				if (HausnummernListe.ContainsKey(Schlüssel))
				{
					Console.WriteLine(Schlüssel);
				}

				HausnummernListe[Schlüssel] = HausnummernInfo;
			}
			catch (Exception ex)
			{
				// An object that fails to convert or store is printed and skipped, and the walk
				// goes on with the next one.
				Console.WriteLine(ex.ToString());
			}
		}

	}
}
