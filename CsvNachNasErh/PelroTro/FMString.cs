namespace PelroTro
{
    using System.Globalization;

    /// <summary>
    /// Zeichenkettenfunktionen nach Art von xBase: Positionen zählen ab 1, Zahlen werden mit '.'
    /// als Dezimaltrennzeichen und rechtsbündig geschrieben.
    /// </summary>
    public static class FMString {
        /// <summary>
        /// Entfernt führende Nullen: "0001234" gibt "1234", "0000" gibt "0".
        /// </summary>
        public static string VM_NulEli(string Text) {
            if (string.IsNullOrEmpty(Text))
                return Text;
            string Rest = Text.TrimStart('0');
            return Rest.Length == 0 ? "0" : Rest;
        }

        /// <summary>
        /// Entfernt die Nullen am Ende der Nachkommastellen, eine bleibt: "  1.2500000" gibt
        /// "  1.25", "0.0000000" gibt "0.0". Ohne '.' bleibt der Text unverändert.
        /// </summary>
        public static string VM_NulEli2(string Text) {
            if (string.IsNullOrEmpty(Text))
                return Text;
            int Punkt = Text.IndexOf('.');
            if (Punkt < 0)
                return Text;
            string Rest = Text.TrimEnd('0');
            return Rest.Length == Punkt + 1 ? Rest + "0" : Rest;
        }

        /// <summary>
        /// Teilstring ab der Position Start (ab 1) mit höchstens Länge Zeichen; außerhalb des
        /// Textes leer.
        /// </summary>
        public static string SubStr3(string Text, int Start, int Länge) {
            if (Text == null || Start < 1 || Start > Text.Length || Länge <= 0)
                return "";
            return Text.Substring(Start - 1, System.Math.Min(Länge, Text.Length - Start + 1));
        }

        /// <summary>
        /// Zeichencode des ersten Zeichens, 0 für einen leeren Text.
        /// </summary>
        public static int Asc(string Text) {
            return string.IsNullOrEmpty(Text) ? 0 : Text[0];
        }

        /// <summary>
        /// Die Zahl mit Nachkomma Stellen und '.' als Trennzeichen, links auf Länge Zeichen
        /// aufgefüllt; eine längere Zahl wird nicht gekürzt.
        /// </summary>
        public static string StrP(this double Wert, int Länge, int Nachkomma) {
            return Wert.ToString("F" + Nachkomma, CultureInfo.InvariantCulture).PadLeft(Länge);
        }
    }
}
