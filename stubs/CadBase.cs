// Stand-in for the CAD system's drawing API (namespace PelroTro.CadBase), which the drawing
// writers of the factory draw through. The CAD system itself is not part of this project: this
// plain replacement has only the members the callers use, records what is drawn and saves it as
// a DXF text file (tables, blocks, entities) that a CAD program can open.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace PelroTro.CadBase
{
    public enum horizontaleAusrichtung { Links = 0, Zentrum = 1, Rechts = 2 }

    public enum vertikaleAusrichtung { Basislinie = 0, Unten = 1, Mitte = 2, Oben = 3 }

    public enum AcPatternType { acHatchPatternTypePreDefined = 1 }

    public class MessagesEventArgs : EventArgs { }

    public interface IFM_AC_Triple
    {
        double Rechts { get; }
        double Hoch { get; }
    }

    public sealed class FM_AC_Triple : IFM_AC_Triple
    {
        public FM_AC_Triple(double Rechts, double Hoch)
        {
            this.Rechts = Rechts;
            this.Hoch = Hoch;
        }

        public double Rechts { get; private set; }
        public double Hoch { get; private set; }
    }

    /// <summary>
    /// A link on a drawn element; saved as the element's PE_URL extended data.
    /// </summary>
    public class FM_AC_Hyperlabel
    {
        public string Link { get; set; }
        public string Beschrieb { get; set; }
    }

    /// <summary>
    /// Extended entity data of one registered application; subclasses write its group codes.
    /// </summary>
    public class XDATA
    {
        public XDATA(string AppName)
        {
            this.AppName = AppName;
        }

        public string AppName { get; private set; }

        public virtual void DXF_StringInhalt(StringBuilder O_str) { }
    }

    /// <summary>
    /// A boundary built from lines, three-point arcs and three-point circles.
    /// </summary>
    public sealed class Umgebungspfad
    {
        private readonly List<object> Segmente = new List<object>();

        public void AddLine(IFM_AC_Triple Start, IFM_AC_Triple Ende)
        {
            Segmente.Add(new[] { Start, Ende });
        }

        public void AddArc(IFM_AC_Triple Start, IFM_AC_Triple Mitte, IFM_AC_Triple Ende)
        {
            Segmente.Add(new[] { Start, Mitte, Ende });
        }

        public void AddCircle(IFM_AC_Triple Start, IFM_AC_Triple Mitte, IFM_AC_Triple Ende)
        {
            IFM_AC_Triple Zentrum = Geometrie.Mittelpunkt(Start, Mitte, Ende);
            Segmente.Add(new FM_AC_Circle(Zentrum, Geometrie.Abstand(Zentrum, Start)));
        }

        /// <summary>
        /// A line or arc is an array of its points; a circle is an Ifm_ac_Circle.
        /// </summary>
        public object this[int Index]
        {
            get { return Segmente[Index]; }
        }

        /// <summary>
        /// The vertices with the bulge of the segment that starts at each; a circle gives two
        /// half circles. The last point is dropped when it closes the path.
        /// </summary>
        internal List<double[]> Eckpunkte()
        {
            List<double[]> Punkte = new List<double[]>();
            foreach (object Segment in Segmente)
            {
                FM_AC_Circle Kreis = Segment as FM_AC_Circle;
                if (Kreis != null)
                {
                    Punkte.Add(new[] { Kreis.Center.Rechts - Kreis.Radius, Kreis.Center.Hoch, 1.0 });
                    Punkte.Add(new[] { Kreis.Center.Rechts + Kreis.Radius, Kreis.Center.Hoch, 1.0 });
                    continue;
                }
                IFM_AC_Triple[] P = (IFM_AC_Triple[])Segment;
                if (Punkte.Count == 0 || !Geometrie.Gleich(Punkte[Punkte.Count - 1], P[0]))
                    Punkte.Add(new[] { P[0].Rechts, P[0].Hoch, 0.0 });
                Punkte[Punkte.Count - 1][2] = P.Length == 3 ? Geometrie.Bulge(P[0], P[1], P[2]) : 0.0;
                IFM_AC_Triple Ende = P[P.Length - 1];
                Punkte.Add(new[] { Ende.Rechts, Ende.Hoch, 0.0 });
            }
            if (Punkte.Count > 1 && Geometrie.Gleich(Punkte[Punkte.Count - 1], new FM_AC_Triple(Punkte[0][0], Punkte[0][1])))
                Punkte.RemoveAt(Punkte.Count - 1);
            return Punkte;
        }
    }

    internal static class Geometrie
    {
        internal static bool Gleich(double[] Punkt, IFM_AC_Triple Anderer)
        {
            return Math.Abs(Punkt[0] - Anderer.Rechts) < 1e-9 && Math.Abs(Punkt[1] - Anderer.Hoch) < 1e-9;
        }

        internal static double Abstand(IFM_AC_Triple A, IFM_AC_Triple B)
        {
            return Math.Sqrt(Math.Pow(A.Rechts - B.Rechts, 2) + Math.Pow(A.Hoch - B.Hoch, 2));
        }

        /// <summary>
        /// Centre of the circle through three points.
        /// </summary>
        internal static IFM_AC_Triple Mittelpunkt(IFM_AC_Triple A, IFM_AC_Triple B, IFM_AC_Triple C)
        {
            double a = A.Rechts * A.Rechts + A.Hoch * A.Hoch, b = B.Rechts * B.Rechts + B.Hoch * B.Hoch, c = C.Rechts * C.Rechts + C.Hoch * C.Hoch;
            double d = 2 * (A.Rechts * (B.Hoch - C.Hoch) + B.Rechts * (C.Hoch - A.Hoch) + C.Rechts * (A.Hoch - B.Hoch));
            return new FM_AC_Triple((a * (B.Hoch - C.Hoch) + b * (C.Hoch - A.Hoch) + c * (A.Hoch - B.Hoch)) / d,
                                    (a * (C.Rechts - B.Rechts) + b * (A.Rechts - C.Rechts) + c * (B.Rechts - A.Rechts)) / d);
        }

        /// <summary>
        /// Winkel in Grad zwischen der Rechtsachse und dem Weg vom Zentrum zum Punkt.
        /// </summary>
        internal static double Winkel(IFM_AC_Triple Zentrum, IFM_AC_Triple Punkt)
        {
            double Grad = Math.Atan2(Punkt.Hoch - Zentrum.Hoch, Punkt.Rechts - Zentrum.Rechts) * 180 / Math.PI;
            return Grad < 0 ? Grad + 360 : Grad;
        }

        /// <summary>
        /// tan of a quarter of the arc's angle, positive when the arc turns counter-clockwise.
        /// </summary>
        internal static double Bulge(IFM_AC_Triple Start, IFM_AC_Triple Mitte, IFM_AC_Triple Ende)
        {
            IFM_AC_Triple Zentrum = Mittelpunkt(Start, Mitte, Ende);
            double Gegen = (Mitte.Rechts - Start.Rechts) * (Ende.Hoch - Start.Hoch) - (Mitte.Hoch - Start.Hoch) * (Ende.Rechts - Start.Rechts);
            double Bogen = (Winkel(Zentrum, Ende) - Winkel(Zentrum, Start) + 360) % 360;
            if (Gegen < 0)
                Bogen = -((360 - Bogen) % 360);
            return Math.Tan(Bogen * Math.PI / 180 / 4);
        }
    }

    public interface IFM_AC_Element
    {
        int DarstellungPriorität { set; }
        int Color { set; }
        int? TrueColor { set; }
        string LineType { set; }
        int LineWeight { set; }
        void AddXData(XDATA XData);
    }

    public interface IFM_AC_Hatch : IFM_AC_Element
    {
        void AppendInnerLoop(Umgebungspfad Pfad);
    }

    public interface Ifm_ac_Circle : IFM_AC_Element
    {
        IFM_AC_Triple Center { get; }
        double Radius { get; }
    }

    public interface Ifm_ac_AttributeReference
    {
        horizontaleAusrichtung horizontaleAusrichtung { set; }
        vertikaleAusrichtung vertikaleAusrichtung { set; }
        bool InVisible { set; }
        IFM_AC_Triple ZweiterAusrichtepunkt { set; }
    }

    public interface IFM_AC_BlockReference : IFM_AC_Element
    {
        FM_AC_Hyperlabel Hyperlabel { set; }
        Ifm_ac_AttributeReference AddAttrib(string Wert, double Rechts, double Hoch, int Drehung, string Tag);
    }

    public interface IFM_AC_LType
    {
        string Beschreibung { set; }
        /// <summary>
        /// Strich- (positiv) und Lückenlängen (negativ); leer für eine durchgezogene Linie.
        /// </summary>
        double[] Muster { set; }
    }

    public interface Ifm_ac_Zeichnung
    {
        FM_AC_Layer ActiveLayer { get; }
        FM_AC_TextStyle ActiveTextStyle { get; }
        FM_AC_ModelSpace ModelSpace { get; }
        FM_AC_LineTypes LineTypes { get; }
        /// <summary>
        /// Makes the layer active; true when this call created it.
        /// </summary>
        bool SetActiveLayer(string Name);
        void AddBlockDef(string Name);
    }

    public sealed class FM_AC_Layer
    {
        internal FM_AC_Layer(string Name)
        {
            this.Name = Name;
            Color = 7;
            LineType = "CONTINUOUS";
            LineWeight = -3;
            LayerOn = true;
            Plottable = true;
        }

        public string Name { get; private set; }
        public int Color { get; set; }
        public int? TrueColor { get; set; }
        public string LineType { get; set; }
        public int LineWeight { get; set; }
        public bool LayerOn { get; set; }
        public bool Freeze { get; set; }
        public bool Plottable { get; set; }
        public string PlotStyleName { get; set; }
    }

    public sealed class FM_AC_TextStyle
    {
        public double Height { get; set; }
    }

    public sealed class FM_AC_LineTypes
    {
        internal readonly Dictionary<string, FM_AC_LType> Typen = new Dictionary<string, FM_AC_LType>();

        /// <summary>
        /// True when the last Item call created the line type.
        /// </summary>
        public bool Neu { get; private set; }

        public IFM_AC_LType Item(string Name)
        {
            FM_AC_LType Typ;
            Neu = !Typen.TryGetValue(Name, out Typ);
            if (Neu)
                Typen[Name] = Typ = new FM_AC_LType();
            return Typ;
        }
    }

    internal sealed class FM_AC_LType : IFM_AC_LType
    {
        public string Beschreibung { get; set; }
        public double[] Muster { get; set; }
    }

    /// <summary>
    /// Common data of every drawn element; it lies on the layer active when it was drawn, with
    /// colour, line type and weight "by layer" unless set.
    /// </summary>
    public abstract class FM_AC_Element : IFM_AC_Element
    {
        internal readonly List<XDATA> XDaten = new List<XDATA>();

        protected FM_AC_Element(string Layer)
        {
            this.Layer = Layer;
            Color = 256;
            LineType = "BYLAYER";
            LineWeight = -1;
        }

        public string Layer { get; private set; }
        public int DarstellungPriorität { get; set; }
        public int Color { get; set; }
        public int? TrueColor { get; set; }
        public string LineType { get; set; }
        public int LineWeight { get; set; }

        public void AddXData(XDATA XData)
        {
            XDaten.Add(XData);
        }

        internal abstract void Schreibe(DxfText Dxf);

        private protected void SchreibeKopf(DxfText Dxf, string Art, string Klasse)
        {
            Dxf.Objekt(Art, "AcDbEntity").Code(8, Layer).Code(6, LineType).Code(62, Color).Code(370, LineWeight);
            if (TrueColor.HasValue)
                Dxf.Code(420, TrueColor.Value);
            Dxf.Klasse(Klasse);
        }

        private protected void SchreibeXDaten(DxfText Dxf)
        {
            foreach (XDATA XData in XDaten)
            {
                Dxf.Code(1001, XData.AppName);
                StringBuilder Inhalt = new StringBuilder();
                XData.DXF_StringInhalt(Inhalt);
                Dxf.Roh(Inhalt.ToString());
            }
        }
    }

    internal sealed class FM_AC_Circle : FM_AC_Element, Ifm_ac_Circle
    {
        internal FM_AC_Circle(IFM_AC_Triple Center, double Radius) : this("0", Center, Radius) { }

        internal FM_AC_Circle(string Layer, IFM_AC_Triple Center, double Radius) : base(Layer)
        {
            this.Center = Center;
            this.Radius = Radius;
        }

        public IFM_AC_Triple Center { get; private set; }
        public double Radius { get; private set; }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "CIRCLE", "AcDbCircle");
            Dxf.Punkt(10, Center).Code(40, Radius);
            SchreibeXDaten(Dxf);
        }
    }

    internal sealed class FM_AC_Line : FM_AC_Element
    {
        private readonly IFM_AC_Triple Start, Ende;

        internal FM_AC_Line(string Layer, IFM_AC_Triple Start, IFM_AC_Triple Ende) : base(Layer)
        {
            this.Start = Start;
            this.Ende = Ende;
        }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "LINE", "AcDbLine");
            Dxf.Punkt(10, Start).Punkt(11, Ende);
            SchreibeXDaten(Dxf);
        }
    }

    internal sealed class FM_AC_Arc : FM_AC_Element
    {
        private readonly IFM_AC_Triple Start, Mitte, Ende;

        internal FM_AC_Arc(string Layer, IFM_AC_Triple Start, IFM_AC_Triple Mitte, IFM_AC_Triple Ende) : base(Layer)
        {
            this.Start = Start;
            this.Mitte = Mitte;
            this.Ende = Ende;
        }

        internal override void Schreibe(DxfText Dxf)
        {
            // DXF arcs run counter-clockwise from the start to the end angle.
            IFM_AC_Triple Zentrum = Geometrie.Mittelpunkt(Start, Mitte, Ende);
            bool Gegen = Geometrie.Bulge(Start, Mitte, Ende) > 0;
            SchreibeKopf(Dxf, "ARC", "AcDbCircle");
            Dxf.Punkt(10, Zentrum).Code(40, Geometrie.Abstand(Zentrum, Start)).Klasse("AcDbArc")
               .Code(50, Geometrie.Winkel(Zentrum, Gegen ? Start : Ende)).Code(51, Geometrie.Winkel(Zentrum, Gegen ? Ende : Start));
            SchreibeXDaten(Dxf);
        }
    }

    public sealed class FM_AC_LwPolyline : FM_AC_Element
    {
        private readonly List<double[]> Punkte;

        internal FM_AC_LwPolyline(string Layer, Umgebungspfad Pfad) : base(Layer)
        {
            Punkte = Pfad.Eckpunkte();
        }

        /// <summary>
        /// The line type pattern runs on across the vertices.
        /// </summary>
        public bool PlineGen { get; set; }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "LWPOLYLINE", "AcDbPolyline");
            Dxf.Code(90, Punkte.Count).Code(70, 1 + (PlineGen ? 128 : 0));
            foreach (double[] P in Punkte)
                Dxf.Code(10, P[0]).Code(20, P[1]).Code(42, P[2]);
            SchreibeXDaten(Dxf);
        }
    }

    internal sealed class FM_AC_Hatch : FM_AC_Element, IFM_AC_Hatch
    {
        private readonly string Muster;
        private readonly List<Umgebungspfad> Pfade = new List<Umgebungspfad>();

        internal FM_AC_Hatch(string Layer, string Muster, Umgebungspfad Außen) : base(Layer)
        {
            this.Muster = Muster;
            Pfade.Add(Außen);
        }

        public void AppendInnerLoop(Umgebungspfad Pfad)
        {
            Pfade.Add(Pfad);
        }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "HATCH", "AcDbHatch");
            Dxf.Code(10, 0.0).Code(20, 0.0).Code(30, 0.0).Code(210, 0.0).Code(220, 0.0).Code(230, 1.0)
               .Code(2, Muster).Code(70, Muster == "SOLID" ? 1 : 0).Code(71, 0).Code(91, Pfade.Count);
            for (int i = 0; i < Pfade.Count; i++)
            {
                // Each loop as a closed polyline with bulges; the first is the outer one.
                List<double[]> Punkte = Pfade[i].Eckpunkte();
                Dxf.Code(92, i == 0 ? 3 : 2).Code(72, 1).Code(73, 1).Code(93, Punkte.Count);
                foreach (double[] P in Punkte)
                    Dxf.Code(10, P[0]).Code(20, P[1]).Code(42, P[2]);
                Dxf.Code(97, 0);
            }
            Dxf.Code(75, 0).Code(76, 1).Code(98, 0);
            SchreibeXDaten(Dxf);
        }
    }

    public sealed class FM_AC_Text : FM_AC_Element
    {
        private readonly string Text;
        private readonly IFM_AC_Triple Punkt;
        private readonly double Höhe;

        internal FM_AC_Text(string Layer, string Text, IFM_AC_Triple Punkt, double Höhe) : base(Layer)
        {
            this.Text = Text;
            this.Punkt = Punkt;
            this.Höhe = Höhe;
        }

        /// <summary>
        /// Im Bogenmaß.
        /// </summary>
        public double Rotation { get; set; }
        public horizontaleAusrichtung horizontaleAusrichtung { get; set; }
        public vertikaleAusrichtung vertikaleAusrichtung { get; set; }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "TEXT", "AcDbText");
            Dxf.Punkt(10, Punkt).Code(40, Höhe).Code(1, Text).Code(50, Rotation * 180 / Math.PI)
               .Code(72, (int)horizontaleAusrichtung).Punkt(11, Punkt).Klasse("AcDbText").Code(73, (int)vertikaleAusrichtung);
            SchreibeXDaten(Dxf);
        }
    }

    internal sealed class FM_AC_AttributeReference : Ifm_ac_AttributeReference
    {
        internal string Layer, Wert, Tag;
        internal IFM_AC_Triple Punkt;
        internal double Höhe, Drehung;

        public horizontaleAusrichtung horizontaleAusrichtung { get; set; }
        public vertikaleAusrichtung vertikaleAusrichtung { get; set; }
        public bool InVisible { get; set; }
        public IFM_AC_Triple ZweiterAusrichtepunkt { get; set; }
    }

    internal sealed class FM_AC_BlockReference : FM_AC_Element, IFM_AC_BlockReference
    {
        private readonly FM_AC_Zeichnung Zeichnung;
        private readonly IFM_AC_Triple Punkt;
        private readonly string Block;
        private readonly double[] Maßstab;
        private readonly double Drehung;
        private readonly List<FM_AC_AttributeReference> Attribute = new List<FM_AC_AttributeReference>();
        private FM_AC_Hyperlabel _Hyperlabel;

        internal FM_AC_BlockReference(FM_AC_Zeichnung Zeichnung, IFM_AC_Triple Punkt, string Block, double[] Maßstab, double Drehung)
            : base(Zeichnung.ActiveLayer.Name)
        {
            this.Zeichnung = Zeichnung;
            this.Punkt = Punkt;
            this.Block = Block;
            this.Maßstab = Maßstab;
            this.Drehung = Drehung;
        }

        public FM_AC_Hyperlabel Hyperlabel
        {
            set { _Hyperlabel = value; }
        }

        /// <summary>
        /// The attribute lies on the active layer, at the offset from the insertion point scaled
        /// like the block, in the height of the active text style.
        /// </summary>
        public Ifm_ac_AttributeReference AddAttrib(string Wert, double Rechts, double Hoch, int Drehung, string Tag)
        {
            FM_AC_AttributeReference Attribut = new FM_AC_AttributeReference
            {
                Layer = Zeichnung.ActiveLayer.Name,
                Wert = Wert,
                Tag = Tag,
                Punkt = new FM_AC_Triple(Punkt.Rechts + Rechts * Maßstab[0], Punkt.Hoch + Hoch * Maßstab[1]),
                Höhe = Zeichnung.ActiveTextStyle.Height * Maßstab[1],
                Drehung = Drehung,
            };
            Attribute.Add(Attribut);
            Zeichnung.Blöcke[Block].Add(Tag);
            return Attribut;
        }

        internal override void Schreibe(DxfText Dxf)
        {
            SchreibeKopf(Dxf, "INSERT", "AcDbBlockReference");
            Dxf.Code(66, Attribute.Count > 0 ? 1 : 0).Code(2, Block).Punkt(10, Punkt)
               .Code(41, Maßstab[0]).Code(42, Maßstab[1]).Code(43, Maßstab[2]).Code(50, Drehung);
            SchreibeXDaten(Dxf);
            if (_Hyperlabel != null)
                Dxf.Code(1001, "PE_URL").Code(1000, _Hyperlabel.Link).Code(1002, "{").Code(1000, _Hyperlabel.Beschrieb).Code(1002, "}");
            foreach (FM_AC_AttributeReference A in Attribute)
            {
                Dxf.Objekt("ATTRIB", "AcDbEntity").Code(8, A.Layer).Klasse("AcDbText").Punkt(10, A.Punkt).Code(40, A.Höhe).Code(1, A.Wert)
                   .Code(50, A.Drehung).Code(72, (int)A.horizontaleAusrichtung).Punkt(11, A.ZweiterAusrichtepunkt ?? A.Punkt)
                   .Klasse("AcDbAttribute").Code(2, A.Tag).Code(70, A.InVisible ? 1 : 0).Code(74, (int)A.vertikaleAusrichtung);
            }
            if (Attribute.Count > 0)
                Dxf.Objekt("SEQEND", "AcDbEntity").Code(8, Layer);
        }
    }

    public sealed class FM_AC_ModelSpace
    {
        private readonly FM_AC_Zeichnung Zeichnung;

        internal FM_AC_ModelSpace(FM_AC_Zeichnung Zeichnung)
        {
            this.Zeichnung = Zeichnung;
        }

        private T Neu<T>(T Element) where T : FM_AC_Element
        {
            Zeichnung.Elemente.Add(Element);
            return Element;
        }

        private string Layer
        {
            get { return Zeichnung.ActiveLayer.Name; }
        }

        public IFM_AC_Hatch AddHatch(AcPatternType Art, string Muster, bool Assoziativ, Umgebungspfad Außen)
        {
            return Neu(new FM_AC_Hatch(Layer, Muster, Außen));
        }

        public Ifm_ac_Circle AddCircle(IFM_AC_Triple Center, double Radius)
        {
            return Neu(new FM_AC_Circle(Layer, Center, Radius));
        }

        public FM_AC_LwPolyline AddLwPolyLine(Umgebungspfad Pfad)
        {
            return Neu(new FM_AC_LwPolyline(Layer, Pfad));
        }

        public FM_AC_Text AddText(string Text, IFM_AC_Triple Punkt, double Höhe)
        {
            return Neu(new FM_AC_Text(Layer, Text, Punkt, Höhe));
        }

        public FM_AC_Element AddLine(IFM_AC_Triple Start, IFM_AC_Triple Ende)
        {
            return Neu(new FM_AC_Line(Layer, Start, Ende));
        }

        public FM_AC_Element AddArc(IFM_AC_Triple Start, IFM_AC_Triple Mitte, IFM_AC_Triple Ende)
        {
            return Neu(new FM_AC_Arc(Layer, Start, Mitte, Ende));
        }

        /// <summary>
        /// The block must have been defined with AddBlockDef.
        /// </summary>
        public IFM_AC_BlockReference InsertBlock(IFM_AC_Triple Punkt, string Block, double MaßstabX, double MaßstabY, double MaßstabZ, double Drehung = 0)
        {
            return Neu(new FM_AC_BlockReference(Zeichnung, Punkt, Block, new[] { MaßstabX, MaßstabY, MaßstabZ }, Drehung));
        }
    }

    /// <summary>
    /// A drawing in memory: layers, line types, one text style, block definitions and the
    /// elements of the model space; Save writes it as DXF.
    /// </summary>
    public sealed class FM_AC_Zeichnung : Ifm_ac_Zeichnung
    {
        internal readonly Dictionary<string, FM_AC_Layer> Layer = new Dictionary<string, FM_AC_Layer>();
        internal readonly Dictionary<string, SortedSet<string>> Blöcke = new Dictionary<string, SortedSet<string>>();
        internal readonly List<FM_AC_Element> Elemente = new List<FM_AC_Element>();

        public FM_AC_Zeichnung()
        {
            ModelSpace = new FM_AC_ModelSpace(this);
            LineTypes = new FM_AC_LineTypes();
            ActiveTextStyle = new FM_AC_TextStyle { Height = 2.5 };
            SetActiveLayer("0");
        }

        public FM_AC_Layer ActiveLayer { get; private set; }
        public FM_AC_TextStyle ActiveTextStyle { get; private set; }
        public FM_AC_ModelSpace ModelSpace { get; private set; }
        public FM_AC_LineTypes LineTypes { get; private set; }

        public IEnumerable<string> LayerNamen
        {
            get { return Layer.Keys; }
        }

        public IEnumerable<string> BlockNamen
        {
            get { return Blöcke.Keys; }
        }

        public bool SetActiveLayer(string Name)
        {
            FM_AC_Layer Neu;
            bool Erzeugt = !Layer.TryGetValue(Name, out Neu);
            if (Erzeugt)
                Layer[Name] = Neu = new FM_AC_Layer(Name);
            ActiveLayer = Neu;
            return Erzeugt;
        }

        public void AddBlockDef(string Name)
        {
            if (!Blöcke.ContainsKey(Name))
                Blöcke[Name] = new SortedSet<string>();
        }

        /// <summary>
        /// Writes the drawing as a DXF text file of the given AutoCAD version (12, 2000, 2007,
        /// 2010), in UTF-8.
        /// </summary>
        public void Save(string Datei, int AutoCADVersion)
        {
            string Version = AutoCADVersion == 12 ? "AC1009" : AutoCADVersion == 2000 ? "AC1015" : AutoCADVersion == 2007 ? "AC1021" : "AC1024";
            DxfText Dxf = new DxfText(AutoCADVersion != 12);
            Dxf.Code(0, "SECTION").Code(2, "HEADER").Code(9, "$ACADVER").Code(1, Version).Code(9, "$INSUNITS").Code(70, 6).Code(0, "ENDSEC");
            Dxf.Code(0, "SECTION").Code(2, "TABLES");
            Dxf.Tabelle("LTYPE", LineTypes.Typen.Count + 1);
            Dxf.Objekt("LTYPE", "AcDbSymbolTableRecord", "AcDbLinetypeTableRecord").Code(2, "CONTINUOUS").Code(70, 0).Code(3, "Solid line").Code(72, 65).Code(73, 0).Code(40, 0.0);
            foreach (var Typ in LineTypes.Typen)
            {
                double[] Muster = Typ.Value.Muster ?? new double[0];
                Dxf.Objekt("LTYPE", "AcDbSymbolTableRecord", "AcDbLinetypeTableRecord").Code(2, Typ.Key).Code(70, 0).Code(3, Typ.Value.Beschreibung ?? "").Code(72, 65)
                   .Code(73, Muster.Length).Code(40, Muster.Sum(Math.Abs));
                foreach (double Element in Muster)
                    Dxf.Code(49, Element).Code(74, 0);
            }
            Dxf.Code(0, "ENDTAB");
            Dxf.Tabelle("LAYER", Layer.Count);
            foreach (FM_AC_Layer L in Layer.Values)
            {
                Dxf.Objekt("LAYER", "AcDbSymbolTableRecord", "AcDbLayerTableRecord").Code(2, L.Name).Code(70, L.Freeze ? 1 : 0)
                   .Code(62, L.LayerOn ? L.Color : -L.Color).Code(6, L.LineType).Code(290, L.Plottable ? 1 : 0).Code(370, L.LineWeight);
                if (L.TrueColor.HasValue)
                    Dxf.Code(420, L.TrueColor.Value);
            }
            Dxf.Code(0, "ENDTAB");
            Dxf.Tabelle("STYLE", 1).Objekt("STYLE", "AcDbSymbolTableRecord", "AcDbTextStyleTableRecord").Code(2, "STANDARD").Code(70, 0)
               .Code(40, 0.0).Code(41, 1.0).Code(50, 0.0).Code(71, 0).Code(42, ActiveTextStyle.Height).Code(3, "txt").Code(4, "").Code(0, "ENDTAB");
            SortedSet<string> Anwendungen = new SortedSet<string>(Elemente.SelectMany(E => E.XDaten).Select(X => X.AppName)) { "ACAD", "PE_URL" };
            Dxf.Tabelle("APPID", Anwendungen.Count);
            foreach (string Anwendung in Anwendungen)
                Dxf.Objekt("APPID", "AcDbSymbolTableRecord", "AcDbRegAppTableRecord").Code(2, Anwendung).Code(70, 0);
            Dxf.Code(0, "ENDTAB");
            if (Dxf.Neu)
            {
                List<string> Namen = new List<string> { "*Model_Space", "*Paper_Space" };
                Namen.AddRange(Blöcke.Keys);
                Dxf.Tabelle("BLOCK_RECORD", Namen.Count);
                foreach (string Name in Namen)
                    Dxf.Objekt("BLOCK_RECORD", "AcDbSymbolTableRecord", "AcDbBlockTableRecord").Code(2, Name);
                Dxf.Code(0, "ENDTAB");
            }
            Dxf.Code(0, "ENDSEC");
            Dxf.Code(0, "SECTION").Code(2, "BLOCKS");
            foreach (var Block in Blöcke)
            {
                Dxf.Objekt("BLOCK", "AcDbEntity").Code(8, "0").Klasse("AcDbBlockBegin").Code(2, Block.Key).Code(70, Block.Value.Count > 0 ? 2 : 0)
                   .Code(10, 0.0).Code(20, 0.0).Code(30, 0.0).Code(3, Block.Key);
                foreach (string Tag in Block.Value)
                    Dxf.Objekt("ATTDEF", "AcDbEntity").Code(8, "0").Klasse("AcDbText").Code(10, 0.0).Code(20, 0.0).Code(30, 0.0)
                       .Code(40, ActiveTextStyle.Height).Code(1, "").Klasse("AcDbAttributeDefinition").Code(3, Tag).Code(2, Tag).Code(70, 0);
                Dxf.Objekt("ENDBLK", "AcDbEntity").Code(8, "0").Klasse("AcDbBlockEnd");
            }
            Dxf.Code(0, "ENDSEC");
            Dxf.Code(0, "SECTION").Code(2, "ENTITIES");
            foreach (FM_AC_Element Element in Elemente)
                Element.Schreibe(Dxf);
            Dxf.Code(0, "ENDSEC").Code(0, "EOF");
            File.WriteAllText(Datei, Dxf.ToString(), new UTF8Encoding(false));
        }
    }

    /// <summary>
    /// DXF text: each group code on one line, its value on the next.
    /// </summary>
    internal sealed class DxfText
    {
        private readonly StringBuilder Text = new StringBuilder();
        private int Handle = 0x20;

        /// <summary>
        /// From AutoCAD 2000 on, objects carry handles and subclass markers.
        /// </summary>
        internal DxfText(bool Neu)
        {
            this.Neu = Neu;
        }

        internal bool Neu { get; private set; }

        internal DxfText Objekt(string Art, params string[] Klassen)
        {
            Code(0, Art);
            if (Neu)
                Code(5, (Handle++).ToString("X"));
            foreach (string Name in Klassen)
                Klasse(Name);
            return this;
        }

        internal DxfText Klasse(string Name)
        {
            return Neu ? Code(100, Name) : this;
        }

        internal DxfText Tabelle(string Name, int Anzahl)
        {
            Code(0, "TABLE").Code(2, Name);
            if (Neu)
                Code(5, (Handle++).ToString("X")).Code(100, "AcDbSymbolTable");
            return Code(70, Anzahl);
        }

        internal DxfText Code(int Gruppe, object Wert)
        {
            string Zeile = Wert is double ? ((double)Wert).ToString("0.0###########", CultureInfo.InvariantCulture) : Convert.ToString(Wert, CultureInfo.InvariantCulture);
            Text.Append(Gruppe.ToString().PadLeft(3)).Append("\r\n").Append(Zeile).Append("\r\n");
            return this;
        }

        internal DxfText Punkt(int Gruppe, IFM_AC_Triple Punkt)
        {
            return Code(Gruppe, Punkt.Rechts).Code(Gruppe + 10, Punkt.Hoch).Code(Gruppe + 20, 0.0);
        }

        /// <summary>
        /// Group code lines as written by an XDATA, line ends made uniform.
        /// </summary>
        internal void Roh(string Zeilen)
        {
            foreach (string Zeile in Zeilen.Replace("\r\n", "\n").TrimEnd('\n').Split('\n'))
                Text.Append(Zeile).Append("\r\n");
        }

        public override string ToString()
        {
            return Text.ToString();
        }
    }
}
