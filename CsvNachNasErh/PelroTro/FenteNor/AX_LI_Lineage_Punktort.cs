/*
 * Represents the provenance of a point location as an LI_Lineage element holding a list of sources
 * and a list of process steps. Instances start empty, are built from an element name, or are read
 * from XML, where AnalyseXML turns each source and processStep child into a new child object.
 * Herkunft and HerkunftDescription derive a single key and text from these lists, and
 * SetBeschreibungUndHerkunft writes both into the first process step. Write_XML emits the lists
 * again, but the static output mode checked in SollAusgabe decides whether sources and any steps
 * after the first are written. A nested NUnit fixture checks the XML round trip and these
 * accessors.
 */
namespace PelroTro.FenteNor
{
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using NUnit.Framework;

    /// <summary>
    /// Attribut: herkunft
    /// <para>Art des Attributs: :C</para>
    /// <para>Struktur: Datentyp</para>
    /// <para>Name des Datentyps: AX_LI_Lineage_Punktort</para>
    /// <para></para>
    /// </summary>
    public sealed class AX_LI_Lineage_Punktort : FM_NAS_AttributBase
    {

        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\herkunft
        /// </summary>
        public AX_LI_Lineage_Punktort()
        {
            // Every constructor calls Initialize, because Herkunft, HerkunftDescription and
            // SetBeschreibungUndHerkunft use processStep without a null check.
            Initialize();
        }



        /// <summary>
        /// Konstruktor für \Alkis\AA_Objektartenbereich_Punktort\AX_Punktort_AP_Pun\herkunft
        /// </summary>
        public AX_LI_Lineage_Punktort(string xmlBezeichnung, string KurzBezeichnung)
            : base("", xmlBezeichnung, KurzBezeichnung)
        {
            // The base receives empty text; the given name becomes the outer element name in
            // Write_XML, e.g. herkunft in the tests.
            Initialize();
        }

        /// <summary>
        /// Einlesen der XML-Datei, und übernehmen der Daten
        /// </summary>
        /// <param name="xmlR">xmlFile reader</param>
        public AX_LI_Lineage_Punktort(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            // Initialize has to run before ReadXmlNodes, since AnalyseXML adds to source and
            // processStep and would find them null otherwise.
            Initialize();
            ReadXmlNodes("LI_Lineage", xmlR);
        }

        /// <summary>
        /// Attribute in XML-Nodes suchen und entsprechend behandeln
        /// </summary>
        /// <param name="xmlR">XmlReader</param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatch is on the local name, so the gmd prefix of gmd:source or gmd:processStep
            // does not matter.
            switch (xmlR.LocalName)
            {
                // Each source element adds a new entry, so repeated elements accumulate in
                // document order; the first one is what Description reports.
                case "source":
                    //Einlesen der XML-Datei, und übernehmen der Daten aller source-Attribute
                    source.Add(new AX_LI_Source_Punktort(xmlR, "SRC"));
                    break;
                // Steps also accumulate in order; the first one supplies HerkunftDescription and
                // is the one SetBeschreibungUndHerkunft overwrites.
                case "processStep":
                    //Einlesen der XML-Datei, und übernehmen der Daten aller processStep-Attribute
                    processStep.Add(new AX_LI_ProcessStep_Punktort(xmlR, "PST"));
                    break;
                default:
                    //nach Standard-Attributen suchen
                    base.AnalyseXML(xmlR);
                    break;
            }
        }


        /// <summary>
        /// Reset to an empty list by Initialize; Herkunft treats an empty list as no provenance at
        /// all.
        /// </summary>
        internal List<AX_LI_ProcessStep_Punktort> processStep;
        /// <summary>
        /// Attribut: source
        /// <para>Art des Attributs: :C</para>
        /// <para>Struktur: Datentyp</para>
        /// <para>Name des Datentyps: AX_LI_Source_Punktort</para>
        /// <para></para>
        /// <para>Beschreibung:</para>
        /// <para>Referenz auf eine Datenquelle</para>
        /// </summary>
        public List<AX_LI_Source_Punktort> source { get; set; }

