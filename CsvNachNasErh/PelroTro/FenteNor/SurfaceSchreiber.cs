/*
 * Writes one GML surface into the DXF drawing. For the exterior ring and then for each interior
 * ring, BearbeiteRing rebuilds two paths: Vertices for the outline and OuterLoop for the fill.
 * When fill output is on, the hatch is built from the exterior OuterLoop, and each interior
 * OuterLoop is appended to it as an inner loop. The outline is written as one polyline or circle
 * per ring, or, when UmringAlsLinie is set, it is collected as lines and arcs into the static
 * DXF_Ausgabe.Linien and Bögen collections. AlkisId, Themenbeschreibung and SigDefs must be set
 * before DoSchreibe is called.
 */
using System;
using System.Windows.Forms;
using PelroTro.CadBase;
  
namespace PelroTro.FenteNor
{
	public sealed class SurfaceSchreiber
	{
		public XDataALKISid		AlkisId { set; get; }
		public BeschreibungObjektartFürThema	Themenbeschreibung;
		public ALKIS_SignaturDefinitionen		SigDefs;

		private DXF_Ausgabe			DXFAusgabe;
		private gml_Surface			Surface;
		private bool				MitFläche;
		private string				LayerRing;
		private string				LayerFläche;
		private FM_ALKIS_SignaturNummern	signaturnummer;

		private gml_Ring			Ring;
		int							_DarstellungPriorität;
		private ALKIS_Signatur_Flächenelement	SigDefFL;
		private Umgebungspfad		OuterLoop;
		private IFM_AC_Hatch		hatch;

		bool						_NurEinKreis;
		private IDXFAusgabeOptionen	Config;

		ALKIS_Flächensignatur		Flächensignatur;

		Umgebungspfad				Vertices;

		public SurfaceSchreiber(DXF_Ausgabe DXFAusgabe, gml_Surface Surface, bool MitFläche, string LayerRing, string LayerFläche, FM_ALKIS_SignaturNummern signaturnummer)
		{
			this.DXFAusgabe = DXFAusgabe;
			this.Surface = Surface;
			this.MitFläche = MitFläche;
			this.LayerRing = LayerRing;
			this.LayerFläche = LayerFläche;
			this.signaturnummer = signaturnummer;
		}
		
		public void DoSchreibe(IDXFAusgabeOptionen Config)
		{
			try
			{
				// The steps below depend on their order. BearbeiteRing must fill OuterLoop before
				// BereiteFlächeVor builds the hatch from it, and BereiteFlächeVor must set
				// SigDefFL before ErmittleMitRand reads it.
				this.Config = Config;
				Ring = Surface.ExteriorRing;
				if (Ring != null)
				{
					// The theme setting replaces the MitFläche value given to the constructor, so
					// the theme decides whether a fill is produced.
					MitFläche = Themenbeschreibung.AusgabeDerFläche;

					// The exterior ring is processed with the priority value held at this point.
					// BereiteFlächeVor and ErzeugeLayerFürLinienzug may change
					// _DarstellungPriorität afterwards, so the interior rings and the written
					// outlines use the updated value.
					BearbeiteRing(Ring, _DarstellungPriorität);
					if (MitFläche)
					{
						// This switches the active layer to LayerFläche and sets SigDefFL, which
						// ErmittleMitRand reads next.
						BereiteFlächeVor();
					}

					// ErmittleMitRand makes a layer active, so the boundaries written next land on
					// that layer.
					bool	MitRand = ErmittleMitRand();
					if (SollAusgabeRandAlsPolylinie(MitRand))
					{
						AusgabeAlsPolylinie();
					}

					// Each interior ring rebuilds Vertices and OuterLoop. AppendInnerLoop adds
					// that ring to the hatch made by BereiteFlächeVor, and the MitRand value
					// worked out for the exterior ring is reused for every interior ring.
					foreach (gml_interior inter in Surface.patches.PolygonPatch.interior)
					{
						BearbeiteRing(inter.Ring, _DarstellungPriorität);
							
						if (MitFläche)
						{
							hatch.AppendInnerLoop(OuterLoop);
						}

						if (SollAusgabeRandAlsPolylinie(MitRand))
						{
							AusgabeAlsPolylinie();
						}
					}
				}
				else
				{
					throw new BasistoolException(LogEventType.Error, "Kein Surface:patches:PolygonPatch:exterior:Ring bei" + AlkisId);
				}
			}
			catch (BasistoolException e)
			{
				// Rethrows with only the type and message, so the original stack trace is lost.
				// Any other exception is written to the console and rethrown to the caller.
				throw new BasistoolException(e.Type, e.Message);
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
				throw;
			}
		}

