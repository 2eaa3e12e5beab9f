/*
 * Builds CSS rules as text. A CSS_Definition owns five property groups (font, margin, padding,
 * positioning, paragraph) that are created in its constructor, plus a list of free entries. Its
 * ToString asks each group, in that fixed order, to append "property: value;" entries through the
 * static Schreibe, which drops unset values. The free entries come next, and everything is joined
 * inside the selector's braces. Lengths come from CSS_Maßangaben, which turns a value and an
 * optional unit into the final text.
 */
using System.Collections.Generic;

namespace PelroTro.Html
{
    public enum MaßeinheitAbsolut { pt }
    public enum MaßeinheitRelativ { em, proz }
    public enum CSS_Textumfluss { Links, unterbinden }
    /// <summary>
    /// ClearAlles and ClearLinks share the values of beidseits and links, so either name writes the
    /// same clear value.
    /// </summary>
    public enum CSS_FortsetzungTextumfluss
    {
        beidseits,
        ClearAlles = beidseits,
        links,
        ClearLinks = links,
    }
    public enum CSS_Vertikale_Ausrichtung { Oben }

    /// <summary>
    /// Eine Längenangabe; ohne Einheit wird der Wert so geschrieben, wie er ist.
    /// </summary>
    public sealed class CSS_Maßangaben
    {
        private readonly string Text;

        public CSS_Maßangaben(string Wert) { Text = Wert; }
        /// <summary>
        /// The enum name is appended as text; for example, ("10", pt) gives "10pt".
        /// </summary>
        public CSS_Maßangaben(string Wert, MaßeinheitAbsolut Einheit) { Text = Wert + Einheit; }
        /// <summary>
        /// proz is written as "%" and em as "em"; for example, ("50", proz) gives "50%".
        /// </summary>
        public CSS_Maßangaben(string Wert, MaßeinheitRelativ Einheit) { Text = Wert + (Einheit == MaßeinheitRelativ.proz ? "%" : "em"); }

        public override string ToString() { return Text; }
    }

    /// <summary>
    /// Die Formate eines Selektors; nur gesetzte Eigenschaften werden geschrieben.
    /// </summary>
    public sealed class CSS_Definition
    {
        private readonly string Selektor;
        /// <summary>
        /// Written after all groups, in the order added, with no check against group properties, so
        /// the same property can appear twice.
        /// </summary>
        private readonly List<string> FreieFormate = new List<string>();

        public CSS_Definition(string Selektor)
        {
            this.Selektor = Selektor;
            // Every group exists from construction on and the setters are private, so callers set
            // properties on a group without creating it.
            Schriftformat = new CSS_Schriftformat();
            AußenrandAbstand = new CSS_Abstände("margin");
            InnenAbstand = new CSS_Abstände("padding");
            Positionierung = new CSS_Positionierung();
            Absatzkontrolle = new CSS_Absatzkontrolle();
        }

        public CSS_Schriftformat Schriftformat { get; private set; }
        public CSS_Abstände AußenrandAbstand { get; private set; }
        public CSS_Abstände InnenAbstand { get; private set; }
        public CSS_Positionierung Positionierung { get; private set; }
        public CSS_Absatzkontrolle Absatzkontrolle { get; private set; }

        public void AddFreiesFormat(string Eigenschaft, string Wert)
        {
            FreieFormate.Add(Eigenschaft + ": " + Wert + ";");
        }

        public override string ToString()
        {
            List<string> Formate = new List<string>();
            Schriftformat.Schreibe(Formate);
            AußenrandAbstand.Schreibe(Formate);
            InnenAbstand.Schreibe(Formate);
            Positionierung.Schreibe(Formate);
            Absatzkontrolle.Schreibe(Formate);
            Formate.AddRange(FreieFormate);
            // With only a red font colour on "div.left", this gives "div.left { color: red; }";
            // with nothing set it gives "div.left {  }".
            return Selektor + " { " + string.Join(" ", Formate) + " }";
        }

        internal static void Schreibe(List<string> Formate, string Eigenschaft, object Wert)
        {
            // A null value writes nothing; any other value is written through its ToString, so a
            // CSS_Maßangaben writes its finished text.
            if (Wert != null)
                Formate.Add(Eigenschaft + ": " + Wert + ";");
        }
    }

    public sealed class CSS_Schriftformat
    {
        public string Schriftfarbe { get; set; }
        public CSS_Maßangaben Schriftgröße { get; set; }
        public string Schriftart { get; set; }

        internal void Schreibe(List<string> Formate)
        {
            CSS_Definition.Schreibe(Formate, "color", Schriftfarbe);
            CSS_Definition.Schreibe(Formate, "font-size", Schriftgröße);
            CSS_Definition.Schreibe(Formate, "font-family", Schriftart);
        }
    }

    /// <summary>
    /// Außen- (margin) oder Innenabstände (padding) der vier Seiten.
    /// </summary>
    public sealed class CSS_Abstände
    {
        private readonly string Art;

        public CSS_Abstände(string Art) { this.Art = Art; }

        public CSS_Maßangaben AbstandLinks { get; set; }
        public CSS_Maßangaben AbstandRechts { get; set; }
        public CSS_Maßangaben AbstandOben { get; set; }
        public CSS_Maßangaben AbstandUnten { get; set; }

        internal void Schreibe(List<string> Formate)
        {
            // Art is "margin" or "padding", as set by CSS_Definition, which gives names such as
            // margin-left or padding-top.
            CSS_Definition.Schreibe(Formate, Art + "-left", AbstandLinks);
            CSS_Definition.Schreibe(Formate, Art + "-right", AbstandRechts);
            CSS_Definition.Schreibe(Formate, Art + "-top", AbstandOben);
            CSS_Definition.Schreibe(Formate, Art + "-bottom", AbstandUnten);
        }
    }

    public sealed class CSS_Positionierung
    {
        public CSS_Textumfluss? Textumfluss { get; set; }
        public CSS_FortsetzungTextumfluss? FortsetzungTextumfluss { get; set; }
        public CSS_Maßangaben Breite { get; set; }

        internal void Schreibe(List<string> Formate)
        {
            // Written only when set; every value other than Links becomes none.
            if (Textumfluss.HasValue)
                CSS_Definition.Schreibe(Formate, "float", Textumfluss == CSS_Textumfluss.Links ? "left" : "none");
            if (FortsetzungTextumfluss.HasValue)
                CSS_Definition.Schreibe(Formate, "clear", FortsetzungTextumfluss == CSS_FortsetzungTextumfluss.beidseits ? "both" : "left");
            CSS_Definition.Schreibe(Formate, "width", Breite);
        }
    }

    public sealed class CSS_Absatzkontrolle
    {
        public CSS_Vertikale_Ausrichtung? Vertikale_Ausrichtung { get; set; }

        internal void Schreibe(List<string> Formate)
        {
            // Oben is the only value, so any set value writes top.
            if (Vertikale_Ausrichtung.HasValue)
                CSS_Definition.Schreibe(Formate, "vertical-align", "top");
        }
    }
}