        /// <summary>
        /// Initialisuerung der internen Daten
        /// </summary>
        private void Initialize()
        {
            source = new List<AX_LI_Source_Punktort>();

            processStep = new List<AX_LI_ProcessStep_Punktort>();
        }

        /// <summary>
        /// Liefert die Beschreibung
        /// </summary>
        public AX_Datenerhebung_Punktort Description
        {
            get
            {
                AX_Datenerhebung_Punktort tempRes = null;
                // Only the first source is consulted; an empty list, or a first source without a
                // description, gives null even when later sources have one.
                if (source != null && source.Count > 0)
                {
                    if (source[0].description != null)
                    {
                        tempRes = source[0].description;
                    }
                }
                return tempRes;
            }
        }

        /// <summary>
        /// Liefert die Definition der Herkunft
        /// </summary>
        public string Herkunft
        {
            get
            {
                // Four spaces is the blank key, the same value Brauchbar rejects.
                string Res = "    ";
                // With no process steps the lineage-level sources are ignored entirely, even when
                // they carry a key.
                if (processStep.Count == 0)
                {
                    Res = "    ";
                }
                else
                {
                    // The first step with a non-null PunktortSource supplies a provisional key; if
                    // every step gives null, Res is null after the loop.
                    foreach (AX_LI_ProcessStep_Punktort ps in processStep)
                    {
                        Res = ps.PunktortSource;
                        if(Res!=null)
                            break;
                    }
                    // Whenever the source list is non-empty, this loop replaces the step's key
                    // with the first non-null DES, and if every DES is null, Res ends as null even
                    // though a step had a key. In the test data the lineage source holds 1600, so
                    // 1600 is returned and the second step's 1040 never surfaces. With an empty
                    // source list, as after SetBeschreibungUndHerkunft on a new instance, the
                    // step's key is kept.
                    foreach (AX_LI_Source_Punktort src in source)
                    {
                        Res = src.DES;
                        if (Res != null)
                            break;
                    }
                }
                return Res;
            }
        }

        /// <summary>
        /// ID aus der Enumeration
        /// </summary>
        public string HerkunftDescription
        {
            get
            {
                // Only the first step's description is used; with no step the result is null, not
                // an empty string.
                if (processStep.Count == 0)
                    return null;
                else
                    return processStep[0].PunktortDescription;
            }
        }

        /// <summary>
        /// Textbeschreibung Beschreibung und Herkunft mit Werten belegen
        /// (wird für den Erhebungsdialog verwendet)
        /// </summary>
        /// <param name="Punktort_description">Beschreibung des Prozessschritts</param>
        /// <param name="Datenerhebung">Schlüssel der Datenerhebung</param>
        public void SetBeschreibungUndHerkunft(string Punktort_description, string Datenerhebung)
        {
            AX_LI_ProcessStep_Punktort PS;
            // A step is created only when none exists; otherwise the first existing step is
            // overwritten, so repeated calls replace the values instead of adding steps.
            if (processStep.Count == 0)
            {
                // Built with empty text, element name processStep and short name PST, the same
                // short name used for steps read from XML.
                PS = new AX_LI_ProcessStep_Punktort("", "processStep", "PST");
                processStep.Add(PS);
            }
            PS = processStep[0];
            // Only the step is changed and the source list stays as it is, so if the list already
            // holds a source with a key, Herkunft keeps returning that key instead of the one set
            // here.
            PS.PunktortDescription = Punktort_description;
            PS.PunktortSource = Datenerhebung;
        }

        /// <summary>
        /// Schreiben der Daten in XML
        /// </summary>
        /// <param name="xml_out">XML Ausgabe</param>
        /// <param name="tabs">Einzurückender Text</param>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            //mit diesemText beginnen alle Feature-Attribute
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            // The inner element always carries the gmd prefix, while the outer one is written
            // exactly as xmlBezeichnung gives it.
            xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");

