/*
 * Two writers each override SchreibePunkt to append one text line for the current Punkt to the
 * inherited StringBuilder SB. PunkteAlsTextdatei writes semicolon-separated, partly fixed-width
 * fields with decimal commas, then optionally a block for a second reference system and finally
 * WriteZusatzAngaben. PunkteAlsTextdateiLiPuLI writes comma-separated fields, putting a colon
 * before the coordinates. Both write blank placeholders when the point has no current location.
 */
using System;
using PelroTro.FenteNor;
using PelroTro;
using SYBEVAN.Ausgleichung;
	namespace PelroTro.FenteNor
	{
		/// <summary>
		///   Schreiben aller im Bestand enthaltenen Punkte als Textdatei
		/// </summary>
		///
		///<remarks>
		/// Sortierung:
		///     1. Objektart
		///     2. Lagezustandsbeschreibung
		///</remarks>
		public class PunkteAlsTextdatei : PunkteAlsTextdateiBasis
		{
			/// <summary>
			/// Short label of the reference system, overwritten by both SchreibePunkt and
			/// WriteZweitSystem on each call.
			/// </summary>
			protected string crs;
			/// <summary>
			/// Konstruktor
			/// </summary>
			public PunkteAlsTextdatei(string DateiName, IAX_Bestandsdatenauszug Bestand) : base(DateiName, Bestand)
			{

			}
			protected override void SchreibePunkt()
			{
				string PKZ;
				// The point key is the punktkennung text if set, otherwise the id without its
				// first character; an id of length 1 or less is kept whole.
				if (Punkt.punktkennung.HasValue)
				{
					PKZ = Punkt.punktkennung.Text;
				}
				else
				{
					if (Punkt.id.Length > 1)
						PKZ = Punkt.id.Substring(1);
					else
						PKZ = Punkt.id;
				}
				// Right-aligns the key in 15 characters; a longer key is cut to its first 15, so a
				// 17-character key loses its last two.
				SB.Append(PKZ.PadLeft(15).Substring(0, 15) + ";");
				if (Punkt.AktuellerPunktort != null)
				{
					// The point is replaced by a comma so the coordinates carry a decimal comma.
					SB.Append(Punkt.AktuellerPunktort.Rechts.StrP(12, 3).Replace(".", ","));
					SB.Append(";");
					SB.Append(Punkt.AktuellerPunktort.Hoch.StrP(11, 3).Replace(".", ","));
					SB.Append(";");

				}
				else
				{
					// Blank fields stand in for both coordinates when no location exists.
					SB.Append("             ;");
					SB.Append("          ;");
				}
				SB.Append(Punkt.Objektart + ";");
				SB.Append(Punkt.Abmarkung + ";");
				if (Punkt.AktuellerPunktort != null)
				{
					SB.Append(Punkt.AktuellerPunktort.GST + ";");

					SB.Append(Punkt.AktuellerPunktort.KST + ";");
					if (Punkt.AktuellerPunktort.herkunft != null)
						SB.Append(Punkt.AktuellerPunktort.herkunft + ";");
					else
						SB.Append("    ;");
					crs = Punkt.AktuellerPunktort.crs;
					// ETRS systems are labelled "89", others by the last three characters of crs;
					// a crs shorter than three characters makes Substring throw.
					if (crs.StartsWith("ETRS"))
						crs = "89";
					else
					{
						crs = crs.Substring(crs.Length - 3);
					}
					SB.Append(crs);
				}
				else
				{
					SB.Append("    ;");
					SB.Append("    ;");
					SB.Append("    ;");
					SB.Append("    ");
				}
				// The second-system block is optional, while the additional data and the line end
				// always follow.
				if (MitZweitSystem)
					WriteZweitSystem();
				WriteZusatzAngaben();
				SB.AppendLine();
			}
			protected override void WriteZweitSystem()
			{
				// The block is appended only when SetzeCrs returns true; otherwise nothing is
				// added.
				if (Punkt.SetzeCrs(_ZweitSystem))
				{
					SB.Append(";");
					// Defaults to the punktkennung text; matching NW_GKA or NW_PKZGK entries
					// override it, and the last match wins. With no property list, "D" is appended
					// instead.
					string z = Punkt.punktkennung.Text;
					if (Punkt.sonstigeEigenschaften != null)
					{
						sonstigeEigenschaft sg = new sonstigeEigenschaft();
						foreach (IFM_NAS_StringAttribut sonst in Punkt.sonstigeEigenschaften)
						{
							FM_NAS_StringAttribut z1 = (FM_NAS_StringAttribut)sonst;
							if (z1.Text.StartsWith("NW_GKA"))
							{
								sg.Text = z1.Text;
								z = sg.NW_GKA;
							}
							if (z1.Text.StartsWith("NW_PKZGK"))
							{
								sg.Text = z1.Text;
								z = sg.NW_PKZGK;
							}
						}
					}
					else
						z = z + "D";
					SB.Append(z + ";");
					// The easting gets a leading "2" and is padded on the right with zeros to 12
					// characters.
					SB.Append("2" + Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(12, '0').Replace(".", ",") + ";");
					SB.Append(Punkt.AktuellerPunktort.HochStringMitPunkt.PadRight(11, '0').Replace(".", ",") + ";");
					crs = Punkt.AktuellerPunktort.crs;
					if (crs.StartsWith("ETRS"))
						crs = "89";
					else
					{
						// A non-empty HIN starting with "NW_LST::" supplies the label after that
						// prefix. A non-empty HIN without that prefix leaves the full crs string.
						if (!string.IsNullOrEmpty(Punkt.AktuellerPunktort.HIN))
						{
							if (Punkt.AktuellerPunktort.HIN.StartsWith("NW_LST::"))
							{
								crs = Punkt.AktuellerPunktort.HIN.Substring(8);
							}
						}
						else
							crs = crs.Substring(crs.Length - 3);
					}
					SB.Append(crs + ";");
					// The line ends with the name of the second system.
					SB.Append(_ZweitSystem);
				}
			}
		}
		/// <summary>
		///   Schreiben aller im Bestand enthaltenen Punkte als Textdatei
		/// </summary>
		///
		///<remarks>
		/// Sortierung:
		///     1. Objektart
		///     2. Lagezustandsbeschreibung
		///</remarks>
		public sealed class PunkteAlsTextdateiLiPuLI : PunkteAlsTextdateiBasis
		{

			/// <summary>
			/// Konstruktor
			/// </summary>
			public PunkteAlsTextdateiLiPuLI(string DateiName, IAX_Bestandsdatenauszug Bestand) : base(DateiName, Bestand)
			{
			}
			protected override void SchreibePunkt()
			{
				SB.Append(Punkt.KurzBezeichnung3Stellig + ",");
				if (Punkt.punktkennung.HasValue)
					SB.Append(Punkt.punktkennung.Text + ",");
				else
					SB.Append("               ,");

				if (Punkt.Abmarkung != null)
					SB.Append(Punkt.Abmarkung + ",");
				else
					SB.Append("    ,");
				// Any exception while reading relativeHoehe is swallowed, so this field may be
				// missing from the line.
				try
				{
					if (Punkt.relativeHoehe != null)
						SB.Append(Punkt.relativeHoehe.Text + ",");
					else
						SB.Append("    ,");
				}
				catch
				{}
				if (Punkt.AktuellerPunktort != null)
				{
					if (Punkt.AktuellerPunktort.herkunft != null)
					{
						if (Punkt.AktuellerPunktort.herkunft != null)
							SB.Append(Punkt.AktuellerPunktort.herkunft + ",");
						else
							SB.Append("    ,");
					}
					else
						SB.Append("    ,");
					if (Punkt.AktuellerPunktort.GST != null)
						SB.Append(Punkt.AktuellerPunktort.GST + ",");
					else
						SB.Append("    ,");
					if (Punkt.AktuellerPunktort.VWL != null)
						SB.Append(Punkt.AktuellerPunktort.VWL + ",");
					else
						SB.Append("    ,");
					if (Punkt.AktuellerPunktort.koordinatenstatus != null)
						SB.Append(Punkt.AktuellerPunktort.koordinatenstatus.Schlüssel + ",");
					else
						SB.Append("    ,");
					// The colon marks the start of the coordinates; without a location, the line
					// ends after the height field.
					SB.Append(":");
					SB.Append(Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(12, '0') + ",");
					SB.Append(Punkt.AktuellerPunktort.HochStringMitPunkt.PadRight(11, '0') + ",");
				}
				SB.AppendLine();					
			}
		}
	}
