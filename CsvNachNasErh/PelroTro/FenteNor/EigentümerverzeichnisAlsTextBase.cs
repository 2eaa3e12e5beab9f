/*
 * Writes an owner register as a text file. SchreibeEigentümerAlsTxt first collects the parcels of
 * Bestand into a list sorted by parcel key. If any were collected, it calls SchreibeGesamtKopf,
 * which creates the StringBuilder SB, then the fixed sequence of write steps for each parcel, and
 * finally SchreibeFuß, which writes SB to the file in one go. Derived classes supply the abstract
 * steps and append their text to SB, so SB must exist before any step runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using PelroTro.FM_NAS_HelperClasses;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	public abstract class EigentümerverzeichnisAlsTextBase : IEigentümerverzeichnisAlsText
	{
		protected SortedList<string, FlurstücksBeschreibung> FlurstücksListe;
		protected StreamWriter sr;
		protected StringBuilder SB;
		protected IAX_Bestandsdatenauszug Bestand;
		protected FlurstücksBeschreibung FlurstückBeschrieb;
		protected string _DateiName;
		protected bool _OK;
		protected string _ErrorMessage;
        /// <summary>
        /// Reset to zero for each parcel in SchreibeBuchungsstellen and increased by the AnteilReal
        /// of each sheet whose Blattart contains "(1000)"; derived steps can read the total.
        /// </summary>
        protected decimal SummeAnteile;


		/// <summary>
		/// Only stores its arguments; no file is touched until SchreibeFuß.
		/// </summary>
		public EigentümerverzeichnisAlsTextBase(string DateiName, IAX_Bestandsdatenauszug Bestand)
		{
			_OK = false;
			this.Bestand = Bestand;
			_DateiName = DateiName;
			FlurstücksListe = new SortedList<string, FlurstücksBeschreibung>();
		}
		bool IEigentümerverzeichnisAlsText.OK
		{
			get
			{
				return _OK;
			}	   
		}
		string IEigentümerverzeichnisAlsText.ErrorMessage
		{
			get
			{
				return _ErrorMessage;
			}
		}
		/// <summary>
		/// Takes only objects with Objektart 11001, casts them to AX_Flurstueck and keys them by
		/// Flurstückskennzeichen. A failing conversion or a duplicate key sends that object's error
		/// to the console and skips it, so the first parcel with a given key is kept. _OK becomes
		/// true whenever Bestand has at least one object, even if none was added. An error message
		/// is set only for an empty collection.
		/// </summary>
		protected void BildeFlurstücksliste()
		{
			FlurstücksBeschreibung Beschreibung = null;
			_OK = false;
			if (Bestand != null)
			{
				if (Bestand.Flurstuecke != null)
				{
					if (Bestand.Flurstuecke.Count > 0)
					{
						foreach (IAA_Objekt o in Bestand.Flurstuecke)
						{
							try
							{
								if (o.Objektart == "11001") // AX_Flurstueck
								{
									var F = (AX_Flurstueck)o;
									Beschreibung = new FlurstücksBeschreibung(F);
									FlurstücksListe.Add(Beschreibung.Flurstückskennzeichen, Beschreibung);
								}
							}
							catch (Exception e)
							{
								if (Beschreibung != null)
								{
									Console.WriteLine(Beschreibung.Flurstückskennzeichen + " ! " + e.ToString());
								}
								else
								{
									Console.WriteLine(e.ToString());
								}
							}
						}
						_OK = true;
					}
					else
					{
						_ErrorMessage = "Keine Flurstücke vorhanden.";
					}
				}
				else
				{
					Console.WriteLine("Keine Flurstücke im Bestand");
				}
			}
			else
			{
				Console.WriteLine("Kein Bestand");
			}
		}


		/// <summary>
		/// When no parcel was collected, nothing is written and no file is created.
		/// </summary>
		void IEigentümerverzeichnisAlsText.SchreibeEigentümerAlsTxt()
		{
			BildeFlurstücksliste();
			if (FlurstücksListe.Values.Count > 0)
			{
				SchreibeGesamtKopf();

				foreach (FlurstücksBeschreibung Flurstück in FlurstücksListe.Values)
				{
					BehandleEinFlurstück(Flurstück);
				}

				SchreibeFuß();
			}
		}
		/// <summary>
		/// Overrides must create SB or call this base method, because every later step appends to
		/// it.
		/// </summary>
		public virtual void SchreibeGesamtKopf()
		{
			SB = new System.Text.StringBuilder();
		}


		/// <summary>
		/// Running parcel number: 1 for the first parcel, and not reset between calls.
		/// </summary>
		protected int i = 0;
		private void BehandleEinFlurstück(FlurstücksBeschreibung Flurstück)
		{
			// An exception in any step is appended to SB as text. The parcel's remaining steps are
			// skipped and the next parcel is handled.
			try
			{
				FlurstückBeschrieb = Flurstück;
				i++;
				SchreibeKopfFürFlurstück(i);
				SchreibeVerwaltungszuordnung();
				SchreibeAllgemeineAngaben_FlächeEtc();
				SchreibeFachdatenanbindung();
				SchreibeBuchungsstellen();
				SchreibeNutzungsarten();
				SchreibeSeitenvorschub();
			}
			catch (Exception e)
			{
				SB.AppendLine(e.ToString());
			}

		}
		public abstract void SchreibeKopfFürFlurstück(int i);
		public abstract void SchreibeVerwaltungszuordnung();
		public abstract void SchreibeAllgemeineAngaben_FlächeEtc();
		public abstract void SchreibeFachdatenanbindung();

		/// <summary>
		/// A null sheet list writes one set of empty placeholders, while an empty list writes
		/// nothing. Example: two sheets whose Blattart both contain "(1000)", with AnteilReal 0.5
		/// and 0.25, give SummeAnteile 0.75. The loop's i is local and leaves the field counter
		/// alone.
		/// </summary>
		public virtual void SchreibeBuchungsstellen()
		{
			SummeAnteile = 0.0m; ;
			if (FlurstückBeschrieb.ListeDerBuchungsBlätter != null)
			{
				for (var i = 0; i <= FlurstückBeschrieb.ListeDerBuchungsBlätter.Count - 1; i++)
				{
					Buchungsblatt BuchungsBlatt = FlurstückBeschrieb.ListeDerBuchungsBlätter[i];
                    if (BuchungsBlatt.Blattart.Contains("(1000)"))
                        SummeAnteile += BuchungsBlatt.AnteilReal;
					SchreibeAllgemeineAngabenZumBuchungsblatt(BuchungsBlatt);
					SchreibeEigentümerProBuchungsblatt(BuchungsBlatt);
				}
			}
			else
			{
				SchreibeAllgemeineAngabenZumBuchungsblattLeer();
				SchreibeEigentümerProBuchungsblattLeer();
			}
		}
		public abstract void SchreibeAllgemeineAngabenZumBuchungsblatt(FM_NAS_HelperClasses.Buchungsblatt BuchungsBlatt);
		public abstract void SchreibeAllgemeineAngabenZumBuchungsblattLeer();
		/// <summary>
		/// Every owner is passed the sheet's owner count, so a derived step can format each share
		/// relative to it.
		/// </summary>
		public virtual void SchreibeEigentümerProBuchungsblatt(FM_NAS_HelperClasses.Buchungsblatt BuchungsBlatt)
		{
			int AnzahlDerEigentümer = BuchungsBlatt.ListeDerEigentümer.Count;

			foreach (FM_NAS_HelperClasses.Eigentümer AktEigentümer in BuchungsBlatt.ListeDerEigentümer)
			{
				SchreibeEigentümerAnteil(AnzahlDerEigentümer, AktEigentümer);
				SchreibeNameUndAdresse(AktEigentümer);
			}
		}
		public abstract void SchreibeEigentümerAnteil(int AnzahlDerEigentümer, FM_NAS_HelperClasses.Eigentümer AktEigentümer);
		public abstract void SchreibeNameUndAdresse(FM_NAS_HelperClasses.Eigentümer AktEigentümer);
		public virtual void SchreibeEigentümerProBuchungsblattLeer()
		{
			SchreibeEigentümerAnteilLeer();
			SchreibeNameUndAdresseLeer();

		}
		public abstract void SchreibeEigentümerAnteilLeer();
		public abstract void SchreibeNameUndAdresseLeer();
		public abstract void SchreibeNutzungsarten();

		public abstract void SchreibeSeitenvorschub();
		public virtual void SchreibeFuß()
		{
			// Overwrites any existing file and uses Encoding.Default, the platform's default
			// encoding.
			sr = new StreamWriter(_DateiName, false, Encoding.Default);
			sr.Write(SB.ToString());
			sr.Close();
		}
	}
}
