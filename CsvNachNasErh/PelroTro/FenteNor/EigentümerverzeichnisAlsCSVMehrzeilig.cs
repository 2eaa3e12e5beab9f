/*
 * Turns the base owner-register CSV into one line per owner. The parcel text is kept in SBVor, the
 * sheet data in SBBuchBl, and each owner's share and address becomes one entry in Adressen.
 * SchreibeSeitenvorschub then writes one line per entry, each repeating the parcel text, back onto
 * the saved outer buffer. SchreibeKopfFürFlurstück must run first for each parcel, because it
 * creates Adressen and saves the outer buffer.
 */
using System;
using System.Text;
using System.Collections.Generic;

using PelroTro;
using PelroTro.FM_NAS_HelperClasses;
using PelroTro.FenteNor;

using NUnit.Framework;

namespace PelroTro.FenteNor
{
	#region AuszugaAusDenAmtlichenFlurkarten

	public sealed class EigentümerverzeichnisAlsCSVMehrzeilig : EigentümerverzeichnisAlsCSV
	{
		private StringBuilder SBKopf;
		private List<string> Adressen;
		private String SBVor;
		private String SBBuchBl;

		public EigentümerverzeichnisAlsCSVMehrzeilig(string DateiName, IAX_Bestandsdatenauszug Bestand)
			: base(DateiName, Bestand)
		{ }


		#region Schreibeleinformationen pro Flurstück

		/// <summary>
		/// Left empty so the base class writes no header for this output.
		/// </summary>
		public override void SchreibeGesamtKopfFürWeitereEigentümerAnteilNameUndAdresse()
		{
		}

		public override void SchreibeKopfFürFlurstück(int i)
		{
			// Saves the text built so far and starts a fresh buffer and owner list for this
			// parcel.
			SBKopf = SB;
			SB = new StringBuilder();
			Adressen = new List<string>();
			base.SchreibeKopfFürFlurstück(i);
		}

		public override void SchreibeBuchungsstellen()
		{
			// Captures the parcel header written since SchreibeKopfFürFlurstück. The booking-place
			// text written by the base is then thrown away.
			SBVor = SB.ToString();
			SB = new StringBuilder();
			base.SchreibeBuchungsstellen();
			//Schreibe diese Information nicht.
			SB = new StringBuilder();
		}

		public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt BuchungsBlatt)
		{
			SB = new StringBuilder();
			base.SchreibeAllgemeineAngabenZumBuchungsblatt(BuchungsBlatt);
			SBBuchBl = SB.ToString();
		}

		public override void SchreibeEigentümerProBuchungsblatt(Buchungsblatt BuchungsBlatt)
		{

            // i is the owner count, and it is passed as the first argument for each owner's share.
            int i = BuchungsBlatt.ListeDerEigentümer.Count;

			if (i > 0)
			{
                foreach (Eigentümer Eigentümer in BuchungsBlatt.ListeDerEigentümer)
				{
					SB = new StringBuilder();
					SchreibeEigentümerAnteil(i, Eigentümer);
					SchreibeNameUndAdresse(Eigentümer);
					Adressen.Add(SBBuchBl + SB.ToString());
				}
			}
			else
			{
				// A sheet with no owners still yields one line, filled with the empty
				// placeholders.
				SB = new StringBuilder();
				SchreibeEigentümerAnteilLeer();
				SchreibeNameUndAdresseLeer();
				Adressen.Add(SBBuchBl + SB.ToString());
			}
		}

		public override void SchreibeSeitenvorschub()
		{
			// For each owner entry, appends the parcel text, then the entry, then whatever SB
			// holds at this point, and ends the line. SB then points at the combined buffer again.
			foreach (string S in Adressen)
			{
				SBKopf.Append(SBVor);
				SBKopf.Append(S);
				SBKopf.AppendLine(SB.ToString());
			}
			SB = SBKopf;
		}

		#endregion

	}

	#endregion AuszugaAusDenAmtlichenFlurkarten

}
