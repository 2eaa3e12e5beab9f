/*
 * Writes one parcel (Flurstück) into a drawing as a block reference with a stack of named
 * attributes: the parcel number (whole, and split into Zähler and Nenner), ID, Flur, Gemarkung,
 * area and, when the current theme includes owners, the booking entry with sheet, running number,
 * owner names, shares and addresses. Schreibe is the only entry point: it picks the insert layer,
 * runs the block writer only when the configured version is not 12, then rebuilds the Mtext label
 * and restores the previously active layer. The attribute writers share state through fields:
 * oBlock holds the block every attribute goes into, and BeschriftungsPosition is a running
 * vertical offset that each writer lowers before adding its attribute. As a result, the call order
 * inside SchreibeFlurstückBlock and SchreibeBuchungsstelle sets the top-to-bottom order of the
 * attributes.
 */
using System;
using PelroTro.CadBase;
using PelroTro.FM_NAS_HelperClasses;

namespace PelroTro.FenteNor
{
	public sealed class FlurstücksBlockInZeichnungSchreiber
	{
		/// <summary>
		/// The fields up to Thema come from the constructor; the ones below are working state that
		/// Schreibe and its helpers fill in while it runs.
		/// </summary>
		private Ifm_ac_Zeichnung Zeichnung;
		/// <summary>
		/// Starts as the constructor argument, is overwritten several times during Schreibe, and
		/// after Schreibe holds the Mtext form built by ErzeugeFlurstücksnummerFürMtext.
		/// </summary>
		private string _BeschriftungsText = "";
		private AA_Objekt AA_O;
		private string BasisLayer;
		private IDXFAusgabeOptionen Config;
		private IFM_AC_Triple StartPoint;
		private double Maßstab;
		private ALKIS_SchriftSignatur SchriftSignaturDefinition;
		private AP_PTO Pto;
		private Ausgabethema Thema;

		private Ifm_ac_AttributeReference oAttrib;
		private IFM_AC_BlockReference oBlock;
		private AX_Flurstueck Fls;
		/// <summary>
		/// Copied from the active text style in Schreibe; every vertical step between attributes is
		/// a multiple of this height.
		/// </summary>
		private double BeschriftungsHöhe;
		/// <summary>
		/// Running y offset inside the block: 0 for the number rows, then lowered by 1.2 × height
		/// per attribute (1.4 × height for the Nenner).
		/// </summary>
		private double BeschriftungsPosition;
		private int AnzahlNamensNummern;
		private string LfdNummerAttName;
		private string LfdNummer;
		/// <summary>
		/// 1-based counter of the owner entry being written; it only produces suffixes when the
		/// sheet has more than one Namensnummer.
		/// </summary>
		private int LfdNamensNummer;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="Zeichnung">in diese Zeichnung wird geschrieben</param>
		/// <param name="BeschriftungsText">Der Text Flurstücksnummer</param>
		/// <param name="AA_O">Das Flurstücks Objekt</param>
		/// <param name="BasisLayer">Der Name des Layers, z.B. "URA_Flurstuecke</param>
		/// <param name="Config">Eine Ausgabeoption, hier wird die Autocad Version gebraucht</param>
		/// <param name="StartPoint">Eigentlich der Ausrichtepunkt im Flurstück</param>
		/// <param name="Maßstab">Die Skallierung des Blocks</param>
		/// <param name="SchriftSignaturDefinition">Die Signatur Schriftsignatur</param>
		/// <param name="Pto">Das Schreiben in die Zeichnung kann durch eine Konfiguration gesteuert werden. Das wird hier hereingegerreicht</param>
		/// <param name="Thema">Informationen zur ausgabe</param>
		public FlurstücksBlockInZeichnungSchreiber(Ifm_ac_Zeichnung Zeichnung, string BeschriftungsText, AA_Objekt AA_O,
		                                           string BasisLayer, IDXFAusgabeOptionen Config, IFM_AC_Triple StartPoint,
		                                           double Maßstab, ALKIS_SchriftSignatur SchriftSignaturDefinition, AP_PTO Pto, Ausgabethema Thema)
		{
			this.Zeichnung = Zeichnung;
			this._BeschriftungsText = BeschriftungsText;
			this.AA_O = AA_O;
			this.BasisLayer = BasisLayer;
			this.Config = Config;
			this.StartPoint = StartPoint;
			this.Maßstab = Maßstab;
			this.SchriftSignaturDefinition = SchriftSignaturDefinition;
			this.Pto = Pto;
			this.Thema = Thema;
		}

