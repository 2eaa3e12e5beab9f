using System;
using System.Xml;
using System.Text;

namespace PelroTro.FenteNor
{
/// <summary>
	/// Zusammenfassung für AX_FM_BasisGeometrieobjekt.
	/// </summary>
	public abstract class AX_FM_BasisGeometrieobjekt : AA_Objekt, IAX_FM_BasisGeometrieobjekt
	{
		public AX_FM_BasisGeometrieobjekt(bool Leer)
			: base(Leer)
		{

		}

		/// <summary>
		/// Only position is handled here; every other element goes to AA_Objekt.
		/// </summary>
		public override void AnalyseXML( XmlNode xmlNN )
		{
			switch (xmlNN.LocalName)
			{
				case "position":
					this.Position = new adv_Position(new XmlNodeReader(xmlNN));
					Position.Besitzer = this;
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}

		}

		/// <summary>
		/// Interpretiert die Kindelemente aus dem XmlReader
		/// </summary>
		public override void AnalyseXML( XmlReader xmlR )
		{
			switch (xmlR.LocalName)
			{
				case "position":
				{
					// After the position is parsed, the reader is advanced to the node named
					// position and then past it. The return keeps the base class from seeing this
					// element.
					this.Position = new adv_Position(xmlR);
					Position.Besitzer = this;
					while (xmlR.LocalName != "position")
					{
						xmlR.Read();
					}

					xmlR.Read();
					return;
				}
				default:
				{
					base.AnalyseXML(xmlR);
					break;
				}
			}

		}

		protected SimpleBoundingBox BoundingBox
		{
			get
			{
				return Position.BoundingBox;
			}
		}

		/// <summary>
		/// Plausibilisiert, ob es eine Überlappung zwischen 2 Objekten gibt. Die ClipPolygons geben zurück,
		/// an welcher Stellen de jeweiliglen Objekte überlagert sind
		/// </summary>
		/// <param name="Item"></param>
		/// <param name="ClipPolygons"></param>
		/// <returns></returns>
		public bool Overlaps(AX_FM_BasisGeometrieobjekt Item, ref SimplePolygon[] ClipPolygons)
		{
			// The bounding boxes are checked first as a cheap filter. After that, only the
			// exterior ring of the first surface member on each side is compared; holes and
			// further members are ignored.
			bool Overlaps = BoundingBox.Overlaps(Item.BoundingBox);
			if (Overlaps)
			{
				// ------------------------
				// Ermittle zunächst das Polygon des eigenen Objektes
				// ------------------------
				Overlaps = false;
				SimplePolygon Polygon1 = null;
				if (Position.IsSurface)
				{
					Polygon1 = Position.Surface.ExteriorPolygon;
				}
				else if (Position.IsMultiSurface)
				{
					if (Position.MultiSurface.surfaceMember.Count > 0)
					{
						Polygon1 = Position.MultiSurface.surfaceMember[0].ExteriorPolygon;
					}
				}

				if (Polygon1 != null)
				{
					// ------------------------
					// Ermittle jetzt das Polygon des anderen Objektes
					// ------------------------
					SimplePolygon Polygon2 = null;
					if (Item.Position.IsSurface)
					{
						Polygon2 = Item.Position.Surface.ExteriorPolygon;
					}
					else if (Item.Position.IsMultiSurface)
					{
						if (Item.Position.MultiSurface.surfaceMember.Count > 0)
						{
							Polygon2 = Item.Position.MultiSurface.surfaceMember[0].ExteriorPolygon;
						}
					}

					if (Polygon2 != null)
					{
						Overlaps = Polygon1.Overlaps(Polygon2);
					}

					// Wenn ein Overlapping festgestellt wurde, dann ermittele zusätzlich das genaue ClipPolygon
					if (Overlaps)
					{
						ClipPolygons = Polygon1.GetIntersectionPolygons(Polygon2);
						// An empty intersection counts as no overlap. When the result is false,
						// ClipPolygons keeps whatever value the caller passed in.
						if (ClipPolygons.Length == 0)
						{
							Overlaps = false;
						}
					}
				}
			}

			return Overlaps;
		}

		/// <summary>
		/// Like the overload with ClipPolygons; the parts of Item inside this object are left in
		/// Item.dientZurDarstellung, numbered by Index (empty when they do not overlap).
		/// </summary>
		public bool Overlaps(AX_FM_BasisGeometrieobjekt Item)
		{
			SimplePolygon[] ClipPolygons = new SimplePolygon[0];
			bool Overlaps = this.Overlaps(Item, ref ClipPolygons);
			if (!Overlaps)
				ClipPolygons = new SimplePolygon[0];
			for (int i = 0; i < ClipPolygons.Length; i++)
				ClipPolygons[i].Index = i;
			Item.dientZurDarstellung = ClipPolygons;
			return Overlaps;
		}

		/// <summary>
		/// The parts of this object that lie in the object last compared with Overlaps(Item).
		/// </summary>
		public SimplePolygon[] dientZurDarstellung { get; set; }

		private Iadv_Position _Position;
		public Iadv_Position Position
		{
			// Reading creates an empty position owned by this object. Every read sets
			// HatteZugriffAufPosition, including reads from BoundingBox and Write_XML.
			get
			{
				if (this._Position == null)
				{
					this._Position = new adv_Position();
					this._Position.Besitzer = this;
				}

				this.HatteZugriffAufPosition = true;

				return this._Position;
			}

			set
			{
				this._Position = value;
			}
		}

		private bool _HatteZugriffAufPosition;
		public virtual bool HatteZugriffAufPosition
		{
			get
			{
				return this._HatteZugriffAufPosition;
			}

			set
			{
				this._HatteZugriffAufPosition = value;
			}
		}

		private bool _AP_DarstellungWurdeBereitsAngewandt;
		public virtual bool AP_DarstellungWurdeBereitsAngewandt { get { return _AP_DarstellungWurdeBereitsAngewandt; }
			// Clearing the flag also drops the stored display object.
			set
			{
				if (!value)
				{
					_AP_Darstellung = null;
				}

				_AP_DarstellungWurdeBereitsAngewandt = value;
			}
		}

		private AX_FM_BasisGeometrieobjekt _AP_Darstellung;

		public virtual AX_FM_BasisGeometrieobjekt AP_Darstellung
		{
			get
			{
				return _AP_Darstellung;
			}

			set
			{
				// Assigning, even null, marks the display as applied.
				_AP_Darstellung = value;
				_AP_DarstellungWurdeBereitsAngewandt = true;
			}
		}

		public override void Write_XML(StringBuilder xml_out)
		{
			this.Write_XML(xml_out, "\t");
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			base.Write_XML(xml_out, tabs);

			// Classes whose name starts with AX_Punktort skip this. For all others a position is
			// always written, because the getter creates an empty one if needed.
			if (!this.GetType().Name.StartsWith("AX_Punktort"))
				this.Position.Write_XML(xml_out, tabs);
		}
	}
}
