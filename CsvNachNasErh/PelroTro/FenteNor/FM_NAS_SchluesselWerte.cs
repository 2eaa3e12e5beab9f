using System.Collections.Generic;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Werteliste einer Schlüsselliste: zu jedem Schlüssel ein Text und eine längere Erläuterung.
    /// </summary>
    public interface IFM_NAS_SchlüsselWerte_WerteListe
    {
        void Add(string Schlüssel, string Text);
        void Add(string Schlüssel, string Text, string Erläuterung);
        /// <summary>Der Text zum Schlüssel, null für einen unbekannten Schlüssel.</summary>
        string GetText(string Schlüssel);
    }

    /// <summary>
    /// Die Werteliste, nach Schlüssel geordnet. Ein zweites Add mit demselben Schlüssel ersetzt
    /// den ersten Eintrag.
    /// </summary>
    public sealed class FM_NAS_SchlüsselWerte_WerteListe : IFM_NAS_SchlüsselWerte_WerteListe
    {
        private readonly Dictionary<string, string[]> Werte;

        public FM_NAS_SchlüsselWerte_WerteListe()
            : this(0)
        {
        }

        public FM_NAS_SchlüsselWerte_WerteListe(int Anzahl)
        {
            Werte = new Dictionary<string, string[]>(Anzahl);
        }

        public void Add(string Schlüssel, string Text)
        {
            Add(Schlüssel, Text, "");
        }

        public void Add(string Schlüssel, string Text, string Erläuterung)
        {
            Werte[Schlüssel] = new[] { Text, Erläuterung };
        }

        public string GetText(string Schlüssel)
        {
            string[] Wert;
            return Schlüssel != null && Werte.TryGetValue(Schlüssel, out Wert) ? Wert[0] : null;
        }
    }

    /// <summary>
    /// Basis der Schlüssellisten (Codelisten) der NAS. Der Schlüssel ist der Text des Elements;
    /// die Unterklassen setzen ihre gemeinsame Werteliste als <see cref="InterneListe"/>.
    /// Vier Leerzeichen stehen für "kein Schlüssel".
    /// </summary>
    public abstract class FM_NAS_SchlüsselWerte : FM_NAS_AttributBase, IFM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Zeichen, die in einem Layernamen nicht stehen dürfen.
        /// </summary>
        private static readonly char[] UngültigImLayernamen = { '<', '>', '/', '\\', '"', ':', ';', '?', '*', '|', ',', '=', '`' };

        protected FM_NAS_SchlüsselWerte(string Schlüssel, string xmlBezeichnung, string KurzBezeichnung)
            : base(Schlüssel, xmlBezeichnung, KurzBezeichnung)
        {
        }

        protected FM_NAS_SchlüsselWerte(XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
        }

        protected FM_NAS_SchlüsselWerte(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
        }

        public IFM_NAS_SchlüsselWerte_WerteListe InterneListe { protected get; set; }

        public string Schlüssel
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public bool IsSchlüssel
        {
            get { return !string.IsNullOrWhiteSpace(_Text); }
        }

        /// <summary>
        /// Der Text des Schlüssels aus der Werteliste; leer, wenn der Schlüssel dort fehlt.
        /// </summary>
        public override string Beschreibung
        {
            get
            {
                string Text = InterneListe == null ? null : InterneListe.GetText(Schlüssel);
                return Text ?? string.Empty;
            }
        }

        /// <summary>
        /// Die Beschreibung, mit '_' an Stelle der Zeichen, die kein Layername enthalten darf.
        /// </summary>
        public string BeschreibungFürLayername
        {
            get
            {
                char[] Zeichen = Beschreibung.ToCharArray();
                for (int i = 0; i < Zeichen.Length; i++)
                    if (System.Array.IndexOf(UngültigImLayernamen, Zeichen[i]) >= 0)
                        Zeichen[i] = '_';
                return new string(Zeichen);
            }
        }
    }
}