		/// <summary>
		/// Read after Schreibe to get the label text; because Schreibe ends in
		/// ErzeugeFlurstücksnummerFürMtext, this is the Mtext-formatted number, not an attribute
		/// value.
		/// </summary>
		public string BeschriftungsText {
			get { return _BeschriftungsText; }
		}

		/// <summary>
		/// die Methode, die die Blocks für das Flurstück schreibt
		/// </summary>
		/// <returns>true bei AcadApplication</returns>
		public bool Schreibe()
		{
			//Wenn ein Flurstück einen abweichenden Rechtszustand hat, dann wird das durch einen ander Layer angezeigt
			Fls = (AX_Flurstueck) AA_O;
			// The cast on the line above throws unless AA_O is an AX_Flurstueck.
			if (Fls.AbweichenderRechtszustand)
			{
				// This changes the field itself, so every layer created later in this call
				// (…_ARZ_Insert, …_ARZ_Flur_Attrib and so on) carries the suffix.
				BasisLayer += "_ARZ";
				// The color is set only when SetActiveLayer returns true.
				if (Zeichnung.SetActiveLayer(BasisLayer + "_Insert"))
				{
					Zeichnung.ActiveLayer.Color = 252;
				}
			}
			else
			{
				//ansonsten auf weiß
				if (Zeichnung.SetActiveLayer(BasisLayer + "_Insert"))
				{
					Zeichnung.ActiveLayer.Color = 7;
				}
			}

			//Einstellung für die Schrift
			BeschriftungsHöhe = Zeichnung.ActiveTextStyle.Height;

			//Schichten
			string LayerMemo = Zeichnung.ActiveLayer.Name;
			// Becomes the return value: true only when the block branch ran.
			bool iAutoCad = false;

			//Create the block definition
			//für alle höheren AutoCAD Versionen als die 12
			if (Config.AutoCADVersion != 12)
			{
				// With version 12 no block or attributes are written; only the Mtext text below is
				// prepared.
				SchreibeFürModernesAutocad();
				iAutoCad = true;
			}

			//Erzeugt den Text für den Mtext für AutoCAD 2000
			ErzeugeFlurstücksnummerFürMtext();

			//Setze das letzte Layer wieder aktiv
			Zeichnung.SetActiveLayer(LayerMemo);

			//Wenn es wirklich AutoCAD ist
			return iAutoCad;
		}

		/// <summary>
		/// Die Methode schriebt alles Infostrukturierter
		/// </summary>
		private void SchreibeFürModernesAutocad()
		{
			//Fügt den namentlichen Block der Zeichnung hinzu
			SchreibeFlurstückBlock();

			//Wenn es Eigentümer gibt, und das Flurstück eine Buchungsstelle hat
			if (Thema.AktuelleObjektart.MitEigentümern)
			{
				// Both conditions are needed: the theme must ask for owners and the parcel must
				// carry a booking entry.
				if (Fls.IsBuchungsStelle)
				{
					SchreibeBuchungsstelle();
				}
			}
		}

		private void SchreibeFlurstückBlock()
		{
			//Erzeugt den Block
			string BlockDefName = "Flst_Nummer";
			// Every parcel uses the same block definition name, so parcels differ only by their
			// references and attribute values.
			Zeichnung.AddBlockDef(BlockDefName);
			//BlockReferenz
			oBlock = Zeichnung.ModelSpace.InsertBlock(StartPoint, BlockDefName, Maßstab, Maßstab, Maßstab, 0);

			//fügt der BlockReferenz den Hyperlink hinzu
			oBlock.Hyperlabel = new FlurstückHyperlabel(Fls.flurstueckskennzeichen.Text + ".html");

			//Setzt Die DarstellungPriorität für einen Block
			if (SchriftSignaturDefinition != null)
			{
				// Without a font signature the block keeps its default display priority.
				oBlock.DarstellungPriorität = SchriftSignaturDefinition.Darstellungspriorität;
			}

			//fügt der Blockdefinition die Attribute für das Flurstück hinzu
			SchreibeFlurstücksnummer();
			// This single-line sheet attribute is written only for owner-less themes and one
			// specific licensee value. It comes after the number rows and before the ID, so it
			// shifts every later attribute down one step.
			if (!Thema.AktuelleObjektart.MitEigentümern && GCRNASApplication.Lizenznehmer == "Dipl.-Ing. Erika Beispiel")
			{
				SchreibeGrundbuchBlattInEinezeile();
			}
			// The next four calls each lower BeschriftungsPosition by 1.2 × height, which sets
			// their order from top to bottom.
			SchreibeID();
			SchreibeFlur();
			SchreibeGemarkung();
			SchreibeFläche();
		}