            //source:AX_LI_Source_Punktort:LI_Source
            //Quelle für die Anpassung der Koordinaten
            if (SollAusgabe())
            {
                // Sources are left out entirely when SollAusgabe is false.
                if (source != null)
                {
                    foreach (AX_LI_Source_Punktort src in source)
                    {
                        // Children are indented two tabs deeper than the outer element, and the
                        // round-trip test depends on that layout.
                        src.Write_XML(xml_out, tabs + "\t\t");
                    }
                }
            }

            //processStep:AX_LI_ProcessStep_Punktort:AX_LI_ProcessStep_Punktort
            if (processStep != null)
                foreach (AX_LI_ProcessStep_Punktort p in processStep)
                {
                    p.Write_XML(xml_out, tabs + "\t\t");
                    // When SollAusgabe is false the loop stops after the first step, so only that
                    // step is written; otherwise every step is written in list order.
                    if (!SollAusgabe())
                        break;
                }
            

            //mit diesemText enden alle Feature-Attribute
            xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
        }

        /// <summary>
        /// Reads the static output mode on FM_AA_XmlBase, so the result is the same for every
        /// instance and changes whenever that global setting changes.
        /// </summary>
        private static bool SollAusgabe()
        {
            bool Res = true;
            // NasErhNrw is the only mode that suppresses sources and further steps.
            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhNrw)
                Res = false;
            return Res;
        }

        /// <summary>
        /// Unit-Tests
        /// </summary>
        [TestFixture]
        public sealed class AX_LI_Lineage_PunktortTests
        {
            /// <summary>
            /// TestKlasse
            /// </summary>
            private AX_LI_Lineage_Punktort AX_LI_Lineage_Punktort;
            private AX_LI_Lineage_Punktort AX_LI_Lineage_Punktort2;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            /// <summary>
            /// Initialisiert den Reader
            /// </summary>
            public void InitReader()
            {
                //Erste Zeile der XML-Datei
                Zeile1_Input = "<herkunft xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
                // Write_XML writes the outer element without the namespace declarations the input
                // header carries, so only the body has to match byte for byte.
                Zeile1_Output = "<herkunft>\r\n";

                Eingabe = GetEingabe();
                // The reader sees header and body as one string; DPL is only the short name.
                AX_LI_Lineage_Punktort = new AX_LI_Lineage_Punktort(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe), "DPL");
                xml_out = new StringBuilder();
            }

            private static string GetEingabe()
            {
                // The body's tabs and \r\n line ends must match Write_XML exactly; AppendLine uses
                // Environment.NewLine, so the round trip holds only where that is \r\n.
                string Res = "\t<gmd:LI_Lineage>\r\n";

                Res += "\t\t<gmd:source>\r\n";
                Res += "\t\t\t<gmd:LI_Source>\r\n";
                Res += "\t\t\t\t<gmd:description>\r\n";
                Res += "\t\t\t\t\t<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
                Res += "\t\t\t\t</gmd:description>\r\n";
                Res += "\t\t\t</gmd:LI_Source>\r\n";
                Res += "\t\t</gmd:source>\r\n";

                //ProcessStep 1
                Res += "\t\t<gmd:processStep>\r\n";
                Res += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Res += "\t\t\t\t<gmd:description>\r\n";
                Res += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Res += "\t\t\t\t</gmd:description>\r\n";
                Res += "\t\t\t\t<gmd:source>\r\n";
                Res += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Res += "\t\t\t\t\t\t<gmd:description>\r\n";
                Res += "\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
                Res += "\t\t\t\t\t\t</gmd:description>\r\n";
                Res += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Res += "\t\t\t\t</gmd:source>\r\n";
                Res += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Res += "\t\t</gmd:processStep>\r\n";

                //ProcessStep 2
                Res += "\t\t<gmd:processStep>\r\n";
                Res += "\t\t\t<gmd:LI_ProcessStep>\r\n";
                Res += "\t\t\t\t<gmd:description>\r\n";
                Res += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Res += "\t\t\t\t</gmd:description>\r\n";
                // The second step also carries dateTime and processor elements, so the round trip
                // covers those parts of a step too, and its source key 1040 differs from the 1600
                // used elsewhere.
                Res += "\t\t\t\t<gmd:dateTime>\r\n";
                Res += "\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Res += "\t\t\t\t</gmd:dateTime>\r\n";
                Res += "\t\t\t\t<gmd:processor>\r\n";
                Res += "\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Res += "\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Res += "\t\t\t\t\t\t\t<gco:CharacterString>Musterverwaltung Nord</gco:CharacterString>\r\n";
                Res += "\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Res += "\t\t\t\t\t\t<gmd:role>\r\n";
                Res += "\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Res += "\t\t\t\t\t\t</gmd:role>\r\n";
                Res += "\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Res += "\t\t\t\t</gmd:processor>\r\n";
                Res += "\t\t\t\t<gmd:source>\r\n";
                Res += "\t\t\t\t\t<gmd:LI_Source>\r\n";
                Res += "\t\t\t\t\t\t<gmd:description>\r\n";
                Res += "\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                Res += "\t\t\t\t\t\t</gmd:description>\r\n";
                Res += "\t\t\t\t\t</gmd:LI_Source>\r\n";
                Res += "\t\t\t\t</gmd:source>\r\n";
                Res += "\t\t\t</gmd:LI_ProcessStep>\r\n";
                Res += "\t\t</gmd:processStep>\r\n";

                Res += "\t</gmd:LI_Lineage>\r\n";
                Res += "</herkunft>\r\n";
                return Res;
            }

            /// <summary>
            /// Test: Reader: WriteXml
            /// </summary>
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                AX_LI_Lineage_Punktort.Write_XML(xml_out, "");
                // Passes only when AusgabeArt is not NasErhNrw at that moment, because the
                // expected text contains the source and both steps.
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }




            /// <summary>
            /// Builds an instance with no sources and no steps, the starting state for the
            /// SetBeschreibungUndHerkunft tests.
            /// </summary>
            public void Init2()
            {
                AX_LI_Lineage_Punktort2 = new AX_LI_Lineage_Punktort("herkunft", "DPL");
            }
            /// <summary>
            /// Test: Reader: Herkunft
            /// </summary>
            [Test]
            public void Reader_Herkunft()
            {
                InitReader();
                // 1600 comes from the lineage-level source, which takes precedence over the steps
                // whenever the source list is non-empty.
                Assert.AreEqual("1600", AX_LI_Lineage_Punktort.Herkunft);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: Beschreibung
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_Beschreibung()
            {
                Init2();
                AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
                // The method writes only into the process step, so the base Beschreibung is
                // expected to stay empty.
                Assert.AreEqual(string.Empty, AX_LI_Lineage_Punktort2.Beschreibung);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: Beschreibung
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_Beschreibung_()
            {
                Init2();
                Assert.AreEqual(string.Empty, AX_LI_Lineage_Punktort2.Beschreibung);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: Herkunft
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_Herkunft()
            {
                Init2();
                AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
                // With an empty source list, the key written into the first step is what Herkunft
                // returns.
                Assert.AreEqual("1000", AX_LI_Lineage_Punktort2.Herkunft);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: Herkunft
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_Herkunft_()
            {
                Init2();
                // No step exists yet, so the four-space blank key comes back.
                Assert.AreEqual("    ", AX_LI_Lineage_Punktort2.Herkunft);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: HerkunftDescription
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_HerkunftDescription()
            {
                Init2();
                AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
                Assert.AreEqual("Erhebung", AX_LI_Lineage_Punktort2.HerkunftDescription);
            }

            /// <summary>
            /// Test: Const: SetBeschreibungUndHerkunft: HerkunftDescription
            /// </summary>
            [Test]
            public void Const_SetBeschreibungUndHerkunft_HerkunftDescription_()
            {
                Init2();
                // Without any step the description is null.
                Assert.AreEqual(null, AX_LI_Lineage_Punktort2.HerkunftDescription);
            }
        }
    }
}