		/// <summary>
		/// Makes the fill layer active, applies the fill signature's priority and colour when one
		/// is found, and then always adds a SOLID hatch over OuterLoop.
		/// </summary>
		private void BereiteFlächeVor()
		{
			DXFAusgabe.Zeichnung.SetActiveLayer(LayerFläche);

			if (signaturnummer.IsFlächenSignatur)
			{
				Flächensignatur = SigDefs.GetFlächenSignatur(signaturnummer.FlächenSignaturName);
				if (Flächensignatur != null)
				{
					_DarstellungPriorität = Flächensignatur.darstellungsprioritaet;
					// Errors while reading the fill element or its colours are only reported. The
					// hatch below is still created with whatever layer settings are in place.
					try
					{
						SigDefFL = Flächensignatur.Flächenelement;
						if (SigDefFL.Flächenfarbe != "Keine Flächenfüllung")
						{
							DXFAusgabe.Zeichnung.ActiveLayer.PlotStyleName	= "Fläche_" + SigDefFL.Flächenfarbe;
							DXFAusgabe.Zeichnung.ActiveLayer.Color			= ALKIS_Signatur.GetColorFromFarbName(SigDefFL.Flächenfarbe);
							DXFAusgabe.Zeichnung.ActiveLayer.TrueColor		= ALKIS_Signatur.GetTrueColorFromFarbName(SigDefFL.Flächenfarbe);
						}
					}
					catch (Exception e)
					{
						NAS_Utility.ReportErrorMessages("PELROTRO.FENTENOR.SURFACESCHREIBER.BEREITEFLÄCHEVOR" + e.ToString());
					}
				}
			}
			hatch = DXFAusgabe.Zeichnung.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", false, OuterLoop);
			hatch.DarstellungPriorität	= _DarstellungPriorität;
			hatch.AddXData(AlkisId);
			
			if (Config.VereinfachteLayerstruktur)
			{
				DXFAusgabe.SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(hatch);
			}
		}