		/// <summary>
		/// Writes up to three rows at the block origin: the combined number "FlstNr", "Zähler", and
		/// "Nenner" for fractions. Only one of the first two is visible, depending on the signature
		/// name.
		/// </summary>
		private void SchreibeFlurstücksnummer()
		{
			//Setzt die Beschriftung
			if (Pto.schriftinhalt != null)
			{
				//wird in espree verwendet
				_BeschriftungsText = Pto.schriftinhalt.Replace('-', '/');
			}
			else
			{
				// Without a preset label text from Pto, the number's own ToString is used for the
				// combined attribute.
				_BeschriftungsText = Fls.flurstuecksnummer.ToString();
			}

			//die Flurstücksnummer
			Zeichnung.SetActiveLayer(BasisLayer + "_FlurstückNummer_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition = 0;
			// The combined number and the Zähler both sit at x = -0.5, y = 0; the visibility flags
			// below show only one of them.
			oAttrib = oBlock.AddAttrib(_BeschriftungsText, -0.5, BeschriftungsPosition, 0, "FlstNr");
			//wird nur bei Espree gebracht
			oAttrib.InVisible = (SchriftSignaturDefinition != null && SchriftSignaturDefinition.Name == "4115");


			//Die Bedingungen für den Bruch
			bool IstBruch = false;
			// A fraction exists only when the Nenner object is present and its text is not blank.
			if (Fls.flurstuecksnummer.nenner != null)
			{
				if (!string.IsNullOrWhiteSpace(Fls.flurstuecksnummer.nenner.Text))
				{
					IstBruch = true;
				}
			}

			//Zähler
			Zeichnung.SetActiveLayer(BasisLayer + "_Zähler_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition = 0;
			// Resets the label to the Zähler alone, replacing the combined text written above.
			_BeschriftungsText = Fls.flurstuecksnummer.zaehler.Text;

			//Wenn ein Bruch vorhanden ist, dann muss das angezeigt werden
			if (IstBruch)
			{
				// %%u is the DXF text control code for underline, so the Zähler appears above a
				// fraction line; for "12/3" the attribute value becomes "%%u12".
				_BeschriftungsText = @"%%u" + _BeschriftungsText;
			}
			oAttrib = oBlock.AddAttrib(_BeschriftungsText, -0.5, BeschriftungsPosition, 0, "Zähler");
			// This is the inverse of the FlstNr flag: when the signature name is "4115" the
			// combined number shows and the Zähler is hidden; in all other cases the Zähler shows.
			oAttrib.InVisible = !(SchriftSignaturDefinition != null && SchriftSignaturDefinition.Name == "4115");
			if (IstBruch)
			{
				//Nenner
				Zeichnung.SetActiveLayer(BasisLayer + "_Nenner_Attrib");
				Zeichnung.ActiveLayer.Color = 7;
				// The Nenner layer is switched on only in the "4115" case; otherwise the Nenner
				// stays on a layer that is turned off.
				Zeichnung.ActiveLayer.LayerOn = (SchriftSignaturDefinition != null && SchriftSignaturDefinition.Name == "4115");
				//Die Schrift 
				if (SchriftSignaturDefinition != null)
				{
					Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
					Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
					Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				}
				// The Nenner goes one step of 1.4 × height below the Zähler; for example, a height
				// of 2.5 puts it at y = -3.5, and the following ID at -3.5 - 3.0 = -6.5.
				BeschriftungsPosition -= BeschriftungsHöhe*1.4;
				_BeschriftungsText = Fls.flurstuecksnummer.nenner.Text;

				oAttrib = oBlock.AddAttrib(_BeschriftungsText, 0, BeschriftungsPosition, 0, "Nenner");
			}
		}

		/// <summary>
		/// Maps Pto's alignment strings onto oAttrib, the last attribute added. It must therefore
		/// run after an AddAttrib that stored its result in oAttrib, because a null field would
		/// fail. Strings that match no case leave that alignment unchanged, while the second
		/// alignment point is always set.
		/// </summary>
		private void ErmittleTextAusrichtung()
		{
			//Wird nur in espree gebraucht
			if (Pto.horizontaleAusrichtung == "linksbündig")
			{
				oAttrib.horizontaleAusrichtung = horizontaleAusrichtung.Links;
			}
			else if (Pto.horizontaleAusrichtung == "rechtsbündig")
			{
				oAttrib.horizontaleAusrichtung = horizontaleAusrichtung.Rechts;
			}
			else if (Pto.horizontaleAusrichtung == "zentrisch")
			{
				oAttrib.horizontaleAusrichtung = horizontaleAusrichtung.Zentrum;
				oAttrib.ZweiterAusrichtepunkt = StartPoint;
			}
			if (Pto.vertikaleAusrichtung == "Basis")
			{
				oAttrib.vertikaleAusrichtung = vertikaleAusrichtung.Basislinie;
			}
			else if (Pto.vertikaleAusrichtung == "Mitte")
			{
				oAttrib.vertikaleAusrichtung = vertikaleAusrichtung.Mitte;
			}
			else if (Pto.vertikaleAusrichtung == "oben")
			{
				oAttrib.vertikaleAusrichtung = vertikaleAusrichtung.Oben;
			}
			oAttrib.ZweiterAusrichtepunkt = StartPoint;
		}

		/// <summary>
		/// Skipped when flurnummer is null; BeschriftungsPosition then does not move, so the
		/// following attributes close up the gap.
		/// </summary>
		private void SchreibeFlur()
		{
			if (Fls.flurnummer != null)
			{
				Zeichnung.SetActiveLayer(BasisLayer + "_Flur_Attrib");
				Zeichnung.ActiveLayer.Color = 7;
				// The layer is switched off, so the value stays in the block data without being
				// drawn; the same holds for Gemarkung, area, ID, LfdNr, Blatt and Namensnummer.
				Zeichnung.ActiveLayer.LayerOn = false;
				//Die Schrift 
				if (SchriftSignaturDefinition != null)
				{
					Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
					Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
					Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				}
				BeschriftungsPosition -= BeschriftungsHöhe*1.2;
				oBlock.AddAttrib(Fls.flurnummer.Text, 0, BeschriftungsPosition, 0, "Flur");
			}
		}

		private void SchreibeGemarkung()
		{
			if (Fls.gemarkung != null)
			{
				Zeichnung.SetActiveLayer(BasisLayer + "_Gemarkung_Attrib");
				Zeichnung.ActiveLayer.Color = 7;
				Zeichnung.ActiveLayer.LayerOn = false;
				//Die Schrift 
				if (SchriftSignaturDefinition != null)
				{
					Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
					Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
					Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				}
				BeschriftungsPosition -= BeschriftungsHöhe*1.2;
				// Writes the Gemarkung's GesamtSchlüssel, not its name.
				oBlock.AddAttrib(Fls.gemarkung.GesamtSchlüssel, 0, BeschriftungsPosition, 0, "Gemarkung");
			}
		}

		/// <summary>
		/// Unlike Flur and Gemarkung there is no null check, so amtlicheFlaeche must be set.
		/// </summary>
		private void SchreibeFläche()
		{
			Zeichnung.SetActiveLayer(BasisLayer + "_Fläche_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			Zeichnung.ActiveLayer.LayerOn = false;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition -= BeschriftungsHöhe*1.2;
			oBlock.AddAttrib(Fls.amtlicheFlaeche.Text, 0, BeschriftungsPosition, 0, "Fläche");
		}

		private void SchreibeID()
		{
			Zeichnung.SetActiveLayer(BasisLayer + "_ID_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			Zeichnung.ActiveLayer.LayerOn = false;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition -= BeschriftungsHöhe*1.2;
			oBlock.AddAttrib(Fls.id, 0, BeschriftungsPosition, 0, "ID");
		}

		/// <summary>
		/// Builds one text such as "GrdbBl.: 12, 34" from all sheets of a FlurstücksBeschreibung;
		/// each number is passed through VM_NulEli and trimmed. With a null list nothing is written
		/// and the position stays unchanged.
		/// </summary>
		private void SchreibeGrundbuchBlattInEinezeile()
		{
			//Die Klasse FlurstücksBeschreibung, müsste eigenlich von Fls.Eigentümer abgelöst werden
			//da es aber noch fehlerhafte Fälle gibt, bleibt die Klasse noch immer erhalten
			FlurstücksBeschreibung flsb = new FlurstücksBeschreibung(Fls);
			if (flsb.ListeDerBuchungsBlätter != null)
			{
				string NummerText = "GrdbBl.: ";
				string Trenner = "";
				foreach (Buchungsblatt bb in flsb.ListeDerBuchungsBlätter)
				{
					NummerText += Trenner + PelroTro.FMString.VM_NulEli(bb.BuchungsBlattNummer).Trim();
					Trenner = ", ";
				}
				Zeichnung.SetActiveLayer(BasisLayer + "_Blatt_Attrib");
				Zeichnung.ActiveLayer.Color = 7;
				// This layer is switched on, unlike the Blatt layer used by SchreibeBuchungsBlatt.
				Zeichnung.ActiveLayer.LayerOn = true;
				//Die Schrift 
				if (SchriftSignaturDefinition != null)
				{
					// Only the plot style is set here; color and true color keep the value 7 set
					// above.
					Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				}
				BeschriftungsPosition -= BeschriftungsHöhe*1.2;
				oBlock.AddAttrib(NummerText, 0, BeschriftungsPosition, 0, "Blatt");
			}
		}

		/// <summary>
		/// Order inside the block: Blatt (if any), then LfdNr, then the owner rows, each one step
		/// lower.
		/// </summary>
		private void SchreibeBuchungsstelle()
		{
			//die recht seltene möglichkeit, dass die Buchungsstelle an erster Stelle ein anderes Buchungsblatt als Hauptbuchungsblatt hat
			if (Fls.Buchungsstelle.IsBuchungsblatt)
			{
				SchreibeBuchungsBlatt();
			}

			//laufendeNummer
			string LfdNr = Fls.Buchungsstelle.laufendeNummer.ToString();
			Zeichnung.SetActiveLayer(BasisLayer + "_LfdNr_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			Zeichnung.ActiveLayer.LayerOn = false;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition -= BeschriftungsHöhe*1.2;
			oBlock.AddAttrib(LfdNr, 0, BeschriftungsPosition, 0, "LfdNr");

			if (Fls.Buchungsstelle.IsBuchungsblatt)
			{
				SchreibeEigentümer();
			}
		}

		/// <summary>
		/// Reuses the attribute name "Blatt"; the single-line writer never runs together with this
		/// one, because it needs a theme without owners.
		/// </summary>
		private void SchreibeBuchungsBlatt()
		{
			//buchungsblattnummerMitBuchstabenerweiterung
			string BbNr = Fls.Buchungsstelle.Buchungsblatt.buchungsblattnummerMitBuchstabenerweiterung.ToString();
			Zeichnung.SetActiveLayer(BasisLayer + "_Blatt_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			Zeichnung.ActiveLayer.LayerOn = false;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
			}
			BeschriftungsPosition -= BeschriftungsHöhe*1.2;
			oBlock.AddAttrib(BbNr, 0, BeschriftungsPosition, 0, "Blatt");
		}

		/// <summary>
		/// Writes, for each Namensnummer, the name row (when a person is attached) followed by the
		/// Namensnummer row. With several entries, attribute names get "_1", "_2"… and texts get
		/// "1) ", "2) "; with a single entry neither is added.
		/// </summary>
		private void SchreibeEigentümer()
		{
			AX_Buchungsblatt Blatt = Fls.Buchungsstelle.Buchungsblatt;
			//namensnummer
			AnzahlNamensNummern = Blatt.NamensNummern.Count;
			LfdNamensNummer = 0;
			foreach (AX_Namensnummer nn in Blatt.NamensNummern.Values)
			{
				try
				{
					// The counter goes up before anything can fail, so a failed entry still uses
					// its number and the next entry gets the following one.
					LfdNamensNummer++;
					if (AnzahlNamensNummern > 1)
					{
						LfdNummerAttName = "_" + LfdNamensNummer;
						LfdNummer = LfdNamensNummer + ") ";
					}
					else
					{
						LfdNummerAttName = "";
						LfdNummer = "";
					}

					//Schreib Eigentümer
					if (nn.Person != null)
					{
						SchreibeNamenUndAnteil(nn);
					}


					string NamensnummerText = nn.ToString();
					Zeichnung.SetActiveLayer(BasisLayer + "_Namensnummer_Attrib");
					Zeichnung.ActiveLayer.Color = 7;
					Zeichnung.ActiveLayer.LayerOn = false;
					//Die Schrift 
					if (SchriftSignaturDefinition != null)
					{
						Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
						Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
						Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
					}
					BeschriftungsPosition -= BeschriftungsHöhe*1.2;
					oBlock.AddAttrib(NamensnummerText, 0, BeschriftungsPosition, 0, "Namensnummer" + LfdNummerAttName);
				}
				catch(Exception Err)
				{
                    // An exception is only written to the console; the loop carries on with the
                    // next Namensnummer, and attributes already added for the failed entry stay in
                    // the block.
                    Console.WriteLine(Err.ToString());
				}
			}
		}

		/// <summary>
		/// Builds the owner text, for example "2) " + person + " zu " + share + "; " + community
		/// type + "; " + owner type. The share is added only when present, and the last two parts
		/// only when their IsSchlüssel is true.
		/// </summary>
		private void SchreibeNamenUndAnteil(AX_Namensnummer NamensNummer)
		{
			AX_Person Per = NamensNummer.Person;
			string win = LfdNummer + Per.ToString();
			//Anteil als Suffix
			//be10_000
			if (NamensNummer.anteil != null)
			{
				win += " zu " + NamensNummer.anteil.ToString();
			}
			if (NamensNummer.artDerRechtsgemeinschaft.IsSchlüssel)
			{
				win += "; " + NamensNummer.artDerRechtsgemeinschaft.Beschreibung;
			}
			//be10_000
			if (NamensNummer.eigentuemerart.IsSchlüssel)
			{
				win += "; " + NamensNummer.eigentuemerart.Beschreibung;
			}

			Zeichnung.SetActiveLayer(BasisLayer + "_Eigentuemer_Attrib");
			Zeichnung.ActiveLayer.Color = 7;
			// The name and address layers are switched on, so owners are drawn while the other
			// data attributes stay hidden.
			Zeichnung.ActiveLayer.LayerOn = true;
			//Die Schrift 
			if (SchriftSignaturDefinition != null)
			{
				Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
				Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
				Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
			}
			BeschriftungsPosition -= BeschriftungsHöhe*1.2;
			oBlock.AddAttrib(win, 0, BeschriftungsPosition, 0, "Name" + LfdNummerAttName);

			//anschrift
			if (Per.hat != null)
			{
				// Addresses follow directly below the person's name row and before the
				// Namensnummer row.
				SchreibeAnschrift(Per);
			}
		}

		/// <summary>
		/// Writes one attribute per non-null address. With more than one entry in the collection,
		/// names get a second suffix, for example "Anschrift_2_1" and "Anschrift_2_2" for owner 2.
		/// LN counts only non-null entries, while the check uses Count, which also includes null
		/// entries.
		/// </summary>
		private void SchreibeAnschrift(AX_Person Person)
		{
			int LN = 0;
			string _LfdNummerAttName = LfdNummerAttName;
			foreach (AX_Anschrift ax_Anschrift in Person.hat.Objekte)
			{
				if(ax_Anschrift != null)
				{
					LN ++;
					if(Person.hat.Objekte.Count > 1)
						_LfdNummerAttName = LfdNummerAttName + "_" + LN;
					string win = LfdNummer + ax_Anschrift.ToString();
					Zeichnung.SetActiveLayer(BasisLayer + "_Anschrift_Attrib");
					Zeichnung.ActiveLayer.Color = 7;
					Zeichnung.ActiveLayer.LayerOn = true;
					//Die Schrift 
					if (SchriftSignaturDefinition != null)
					{
						Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
						Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
						Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
					}
					BeschriftungsPosition -= BeschriftungsHöhe*1.2;
					oBlock.AddAttrib(win, 0, BeschriftungsPosition, 0, "Anschrift" + _LfdNummerAttName);
				}
			}
		}

		/// <summary>
		/// Runs for every version, after any block writing, so it always decides the final
		/// BeschriftungsText.
		/// </summary>
		private void ErzeugeFlurstücksnummerFürMtext()
		{
			_BeschriftungsText = Fls.flurstuecksnummer.ToString();
			//Mit anderer Punktierung um Höhe zu unterscheiden.
			if (_BeschriftungsText.Contains("/") && Config.AutoCADVersion != 12)
			{
				// For a fraction such as "12/3" this gives "{\L12}" + CRLF + "3": the Zähler is
				// placed in an MText underline group and the Nenner moves to the next line. Only
				// the first "/" gets a matching "{", because Replace changes every slash.
				_BeschriftungsText = @"{\L" + BeschriftungsText.Replace("/", @"}" + "\r\n");
			}
		}
	}
}
