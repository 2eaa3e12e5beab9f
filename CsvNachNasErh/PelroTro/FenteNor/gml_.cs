using System;
using System.Globalization;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using NUnit.Framework;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basisklasse für GML-Objekte mit id und Koordinatensystem (crs).
    /// </summary>
    public abstract class gml_ : FM_AA_XmlBase, Igml_
    {
        /// <summary>
        /// Koordinatensystem, welches immer gewählt wird wenn ein Objekt ohne Koordinatensystem aus der NAS gelesen wird.
        /// Damit sind in jedem GML-Objekt die Koordinaten eindeutig (vorzeichenbehaftet) belegt.
        /// Setzen Sie die Variable z.B.:
        /// gml.VorgabeKoordinatenSystem = "31467";
        /// </summary>
        public static string VorgabeKoordinatenSystem;

        /// <summary>
        /// Counter behind the generated ids "gml1", "gml2", and so on. All subclasses share it, and
        /// __Initialize resets it to 0, so ids repeat after a reset.
        /// </summary>
        public static int _ID_Static = 0;
        /// <summary>
        /// Taken once, from the culture that is current when the type is first used. Later culture
        /// changes do not reach RVal.
        /// </summary>
        internal static string DecimalSeparator;

        /// <summary>
        /// Initialisiert Static-Variablen, welche ausserhalb Konstructoren und vor den Konstructoren definiert, geändert und angewendet werden sollen
        /// </summary>
        internal static void __Initialize()
        {
            // Also clears the history of reported messages and the default crs. Objects created
            // earlier keep the crs they already copied.
            _ID_Static = 0;

            // Infrastruktur
            Messages = new Dictionary<string, string>();

            // Eingabeparameter für NAS-Routinen
            VorgabeKoordinatenSystem = null;
        }

        protected static Dictionary<string, string> Messages;
        protected static DelegateNAS_Utility_SchreibeMeldungCallback _DNUSM;
        /// <summary>
        /// Delegate zur Ausgabe von Meldungen
        /// </summary>
        public static DelegateNAS_Utility_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set
            {
                // Setting null sends reports to the console again.
                _DNUSM = value;
            }
        }

        // Constructoren und Initialize

        static gml_()
        {
           // The static constructor runs before any static member is used, so Messages exists
           // before the first report.
           DecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

           __Initialize();
        }

        /// <summary>
        /// Initialisiert Basisklasse gml_
        /// </summary>
        public gml_()
        {
            // Only this constructor generates an id. The XmlReader constructor leaves id null
            // until ReadAttributes_id_srsName finds gml:id.
            _ID_Static++;
            id = "gml" + _ID_Static.ToString();

            Initialize();
        }

        /// <summary>
        /// Initialisiert Basisklasse gml_ für das Lesen aus einer XML
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_(XmlReader xmlR)
        {
            Initialize();
        }

        /// <summary>
        /// Liest gml_id aus einer Klartext-Datei
        /// </summary>
        /// <param name="id"></param>
        public gml_(String id)
        {
            this.id = id;

            Initialize();
        }

        /// <summary>
        /// Setzt das Koordinatensystem auf die Vorgabe
        /// </summary>
        internal void Initialize()
        {
            // The default is copied at construction time, so changing VorgabeKoordinatenSystem
            // later does not touch existing objects.
            _crs = VorgabeKoordinatenSystem;
        }

        /// <summary>
        /// Liest alle Attribute (id, crs) aus der xml
        /// </summary>
        /// <param name="xmlR"></param>
        internal void ReadAttributes_id_srsName(XmlReader xmlR)
        {
            String _id = GetIdFromAttributeId("gml:id", xmlR);
            // An attribute missing from the element keeps the current value, so crs stays at the
            // default.
            if (_id != null)
                id = _id;
            String _crs = GetIdFromAttributeId("srsName", xmlR);
            if (_crs != null)
                crs = _crs;
        }

        /// <summary>
        /// Für alle NAS-Komponente, z.B. <AX_Gebaeude gml:id="DERP8U03000Ul15">
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Nur wenn ein Punkt in einem anderen Koordinatensystem als dem xml-Datei-Koordinatensystem angegeben wurde.
        /// Z.b. srsName="urn:adv:crs:ETRS89_UTM32"
        /// Die Angabe wird nach xml_id zum setzen der Eigenschaft crs überprüft.
        /// Wenn vorhanden, überschreibt er die globale Einstellung des Koordinatensystems (siehe: gml_.VorgabeKoordinatenSystem)
        /// </summary>
        public string crs
        {
            get { return _crs; }
            set { _crs = value; }
        }

        internal string _crs { get; set; }

        /// <summary>
        /// Schreibt alle Infos in in den StringBuilder.
        /// </summary>
        /// <param name="xml_out"></param>
        internal void WriteXml_id_crs(StringBuilder xml_out)
        {
            if (id != null)
            {
                xml_out.Append(" gml:id=\"" + id + "\"");
            }
            if (crs != null)
            {
               // crs is written after the fixed prefix, so it must hold only the trailing part,
               // such as ETRS89_UTM32.
               xml_out.Append(" srsName=\"urn:adv:crs:" + crs + "\"");
            }
            // This closes the opening tag, so the caller must already have written '<' and the
            // element name.
            xml_out.AppendLine(">");
        }

        /// <summary>
        /// Extrahiert alle vorhandenen Tokens aus einem String. Dabei wird als Token ":" vorrausgesetzt.
        /// Beispiel:
        /// string Gemeinschaft   = "urn:adv:gemeinschaft:admvsta:MV";
        /// string[] Subtokens = Gemeinschaft.Split(':');
        /// var letzterWert = Subtokens[Subtokens.Length - 1];
        /// Anwendung: 
        /// Das letzte Token wird zur crs-Bestimmung verwendet.
        /// <gml:pos srsName="urn:adv:crs:ETRS89_UTM32">401062.1 5714570.08</gml:pos>
        /// <gml:pos srsName="urn:adv:crs:DE_DHDN_3-GK3_YX">3401062.1 5714570.08</gml:pos>
        /// Die letzte Zahl wird für die Verwendung der ID für ein Baum verwendet.
        /// <AX_VegetationsmerkmalFlaeche gml:id="DEMVAL1-00000CaM">
        /// </summary>
        /// <param name="InnerText"></param>
        /// <returns>
        /// Ein String, welches die aufsplitterten Tokens enthält.
        /// </returns>
        internal static String[] getAttributeTokens(String InnerText)
        {
            // Empty entries are dropped: "a::b" gives two tokens and an empty string gives none.
            String[] Tokens = InnerText.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

            return Tokens;
        }

        /// <summary>
        /// Extrahiert alle vorhandenen Tokens aus einem String. Dabei wird als Token " " vorrausgesetzt.
        /// Beispiel:
        /// Das letzte Token wird zur crs-Bestimmung verwendet.
        /// <gml:pos>399119.715 5764908.220</gml:pos>
        /// </summary>
        /// <param name="InnerText"></param>
        /// <returns>
        /// Ein String, welches die aufsplitterten Tokens enthält.
        /// </returns>
        internal static String[] getPosTokens(String InnerText)
        {
            // Only the space character separates. Tabs or line breaks inside the text stay part of
            // a token.
            String[] Tokens = InnerText.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return Tokens;
        }

        /// <summary>
        /// Static-Routine, kann überall eingesetzt werden, wo eine ID, à gml:id="DEMVAL1-00000CaM" verarbeitet wird.
        /// </summary>
        /// <param name="InnerText"></param>
        /// <returns></returns>
        public static String getIdFromInnerText(String InnerText)
        {
            String[] Tokens = getAttributeTokens(InnerText);

            // "urn:adv:crs:ETRS89_UTM32" gives "ETRS89_UTM32", and text without ':' comes back
            // whole. With no tokens at all, the index throws IndexOutOfRangeException.
            return Tokens[Tokens.Length - 1];
        }

        /// <summary>
        /// Unbehandelte und Ungeprüfte tags im NAS-Bereich werden hier zur Berichtserstattung gesammelt.
        /// </summary>
        /// <param name="Message"></param>
        public static void ReportUnbehandelteNAS_Tags(String Message)
        {
            // Each distinct text is reported once per initialization. A null message makes the
            // dictionary throw ArgumentNullException.
            if (Messages.ContainsKey(Message))
            {
                return;  // schon im Bericht enthalten
            }

            if (_DNUSM != null)
            {
                _DNUSM(Message);
            }
            else
            {
              Console.WriteLine(Message);
            }
            // The message is recorded only after output succeeded, so if the delegate throws, the
            // same message is tried again next time.
            Messages.Add(Message, Message);
        }

        public static String strP(double wert, int länge, int nachkomma)
        {
            String strWert = strP(wert, nachkomma);
            // PadLeft never truncates: strP(123.456, 7, 4) gives the 8 characters "123.4560".
            strWert = strWert.PadLeft(länge);

            return strWert;
        }

        /// <summary>
        /// Koordinaten im TEXT-Format.
        /// </summary>
        /// <param name="Wert"></param>
        /// <returns></returns>
        public static String strP(double Wert) { return strP(Wert, 3); }

        /// <summary>
        /// Koordinaten im TEXT-Format.
        /// Erlaubt, dass der  wert eine vorschaltung der gesamten Wertes z.B. 3400000, 300000 aufweisen können.
        /// </summary>
        /// <param name="Wert"></param>
        /// <param name="Nachkomma"></param>
        /// <returns></returns>
        public static String strP(double Wert, int Nachkomma)
        {
            // F rounds to Nachkomma digits using the current culture's separator and no group
            // separators. The comma is replaced so the output always uses a point.
            String TempPunktTrenner = Wert.ToString("F" + Nachkomma).Replace(',', '.');

            // With 0 decimals F prints no separator, so the point is added: 123.456 gives "123.".
            if (!TempPunktTrenner.Contains("."))
                TempPunktTrenner += ".";
            
            return TempPunktTrenner;
        }

        /// <summary>
        /// Koordinaten im TEXT-Format schreiben.
        /// Ohne Vorschaltung ( nur eine ganzen Zahl, kein Komma  bei der Koordinate )
        /// </summary>
        /// <param name="Rechts"></param>
        /// <param name="Hoch"></param>
        /// <returns></returns>
        public static String Koord2String(double Rechts, double Hoch)
        {
            StringBuilder sB = new StringBuilder();
            // Padding to 12 and dropping 2 characters keeps the last 10 characters. 32399123.456
            // gives 399123.456, while for 123.456 only padding is removed. An easting of 11 or 12
            // characters loses one or two leading characters.
            sB.Append(gml_.strP(Rechts, 12, 3).Substring(2).Trim());
            sB.Append(" ");
            // The padding is trimmed again, so the northing equals strP(Hoch, 3), e.g.
            // 5656987.876.
            sB.Append(gml_.strP(Hoch, 11, 3).Trim());
            return sB.ToString();
        }

        /// <summary>
        /// Liest eine Kommazahl aus dem übergebenen String aus.
        /// </summary>
        /// <param name="str"></param>
        /// <returns>
        /// Extrahierten Doublewert aus 
        /// </returns>
        public static double RVal(String str)
        {
            double Wert = 0.0;

            // kompatibel für Punkt und Koma.
            str = str.Replace(".", DecimalSeparator);
            // A point is first turned into the local separator, e.g. "1.0" becomes "1,0" under a
            // comma culture. If parsing fails, TryParse leaves 0, so unreadable text yields 0.0. A
            // null string throws at Replace.
            Double.TryParse(str, out Wert);

            return Wert;
        }

        #region Unit-Tests (inner Class):

        [TestFixture]
        public class gml_Tests : NUnit.Framework.AssertionHelper
        {
            static gml_Tests()
            {
               // This runs once before the first test. reportOhne later sets the delegate to null,
               // so tests running after it report to the console.
               gml_.Delegate_SchreibeMeldung = Handler;
            }

            public static void Handler( string Meldung)
            {
               Console.WriteLine("UnitTest gml_: " + Meldung);
            }

            [Test]
            public void report()
            {
              gml_.ReportUnbehandelteNAS_Tags("Im report");
            }

            [Test]
            public void reportOhne()
            {
              gml_.Delegate_SchreibeMeldung = null; 
              // This uses the same text as report, so whichever test runs second finds it recorded
              // and outputs nothing.
              gml_.ReportUnbehandelteNAS_Tags("Im report");
            }

            [Test]
            public void strP()
            {
              Expect(gml_.strP(123.456), Is.EqualTo("123.456"));
            }
			
            [Test]
            public void strP_0()
            {
              Expect(gml_.strP(123.456,0), Is.EqualTo("123."));
            }

            [Test]
            public void strPij_7_3()
            {
                Expect(gml_.strP(123.456, 7, 3), Is.EqualTo("123.456"));
            }

            [Test]
            public void strPij_7_4()
            {
                Assert.AreEqual("123.4560", gml_.strP(123.456, 7, 4));
            }

            [Test]
            public void strPij_12_3()
            {
                Assert.AreEqual("     123.456" , gml_.strP(123.456, 12, 3));
            }

            [Test]
            public void Koord2String_Einfach()
            {
                Assert.AreEqual("123.456 987.876", gml_.Koord2String(123.456, 987.876));
            }

            [Test]
            public void Koord2String_VolleKoordinate()
            {
              // The two leading digits of the easting are removed on output.
              Assert.AreEqual("399123.456 5656987.876", gml_.Koord2String(32399123.456, 5656987.876));
            }

            [Test]
            public void Val_0()
            {
              Assert.AreEqual(0.0, gml_.RVal("0"));
            }

            [Test]
            public void Val_1()
            {
              Assert.AreEqual(1.0, gml_.RVal("1"));
            }

            [Test]
            public void Val_1_0()
            {
              Assert.AreEqual(1.0, gml_.RVal("1.0"));
            }

            [Test]
            public void Val_123456_987()
            {
              Assert.AreEqual(123456.987, gml_.RVal("123456.987"));
            }
        }

        #endregion
    }
}