		/// <summary>
		/// Resets OuterLoop, Vertices and _NurEinKreis on each call, so the paths hold only the
		/// ring passed in.
		/// </summary>
		private void BearbeiteRing(gml_Ring Ring, int DarstellungPriorität)
		{
			OuterLoop = new Umgebungspfad();

			var	curvemembers = Ring.curveMembers;
			Vertices = new Umgebungspfad();

			_NurEinKreis = false;

			// When the first curve member is a composite curve, its members replace the whole
			// list, and the ring's other top-level members are not read.
			if (curvemembers[0].CompositeCurve != null)
			{
				curvemembers = curvemembers[0].CompositeCurve.curveMembers;
			}

			foreach (var curvemember in curvemembers)
			{
				gml_Curve	Curve = curvemember.Curve;
				// Only the first segments entry is used; a count above one is reported, not
				// processed.
				gml_Segments	Segments = Curve.segments[0];
				if (Curve.segments.Count > 1)
				{
					NAS_Utility.ReportErrorMessages("PELROTRO.FENTENOR.SURFACESCHREIBER.BEARBEITERING Curve:segments:Count "
						+ Curve.segments.Count.ToString() + " " + Surface.id);
				}
				var	SegmentsList = Segments.Segments;
				foreach (var Segment in SegmentsList)
				{
					IFM_AC_Triple	StartPoint = null;
					IFM_AC_Triple	MiddlePoint = null;
					IFM_AC_Triple	EndPoint = null;

					try
					{
						if (Segment.Geometry == KindOfGeometry.LineString)
						{
							gml_LineStringSegment curSeg = (gml_LineStringSegment) Segment;
							foreach (FM_NAS_Linie linie in curSeg.LineString)
							{
								StartPoint	= new FM_AC_Triple(linie.StartPunkt.Rechts, linie.StartPunkt.Hoch);
								EndPoint		= new FM_AC_Triple(linie.EndPunkt.Rechts, linie.EndPunkt.Hoch);

								ErzeugeLinien(StartPoint, EndPoint, DarstellungPriorität);
							}
							// The length label uses the start and end of the last line piece only.
							// For lines A→B and B→C, only B→C is labelled.
							SchreibeStreckenlänge(StartPoint, EndPoint);
						}
						else if (Segment.Geometry == KindOfGeometry.ARC)
						{
							var curSeg = (gml_arc) Segment;
							StartPoint	= new FM_AC_Triple(curSeg.StartPunkt.Rechts, curSeg.StartPunkt.Hoch);
							MiddlePoint	= new FM_AC_Triple(curSeg.MittelPunkt.Rechts, curSeg.MittelPunkt.Hoch);
							EndPoint		= new FM_AC_Triple(curSeg.EndPunkt.Rechts, curSeg.EndPunkt.Hoch);

							// In demo mode an arc is drawn as two straight chords through its
							// middle point, and nothing is added to OuterLoop for it.
							if (GCRNASApplication.IsDemo)
							{
								ErzeugeLinien(StartPoint, MiddlePoint, DarstellungPriorität);
								ErzeugeLinien(MiddlePoint, EndPoint, DarstellungPriorität);
							}
							else
							{
								if (Themenbeschreibung.UmringAlsLinie)
								{
									SammleBögen(StartPoint, MiddlePoint, EndPoint, DarstellungPriorität);
								}
								else
								{
									Vertices.AddArc(StartPoint, MiddlePoint, EndPoint);
								}
								if (MitFläche)
								{
									OuterLoop.AddArc(StartPoint, MiddlePoint, EndPoint);
								}
							}
							// The label gives the chord length, not the arc length. A half circle
							// from (-1,0) to (1,0) is labelled 2.00, not about 3.14.
							SchreibeStreckenlänge(StartPoint, EndPoint);
						}
						else if (Segment.Geometry == KindOfGeometry.Circle)
						{
							// A circle sets _NurEinKreis, so AusgabeAlsPolylinie writes a circle
							// from Vertices[0] instead of a polyline. Circles get no length label.
							_NurEinKreis = true;

							gml_circle curSeg = (gml_circle) Segment;

							StartPoint   = new FM_AC_Triple(curSeg.StartPunkt.Rechts, curSeg.StartPunkt.Hoch);
							MiddlePoint  = new FM_AC_Triple(curSeg.MittelPunkt.Rechts, curSeg.MittelPunkt.Hoch);
							EndPoint	= new FM_AC_Triple(curSeg.EndPunkt.Rechts, curSeg.EndPunkt.Hoch);

							Vertices.AddCircle(StartPoint, MiddlePoint, EndPoint);
							if (MitFläche)
							{
								OuterLoop.AddCircle(StartPoint, MiddlePoint, EndPoint);
							}
						}
						else
						{
							throw new BasistoolException(LogEventType.Error, "PELROTRO.FENTENOR.SURFACESCHREIBER.BEARBEITERING " +
									"weder LineString noch Arc noch Circle" + AlkisId.id);
						}
					}
					catch (BasistoolException e)
					{
						throw new BasistoolException(e.Type, e.Message);
					}
					catch (Exception e)
					{
						// Other exceptions are wrapped with the object id, and the original
						// exception is kept as the inner exception.
						throw new Exception("PELROTRO.FENTENOR.SURFACESCHREIBER.BEARBEITERING " + AlkisId.id + "\r\n" + e.ToString(), e);
					}
				}
			}
		}

