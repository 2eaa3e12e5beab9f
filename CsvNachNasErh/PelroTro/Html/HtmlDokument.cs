/*
 * Builds an HTML page as text. HtmlDokument collects CSS_Definitions in the order added and owns a
 * Body, which is the root of a tree of HtmlElements. Each element keeps its attributes as text and
 * its content as a list of strings and child elements. Schreibe walks that list recursively.
 * ToString writes a fixed HTML 4.01 Transitional doctype, then the head with the title and the
 * style block, then the body. Table, Tabellenzeile and Tabellenspalte only add typed helpers that
 * nest table, tr and td.
 */
using System.Collections.Generic;
using System.Text;

namespace PelroTro.Html
{
    public enum Doctypes
    {
        html_401_transitional,
        /// <summary>
        /// An alias with the same value as html_401_transitional.
        /// </summary>
        transitional = html_401_transitional,
    }

    /// <summary>
    /// Ein HTML-Dokument aus Titel, Stylesheet und Body; ToString gibt den ganzen Text.
    /// </summary>
    public class HtmlDokument
    {
        private readonly List<CSS_Definition> CSSDefinitionen = new List<CSS_Definition>();

        public HtmlDokument()
        {
            Body = new Body();
            // Starting with an empty string gives "<title></title>" when no title is set.
            Title = "";
        }

        public Doctypes DocTypeVariante { get; set; }
        public string Title { get; set; }
        public Body Body { get; private set; }

        public CSS_Definition AddCSSDefinition(string Element)
        {
            return AddCSSDefinition(Element, null);
        }

        /// <summary>
        /// Klasse gibt den Selektor Element.Klasse, etwa "div.leftVerwaltung".
        /// </summary>
        public CSS_Definition AddCSSDefinition(string Element, string Klasse)
        {
            // Without a class, the selector is the element alone, such as "td"; ("div", "left")
            // gives "div.left".
            CSS_Definition Definition = new CSS_Definition(Klasse == null ? Element : Element + "." + Klasse);
            CSSDefinitionen.Add(Definition);
            return Definition;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\" \"http://www.w3.org/TR/html4/loose.dtd\">");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            // The title and the CSS text are inserted as they are, without escaping.
            sb.AppendLine("<title>" + Title + "</title>");
            sb.AppendLine("<style type=\"text/css\">");
            foreach (CSS_Definition Definition in CSSDefinitionen)
                sb.AppendLine(Definition.ToString());
            sb.AppendLine("</style>");
            sb.AppendLine("</head>");
            Body.Schreibe(sb);
            sb.AppendLine("</html>");
            return sb.ToString();
        }
    }

    public interface HtmlElementInterface
    {
        void AddAttribut(string Name, string Wert);
        /// <summary>
        /// Fügt Text ein, so wie er ist; er darf Auszeichnungen wie "&lt;br&gt;" enthalten.
        /// </summary>
        void AddElement(string Text);
        HtmlElementInterface AddElement(string Tag, string Text);
        HtmlElementInterface AddElement(string Tag, string Text, string Klasse);
    }

    /// <summary>
    /// Ein Element mit Attributen und Inhalt aus Text und Unterelementen in der Reihenfolge des
    /// Einfügens.
    /// </summary>
    public class HtmlElement : HtmlElementInterface
    {
        private readonly string Tag;
        /// <summary>
        /// Kept as finished text, one " Name=\"Wert\"" per call, in call order; a name added twice
        /// is written twice.
        /// </summary>
        private readonly StringBuilder Attribute = new StringBuilder();
        /// <summary>
        /// Mixes strings and HtmlElements in insertion order; it is protected so Body can remove
        /// entries and Füge can fill a child's content.
        /// </summary>
        protected readonly List<object> Inhalt = new List<object>();

        public HtmlElement(string Tag)
        {
            this.Tag = Tag;
        }

        public void AddAttribut(string Name, string Wert)
        {
            Attribute.Append(" " + Name + "=\"" + Wert + "\"");
        }

        public void AddElement(string Text)
        {
            Inhalt.Add(Text);
        }

        public HtmlElementInterface AddElement(string Tag, string Text)
        {
            return Füge(new HtmlElement(Tag), Text);
        }

        public HtmlElementInterface AddElement(string Tag, string Text, string Klasse)
        {
            // The class attribute is added after the element is created; for example, ("div", "x",
            // "left") writes <div class="left">x</div>.
            HtmlElementInterface Element = AddElement(Tag, Text);
            Element.AddAttribut("class", Klasse);
            return Element;
        }

        protected T Füge<T>(T Element, string Text) where T : HtmlElement
        {
            // The text becomes the child's first content, ahead of anything added to it later; an
            // empty string adds nothing visible.
            Element.Inhalt.Add(Text);
            Inhalt.Add(Element);
            return Element;
        }

        internal void Schreibe(StringBuilder sb)
        {
            sb.Append("<" + Tag + Attribute + ">");
            foreach (object Teil in Inhalt)
            {
                // Child elements are written recursively; every other part is written through its
                // ToString.
                if (Teil is HtmlElement Element)
                    Element.Schreibe(sb);
                else
                    sb.Append(Teil);
            }
            // br has no end tag.
            if (Tag != "br")
                sb.Append("</" + Tag + ">");
            // A line break after each element puts every end tag on its own line, with nested
            // elements following their parent's start tag.
            sb.AppendLine();
        }
    }

    public sealed class Body : HtmlElement
    {
        public Body() : base("body") { }

        public Table AddTable()
        {
            return Füge(new Table(), "");
        }

        public void Remove(HtmlElementInterface Element)
        {
            // Removes only a direct child of the body, matched by reference; nested elements or
            // ones not found leave the content unchanged.
            Inhalt.Remove(Element);
        }
    }

    public sealed class Table : HtmlElement
    {
        public Table() : base("table") { }

        public Tabellenzeile AddZeile()
        {
            // For example, AddTable().AddZeile().AddSpalte() on a new body writes
            // "<body><table><tr><td></td>", then "</tr>", "</table>" and "</body>" each on its own
            // line.
            return Füge(new Tabellenzeile(), "");
        }
    }

    public sealed class Tabellenzeile : HtmlElement
    {
        public Tabellenzeile() : base("tr") { }

        public Tabellenspalte AddSpalte()
        {
            return Füge(new Tabellenspalte(), "");
        }
    }

    public sealed class Tabellenspalte : HtmlElement
    {
        public Tabellenspalte() : base("td") { }
    }
}
