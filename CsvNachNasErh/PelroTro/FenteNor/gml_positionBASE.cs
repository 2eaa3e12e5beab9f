/*
 * Holds the geometry of a position element, which can be a point, curve, composite curve, multi
 * curve, multi point, surface or multi surface. Each kind has a field plus an Is flag, and the
 * property setters store a non-null object and raise its flag. The reader constructor hands the
 * element to ReadXmlNodes under the name position, and AnalyseXML creates the matching geometry
 * object from a child element's local name. BoundingBox, crs, the IsLinie, IsFläche and IsPunkt
 * groupings and Write_XML each select geometry by the flags that are set.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Text;
    using System.Xml;


    public abstract class gml_positionBASE : FM_AA_XmlBase, Igml_positionBASE
    {
        /// <summary>
        /// Backing fields for the geometry properties below; the getters return them whatever the
        /// flags say.
        /// </summary>
        protected gml_Surface _Surface;

        protected gml_MultiCurve _MultiCurve;

        protected gml_MultiPoint _MultiPoint;

        protected gml_MultiSurface _MultiSurface;

        protected gml_CompositeCurve _CompositeCurve;

        protected gml_Curve _Curve;
        
        protected Igml_point _Point;
       

        public virtual SimpleBoundingBox BoundingBox
        {
            get
            {
                // Only surfaces, multi surfaces and points yield a box, checked in that order, so
                // when several flags are set the first one wins. A point becomes a box of zero
                // size: a point at (10,20) gives both corners (10,20), which SimpleBoundingBox
                // accepts because it only rejects strictly larger lower values. Every other kind
                // is reported through gml_ and returns null, so callers must test the result.
                SimpleBoundingBox boundingBox;

                if (this.IsSurface)
                {
                    boundingBox = Surface.boundingBox;
                }
                else if (this.IsMultiSurface)
                {
                    boundingBox = MultiSurface.boundingBox;
                }
                else if (this.IsPoint)
                {
                    boundingBox = new SimpleBoundingBox(new SimplePoint(Point.Rechts, Point.Hoch), new SimplePoint(Point.Rechts, Point.Hoch));
                }
                else
                {
                    gml_.ReportUnbehandelteNAS_Tags("Keine BoundingBox ");
                    boundingBox = null;
                }

                return boundingBox;
            }
        }

        /// <summary>
        /// These three groupings fold the seven flags into line, area and point; more than one can
        /// be true if several geometries are set.
        /// </summary>
        public virtual Boolean IsLinie
        {
            get
            {
                return this.IsCurve || this.IsCompositeCurve || IsMultiCurve;
            }
        }

        public virtual Boolean IsFläche
        {
            get
            {
                return this.IsSurface || this.IsMultiSurface;
            }
        }

        public virtual Boolean IsPunkt
        {
            get
            {
                return this.IsPoint || this.IsMultiPoint;
            }
        }

        public virtual gml_Surface Surface
        {
            get
            {
                return _Surface;
            }
            set
            {
                // A null value only lowers the flag and leaves the previous object in the field,
                // which readers that check IsSurface first then ignore. The other geometry setters
                // below follow the same rule.
                if (value == null)
                {
                    IsSurface = false;
                }
                else
                {
                    _Surface = value;
                    IsSurface = true;
                }
            }
        }

        /// <summary>
        /// The flag has a public setter of its own, so it can change without touching the field.
        /// </summary>
        public virtual Boolean IsSurface { get; set; }

        public virtual gml_MultiCurve MultiCurve
        {
            get
            {
                return _MultiCurve;
            }
            set
            {
                if (value == null)
                {
                    IsMultiCurve = false;
                }
                else
                {
                    _MultiCurve = value;
                    IsMultiCurve = true;
                }
            }
        }

        public virtual Boolean IsMultiCurve { get; set; }

        
        public virtual gml_MultiPoint MultiPoint
        {
            get
            {
                return _MultiPoint;
            }
            set
            {
                if (value == null)
                {
                    IsMultiPoint = false;
                }
                else
                {
                    _MultiPoint = value;
                    IsMultiPoint = true;
                }
            }
        }

        public virtual Boolean IsMultiPoint { get; set; }
        
        
        public virtual gml_MultiSurface MultiSurface
        {
            get
            {
                return _MultiSurface;
            }
            set
            {
                if (value == null)
                {
                    IsMultiSurface = false;
                }
                else
                {
                    _MultiSurface = value;
                    IsMultiSurface = true;
                }
            }
        }

        public virtual Boolean IsMultiSurface { get; set; }


        public virtual gml_CompositeCurve CompositeCurve
        {
            get
            {
                return _CompositeCurve;
            }
            set
            {
                if (value == null)
                {
                    IsCompositeCurve = false;
                }
                else
                {
                    _CompositeCurve = value;
                    IsCompositeCurve = true;
                }
            }
        }

        public virtual Boolean IsCompositeCurve { get; set; }

        public virtual gml_Curve Curve
        {
            get
            {
                return _Curve;
            }
            set
            {
                if (value == null)
                {
                    IsCurve = false;
                }
                else
                {
                    _Curve = value;
                    IsCurve = true;
                }
            }
        }

        public virtual Boolean IsCurve { get; set; }


        public virtual Igml_point Point
        {
            get
            {
                return _Point;
            }
            set
            {
                if (value == null)
                {
                    IsPoint = false;
                }
                else
                {
                    _Point = value;
                    IsPoint = true;
                }
            }
        }

        public virtual Boolean IsPoint { get; set; }


        #region constructor
        public gml_positionBASE(gml_PositionType gml_PositionType)
        {
            // Only the point type gets an object up front, set through the Point setter so that
            // IsPoint becomes true. Every other type starts with no geometry and all flags false.
            switch (gml_PositionType)
            {
                case gml_PositionType.Point:
                    Point = new gml_point();
                    break;

                default:
                    break;
            }
        }

        public gml_positionBASE(XmlReader xmlR)
        {
            ReadXmlNodes("position", xmlR);
        }

        #endregion constructor

        #region  weiter mit read

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each recognised name builds the object from the same reader and goes through its
            // setter, which raises the flag. A second element of the same kind replaces the first,
            // and unrecognised names go to the base class.
            switch (xmlR.LocalName)
            {
                case "Point":
                    Point = new gml_point(xmlR);
                    break;

                case "MultiCurve":
                    MultiCurve = new gml_MultiCurve(xmlR);
                    break;

                case "Surface":
                    Surface = new gml_Surface(xmlR);
                    break;
                case "MultiPoint":
                    MultiPoint = new gml_MultiPoint(xmlR);
                    break;
                case "MultiSurface":
                    MultiSurface = new gml_MultiSurface(xmlR);
                    break;
                case "CompositeCurve":
                    CompositeCurve = new gml_CompositeCurve(xmlR);
                    break;
                case "Curve":
                    Curve = new gml_Curve(xmlR);
                    break;
                
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion  weiter mit read

        #region crs (Koordinatenreferenzsystem)

        public virtual string crs
        {
            get
            {
                // Takes the crs of the first set flag in the order point, surface, multi curve,
                // multi point, multi surface, composite curve, curve. With no flag set it returns
                // null.
                string ret = null;
                if (IsPoint)
                {
                    ret = Point.crs;
                }
                else if (IsSurface)
                {
                    ret = Surface.crs;
                }
                else if (IsMultiCurve)
                {
                    ret = MultiCurve.crs;
                }
                else if (IsMultiPoint)
                {
                    ret = MultiPoint.crs;
                }
                else if (IsMultiSurface)
                {
                    ret = MultiSurface.crs;
                }
                else if (IsCompositeCurve)
                {
                    ret = CompositeCurve.crs;
                }
                else if (IsCurve)
                {
                    ret = Curve.crs;
                }

                return ret;
            }
        }

        #endregion crs Koordinatenreferenzsystem

        /// <summary>
        /// Creates the point or moves the existing one, and sets IsPoint, so BoundingBox, crs and
        /// Write_XML see it.
        /// </summary>
        public virtual void AddPoint(double Rechts, double Hoch)
        {
            // An existing object, even one left in the field after Point was set to null, is moved
            // rather than replaced. IsPoint is set in either case.
            if (_Point == null)
            {
                _Point = new gml_point(Rechts, Hoch);
            }
            else
            {
                _Point.Rechts = Rechts;
                _Point.Hoch = Hoch;
            }
            IsPoint = true;
        }

        public override void Write_XML(StringBuilder xml_out)
        {
            Write_XML(xml_out, 1);
        }

        public override void Write_XML(StringBuilder xml_out, int tabs)
        {
            // One tab per level, so tabs 1 gives a single tab character; the parameterless
            // overload starts at level 1.
            String tabille = "".PadLeft(tabs, '\t');
            Write_XML(xml_out, tabille);
        }

        public virtual void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<position>");

            // Each set flag writes its geometry one tab deeper, in the order point, multi curve,
            // surface, composite curve, curve. Several of them can appear inside one position
            // element.
            if (IsPoint)
            {
                Point.Write_XML(xml_out, tabs + "\t");
            }

            if (IsMultiCurve)
            {
                MultiCurve.Write_XML(xml_out, tabs + "\t");
            }

            if (IsSurface)
            {
                Surface.Write_XML(xml_out, tabs + "\t");
            }

            if (IsCompositeCurve)
            {
                CompositeCurve.Write_XML(xml_out, tabs + "\t");
            }

            if (IsCurve)
            {
                Curve.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine(tabs + "</position>");
        }
    }
}