		/// <summary>
		/// With no LayerRing the result is false. A fill-only signature number uses the fill layer
		/// result, a line signature number uses the line layer result, and a number that is neither
		/// gives false.
		/// </summary>
		private bool ErmittleMitRand()
		{
			bool MitRand = false;

			if (LayerRing != null)
			{
				if (signaturnummer.IsFlächenSignatur)
				{
					MitRand = ErzeugeLayerFürFläche();
				}

				// A line signature result overwrites the fill signature result. If the number is
				// not a line signature, the fill step result is kept.
				if (signaturnummer.IsLinienSignatur)
				{
					MitRand = ErzeugeLayerFürLinienzug(LayerRing, signaturnummer);
				}
				else if (!signaturnummer.IsFlächenSignatur)
				{
					MitRand = false;
				}
			}
			else
			{
				MitRand = false;
			}
			return MitRand;
		}

		private bool SollAusgabeRandAlsPolylinie(bool MitRand)
		{
			// When UmringAlsLinie is set, BearbeiteRing has already collected the outline into the
			// shared collections, so no polyline is written.
			return MitRand && !Themenbeschreibung.UmringAlsLinie;
		}

		private void AusgabeAlsPolylinie()
		{
			if (_NurEinKreis)
			{
				// Only the center and radius of the first entry are read to add a new circle to
				// model space; the variable then refers to that new circle.
				var	circle = (Ifm_ac_Circle) Vertices[0];
				circle = DXFAusgabe.Zeichnung.ModelSpace.AddCircle(circle.Center, circle.Radius);
				circle.DarstellungPriorität = _DarstellungPriorität;

				circle.AddXData(AlkisId);

				if (Config.VereinfachteLayerstruktur)
				{
					DXFAusgabe.SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(circle);
				}
			}
			else
			{
				var	PolyLine = DXFAusgabe.Zeichnung.ModelSpace.AddLwPolyLine(Vertices);
				PolyLine.PlineGen = true;
				PolyLine.DarstellungPriorität = _DarstellungPriorität;

				PolyLine.AddXData(AlkisId);
			
				if (Config.VereinfachteLayerstruktur)
				{
					DXFAusgabe.SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(PolyLine);
				}
			}
		}

		private void ErzeugeLinien(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint, int DarstellungPriorität)
		{
			if (Themenbeschreibung.UmringAlsLinie)
			{
				SammleLinien(StartPoint, EndPoint, DarstellungPriorität);
			}
			else
			{
				Vertices.AddLine(StartPoint, EndPoint);
			}

			if (MitFläche)
			{
				OuterLoop.AddLine(StartPoint, EndPoint);
			}
		}

		/// <summary>
		/// Places the label at the segment midpoint, turned along the segment. For (0,0) to (3,4)
		/// the label is at (1.5,2) and reads "- 5.00 -", with a rotation of Atan2(4,3), about 0.927
		/// radians.
		/// </summary>
		private void SchreibeStreckenlänge(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint)
		{
			if (Themenbeschreibung.BeschriftungUmringsmaße && LayerRing != null)
			{
				ErzeugeLayerFürMaße();

				double		textpositionX = (StartPoint.Rechts + EndPoint.Rechts) * 0.5;
				double		textpositionY = (StartPoint.Hoch + EndPoint.Hoch) * 0.5;
				
				double		deltaX = EndPoint.Rechts - StartPoint.Rechts;
				double		deltaY = EndPoint.Hoch - StartPoint.Hoch;
				double		r = Math.Sqrt(Math.Pow(deltaX, 2) + Math.Pow(deltaY, 2));
				
				var	textstring = "- " + r.ToString("######.00") + " -";
				var	text = DXFAusgabe.Zeichnung.ModelSpace.AddText(textstring,
					new FM_AC_Triple(textpositionX, textpositionY), 0.675);
				
				// Winkel gemäß http://de.wikipedia.org/wiki/Kartesisches_Koordinatensystem
				// Quadratentangente (4) http://de.wikipedia.org/wiki/Sinus_und_Kosinus_in_rechtwinkligen_Dreiecken
				double	winkelImBogenmaß = Math.Atan2(deltaY, deltaX);

				text.Rotation = winkelImBogenmaß;
				text.horizontaleAusrichtung = horizontaleAusrichtung.Zentrum;
				text.vertikaleAusrichtung   = vertikaleAusrichtung.Unten;
				// Label priority is a fixed 720, independent of the signature priority.
				text.DarstellungPriorität = 720;
				
				if (Config.VereinfachteLayerstruktur)
				{
					DXFAusgabe.SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(text);
				}
			}
		}
		
		/// <summary>
		/// The name is LayerRing plus "_Maße". The layer properties are set only when
		/// SetActiveLayer returns true; otherwise the layer is only made active.
		/// </summary>
		private void ErzeugeLayerFürMaße()
		{
			if (DXFAusgabe.Zeichnung.SetActiveLayer(LayerRing + "_Maße"))
			{
				DXFAusgabe.Zeichnung.ActiveLayer.LayerOn			= true;
				DXFAusgabe.Zeichnung.ActiveLayer.Freeze			= true;
				DXFAusgabe.Zeichnung.ActiveLayer.PlotStyleName	= "Linie_" + ALKIS_FarbNamen.LinienfarbeSchwarz;
				DXFAusgabe.Zeichnung.ActiveLayer.Color			= ALKIS_Signatur.GetColorFromFarbName(ALKIS_FarbNamen.LinienfarbeSchwarz);
				DXFAusgabe.Zeichnung.ActiveLayer.TrueColor		= ALKIS_Signatur.GetTrueColorFromFarbName(ALKIS_FarbNamen.LinienfarbeSchwarz);
				DXFAusgabe.Zeichnung.ActiveLayer.LineWeight		= ALKIS_Signatur.GetLineWeightFromStrichstärke(18);
			}
		}
		
		private void SammleLinien(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint, int DarstellungPriorität)
		{
			var	linie = new ACLinieMitZusatzInformationen();
			linie.StartPoint = StartPoint;
			linie.EndPoint = EndPoint;
			linie.DarstellungPriorität = DarstellungPriorität;
			linie.Layer = LayerRing;

			// Linien is a static collection shared by all writers. An edge that two neighbouring
			// surfaces share is stored once, with the layer and priority of the surface that added
			// it first.
			DXF_Ausgabe.Linien.Add(linie);
		}

		private void SammleBögen(IFM_AC_Triple StartPoint, IFM_AC_Triple MiddlePoint, IFM_AC_Triple EndPoint, int DarstellungPriorität)
		{
			var	arc = new ACArcMitZusatzInformationen();
			arc.StartPoint = StartPoint;
			arc.MiddlePoint = MiddlePoint;
			arc.EndPoint = EndPoint;
			arc.DarstellungPriorität = DarstellungPriorität;
			arc.Layer = LayerRing;

			DXF_Ausgabe.Bögen.Add(arc);

		}
		
		/// <summary>
		/// Returns true only when BereiteFlächeVor has set SigDefFL and its line colour is not
		/// LinienfarbeKeine. In that case it also styles LayerRing from the fill signature's line
		/// settings.
		/// </summary>
		private bool ErzeugeLayerFürFläche()
		{
			bool	bolMitRand = false;
			if (SigDefFL != null)
			{
				if (SigDefFL.Linienfarbe != ALKIS_FarbNamen.LinienfarbeKeine)
				{
					bolMitRand = true;
					DXFAusgabe.Zeichnung.SetActiveLayer(LayerRing);
					DXFAusgabe.Zeichnung.ActiveLayer.PlotStyleName=
						"Linie_" + SigDefFL.Linienfarbe;
					DXFAusgabe.Zeichnung.ActiveLayer.Color=
						ALKIS_Signatur.GetColorFromFarbName(SigDefFL.Linienfarbe);
					DXFAusgabe.Zeichnung.ActiveLayer.TrueColor=
						ALKIS_Signatur.GetTrueColorFromFarbName(SigDefFL.Linienfarbe);
					DXFAusgabe.Zeichnung.ActiveLayer.LineWeight=
						ALKIS_Signatur.GetLineWeightFromStrichstärke(SigDefFL.Strichstärke);

					if (SigDefFL.Strichart != null)
					{
						string strichartname = SigDefFL.Strichart.Name;
						IFM_AC_LType	ltype = DXFAusgabe.Zeichnung.LineTypes.Item(strichartname);
						ltype.Beschreibung = Flächensignatur.Beschreibung;

						// The Neu flag is read after the Item lookup, and the line type's pattern
						// is created only in that case.
						if (DXFAusgabe.Zeichnung.LineTypes.Neu)
						{
							DXF_Ausgabe.ErzeugeLinienTyp(ltype, SigDefFL.Strichart);
						}

						DXFAusgabe.Zeichnung.ActiveLayer.LineType = strichartname;
					}
				}
			}
			return bolMitRand;
		}
		
		private bool ErzeugeLayerFürLinienzug(string LayerRing, FM_ALKIS_SignaturNummern signaturnummer)
		{
			// The result starts as true and stays true when the signature is null, has no display
			// elements, or its first element is not a Linienzug. It turns false only when the
			// Linienzug has no line colour.
			bool	bolMitRand = true;
			ALKIS_Liniensignatur	LinienSignatur;
			string	linientypZusatz;

			if (SigDefs.LinienSignaturen.ContainsKey(signaturnummer.LinienSignaturName))
			{
				LinienSignatur = SigDefs.LinienSignaturen[signaturnummer.LinienSignaturName];
				linientypZusatz = "";
			}
			else
			{
				// For a missing signature the default one is used, and both the layer and the line
				// type names get "_DefaultLinientyp". For LayerRing "R" and name "N", the layer
				// becomes "R_DefaultLinientyp_N" instead of "R_N".
				NAS_Utility.ReportErrorMessages("Liniensignatur " + signaturnummer.LinienSignaturName + " nicht vorhanden.");
				LinienSignatur = SigDefs.LinienSignaturen["Default_LinienSignatur"];
				linientypZusatz = "_DefaultLinientyp";
			}

			DXFAusgabe.Zeichnung.SetActiveLayer(LayerRing + linientypZusatz + "_" + signaturnummer.LinienSignaturName);

			if (LinienSignatur != null)
			{
				if (LinienSignatur.Darstellungselemente.Count > 0)
				{
					_DarstellungPriorität = LinienSignatur.darstellungsprioritaet;
					object	Element = LinienSignatur.Darstellungselemente[0];
					// Only the first display element is looked at. Its type is matched by its
					// exact runtime type name, so a derived type does not match.
					if (Element.GetType().Name == "ALKIS_Signatur_Linienzug")
					{
						var	linienzug = (ALKIS_Signatur_Linienzug) Element;
						if (linienzug.Linienfarbe != ALKIS_FarbNamen.LinienfarbeKeine)
						{
							DXFAusgabe.Zeichnung.ActiveLayer.PlotStyleName =
								"Linie_" + linienzug.LinienPlotstyleName;
							DXFAusgabe.Zeichnung.ActiveLayer.Color =
								ALKIS_Signatur.GetColorFromFarbName(linienzug.Linienfarbe);
							DXFAusgabe.Zeichnung.ActiveLayer.TrueColor =
								ALKIS_Signatur.GetTrueColorFromFarbName(linienzug.Linienfarbe);
							DXFAusgabe.Zeichnung.ActiveLayer.LineWeight =
								ALKIS_Signatur.GetLineWeightFromStrichstärke(	
									linienzug.Strichstärke);

							if (linienzug.Strichart != null)
							{
								string strichartname = linienzug.Strichart.Name + linientypZusatz;
								IFM_AC_LType	ltype = DXFAusgabe.Zeichnung.LineTypes.Item(strichartname);

								if (DXFAusgabe.Zeichnung.LineTypes.Neu)
								{
									DXF_Ausgabe.ErzeugeLinienTyp(ltype, linienzug.Strichart);
									ltype.Beschreibung = LinienSignatur.Beschreibung;
								}
								DXFAusgabe.Zeichnung.ActiveLayer.LineType = strichartname;
							}
						}
						else
						{
							bolMitRand = false;
						}
					}
				}
			}
			return bolMitRand;
		}
	}
}
