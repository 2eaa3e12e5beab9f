/*
 * Models a building part read from NAS XML and turns its attributes into output. The XmlNode
 * constructor passes the element to ReadXmlNodes. AnalyseXML handles one child node at a time by
 * its local name: each known child becomes a typed attribute object that is kept in its own field
 * and also added to _AlleAttribute. From those fields, Write_XML writes the element back,
 * LayerRing extends the base layer name, and PosSignatur, GetPtoSignatur and GetPpoSignatur map
 * keys of bauart, lageZurErdoberflaeche, dachform and the AOG attribute to signature numbers and
 * label text. Two key-value classes hold the static code lists used to resolve the bauart and
 * location keys.
 */
namespace PelroTro.FenteNor
{



    /// <summary>
    /// Bauteile sind in einen Block eingelagerte Gebäude oder in horizontaler bzw. senkrecht versetzte Richtung abgegrenzte und angefügte Gebäude. Bauteile sind z. B. ebenerdige Erweiterungsbauten (Erker, Anbauten), Eingangsvorbauten, Vordächer oder höhergeschossige Gebäudeteile. Davon sind abzugrenzen aufgeständerte Räume (z. B. Dachausstieg in Kragform). Von einem Bau- teil ist dann zu sprechen, wenn keine vollständige bauliche Trennung (durchgehende Brandmauer) zwischen den einzelnen Gebäuden besteht. Dabei kann es sich um zusammengewachsene, aber auch nicht zusammengewachsene Bauteile handeln. Dazu können auch technische Aufbauten gehören. Bauteile können auch unterirdisch sein. Ggf. benötigt man thematische Unterscheidungen zwischen einem Gebäude und einem Bauteil.
    /// </summary>
    public sealed class AX_Bauteil : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Art eines Bauteils(BAT).
        /// </summary>
        public AX_Bauart_Bauteil? bauart;

        /// <summary>
        ///  Lage relativ zur Erdoberfläche.### OFL(LageZurErdoberflaeche).
        /// </summary>
        public AX_LageZurErdoberflaeche_Bauteil? lageZurErdoberflaeche;

        /// <summary>
        /// Höhe eines Durchfahrtbereiches (im Gelände gemessen) vom Erdboden bis zur Unterkante der Bebauung der Durchfahrt.### DHU(durchfahrtshoehe).
        /// </summary>
        public FM_NAS_RealAttribut? durchfahrtshoehe;

        /// <summary>
        /// ### form Dachform (Enum).
        /// </summary>
        public AX_Dachform? dachform;

        /// <summary>
        /// String, da ja auch "#unbekannt" als Wert vorkommt.
        /// </summary>
        public FM_NAS_StringAttribut? anzahlDerOberirdischenGeschosse;

        /// <summary>
        /// Jahr der Gebäudefertigstellung. Die Jahreszahl ist in der Form YYYY anzugeben(### BJA).
        /// </summary>
        public FM_NAS_StringAttribut? baujahr;


        /// <summary>
        /// Chains to the bool constructor with true. No field here has an initializer, so every
        /// attribute field starts as null until AnalyseXML fills it.
        /// </summary>
        public AX_Bauteil()
            : this(true)
        {

        }
        /// <summary>
        /// Forwards the flag unchanged to the base class. This class sets no state of its own at
        /// construction.
        /// </summary>
        public AX_Bauteil(bool Leer)
            : base(Leer)
        {
        }

        /// <summary>
        /// The this(false) call runs, together with its base constructor, before this body does.
        /// Base setup is therefore complete when ReadXmlNodes starts filling fields from the
        /// children of xmlN under the element name AX_Bauteil.
        /// </summary>
        public AX_Bauteil(System.Xml.XmlNode xmlN) : this(false)
        {
            this.ReadXmlNodes("AX_Bauteil", xmlN);
        }






        /// <summary>
        /// Each recognised name creates its attribute with a short code: BAT, OFL, DHU, DAF, AOG or
        /// BJA. The new object replaces the field and is also appended to _AlleAttribute. A
        /// repeated element therefore overwrites the field but leaves a second entry in
        /// _AlleAttribute. Any other name is handed to the base class.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "bauart":
                    // The short code BAT given here is the value of Art that GetPpoSignatur checks
                    // before it looks at this field.
                    this.bauart = new AX_Bauart_Bauteil(xmlNN, "BAT");
                    this._AlleAttribute.Add(this.bauart);
                    break;
                case "lageZurErdoberflaeche":
                    this.lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Bauteil(xmlNN, "OFL");
                    this._AlleAttribute.Add(this.lageZurErdoberflaeche);
                    break;
                case "durchfahrtshoehe":
                    // Durchfahrtshoehe is the only attribute in this class parsed as a real
                    // number. Every other attribute is either keyed or a string.
                    this.durchfahrtshoehe = new FM_NAS_RealAttribut(xmlNN, "DHU");
                    this._AlleAttribute.Add(this.durchfahrtshoehe);
                    break;
                case "dachform":
                    // DAF is the Art code for which GetPtoSignatur builds the roof-form label from
                    // this field.
                    this.dachform = new AX_Dachform(xmlNN, "DAF");
                    this._AlleAttribute.Add(this.dachform);
                    break;
                case "anzahlDerOberirdischenGeschosse":
                    // GetPtoSignatur fetches this attribute through GetAttributByKurzbezeichnung
                    // with the same code "AOG", not through the field. The two strings must stay
                    // in step for the storey label to appear.
                    this.anzahlDerOberirdischenGeschosse = new FM_NAS_StringAttribut(xmlNN, "AOG");
                    this._AlleAttribute.Add(this.anzahlDerOberirdischenGeschosse);
                    break;
                case "baujahr":
                    // The year is kept as a string attribute, so it is stored as read with no
                    // check for the four-digit form.
                    this.baujahr = new FM_NAS_StringAttribut(xmlNN, "BJA");
                    this._AlleAttribute.Add(this.baujahr);
                    break;
                default:
                    // Names not listed above, including any shared base elements, are left to the
                    // base class.
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        /// <summary>
        /// Fasst die Layer, die aus diesem Objekt entstehen, in einer Liste zu sammen
        /// </summary>
        public override string LayerRing
        {
            // Starts from the base layer name. When a bauart was read, it appends "_", the key,
            // "_" and the key's layer description. For example, key 2100 gives the base name, then
            // "_2100_", then that description. Without a bauart the base name is returned
            // unchanged.
            get
            {
                string retu = base.LayerRing;
                if (this.bauart is not null)
                {
                    retu += "_" + this.bauart.Schlüssel + "_" + this.bauart.BeschreibungFürLayername;
                }
                return retu;
            }
        }

        /// <summary>
        /// Schreibt das XML-Stringbuilder.
        /// </summary>
        /// <param name="xml_out"></param>
        public override void Write_XML(System.Text.StringBuilder xml_out)
        {
            // The opening tag carries the gml:id. The base content follows, then each attribute
            // that was read, in a fixed order independent of the input order. Null fields are
            // skipped, so elements that were absent are not written.
            xml_out.AppendLine("<adv:AX_Bauteil gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out);
            this.bauart?.Write_XML(xml_out);
            this.lageZurErdoberflaeche?.Write_XML(xml_out);
            this.durchfahrtshoehe?.Write_XML(xml_out);
            if (this.dachform is not null) this.dachform.Write_XML(xml_out);
            this.anzahlDerOberirdischenGeschosse?.Write_XML(xml_out);
            this.baujahr?.Write_XML(xml_out);
            xml_out.AppendLine("</adv:AX_Bauteil>");
        }

        /// <summary>
        /// Objektart als Nummer. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartNummer()
        {
            // Fixed object-type number. Objektart returns it, and PosSignatur and GetPpoSignatur
            // include it in their error messages.
            return "31002";
        }
        /// <summary>
        /// Objektart als Kurzname. https://de.wikipedia.org/wiki/Amtlicher_Dateneinheiten-Katalog_f%C3%BCr_die_Vermessungsverwaltungen#Liste_der_im_ALKIS-Referenzsystem_enthaltenen_Attributarten..C3..9Cbersicht.
        /// </summary>
        private string GetObjektartKurzname()
        {
            return "";
        }

        /// <summary>
        /// PosSignatur.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                // A new signature set is built on each call, so callers never share or change a
                // cached result.
                FM_ALKIS_SignaturNummern retu = new();
                // Line signature 2507 is the default. It stays in place when bauart is null, and
                // also for an unlisted key after that key is reported.
                retu.LinienSignaturName = "2507";

                if (this.bauart is not null)
                {
                    string slüssel = this.bauart.Schlüssel;
                    retu.LinienSignaturName = "2507";
                    // Keys 1100, 1200, 1400 and 9999 follow the same rule: 2507, or 2508 when the
                    // location key is 1400, listed as Aufgeständert. For example, bauart 1200 with
                    // location 1400 gives 2508, and with no location gives 2507.
                    if (slüssel == "1100")
                    {
                        retu.LinienSignaturName = "2507";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                retu.LinienSignaturName = "2508";
                            }
                        }
                    }
                    else if (slüssel == "1200")
                    {
                        retu.LinienSignaturName = "2507";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                retu.LinienSignaturName = "2508";
                            }
                        }
                    }
                    else if (slüssel == "1300")
                    {
                        // Key 1300 has its own pair of signatures. It gives 2509, or 2511 when the
                        // location key is 1400. For example, bauart 1300 with no location yields
                        // 2509.
                        retu.LinienSignaturName = "2509";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                retu.LinienSignaturName = "2511";
                            }
                        }
                    }
                    else if (slüssel == "1400")
                    {
                        retu.LinienSignaturName = "2507";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                retu.LinienSignaturName = "2508";
                            }
                        }
                    }
                    else if (slüssel == "2000")
                    {
                        // For key 2000 the override tests location 1200, listed as Unter der
                        // Erdoberfläche, instead of 1400, and switches to 2512. A location of 1400
                        // leaves 2507 here.
                        retu.LinienSignaturName = "2507";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1200")
                            {
                                retu.LinienSignaturName = "2512";
                            }
                        }
                    }
                    else if (slüssel == "2100") /* Tiefgarage (2100)*/
                    {
                        retu.LinienSignaturName = "2507";
                        // Only this branch also sets a point signature. Its number 3336 is the
                        // same one GetPpoSignatur returns for bauart 2100.
                        retu.PunktSignaturName = "3336";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            // Like key 2000, this branch switches to 2512 only for location 1200.
                            if (this.lageZurErdoberflaeche.Schlüssel == "1200")
                            {
                                retu.LinienSignaturName = "2512";
                            }
                        }
                    }
                    else if (slüssel == "2300")
                    {
                        // Keys 2300, 2350, 2400, 2500, 2510, 2520, 2610 and 2620 all keep 2507,
                        // and the location is not consulted.
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2350")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2400")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2500")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2510")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2520")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2610")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2620")
                    {
                        retu.LinienSignaturName = "2507";
                    }
                    else if (slüssel == "2710")
                    {
                        // Keys 2710 and 2720 each get a distinct line signature, 2513 and 2514,
                        // regardless of location.
                        retu.LinienSignaturName = "2513";
                    }
                    else if (slüssel == "2720")
                    {
                        retu.LinienSignaturName = "2514";
                    }
                    else if (slüssel == "9999")
                    {
                        retu.LinienSignaturName = "2507";
                        if (this.lageZurErdoberflaeche is not null)
                        {
                            if (this.lageZurErdoberflaeche.Schlüssel == "1400")
                            {
                                retu.LinienSignaturName = "2508";
                            }
                        }
                    }
                    else
                    {
                        // Every key in the AX_Bauart_Bauteil list has a branch above, so only a
                        // key outside that list reaches this point. The key is reported with the
                        // object type and id, and the result still carries 2507.
                        NAS_Utility.ReportErrorMessages(this.Objektart + " PTO BAT " + slüssel + " id" + base.id);
                    }
                }
                return retu;
            }
        }




        /// <summary>
        /// Builds the text-label signature for the requested attribute code. DAF gives signature
        /// 4070 with a roof-form abbreviation, and AOG gives 4070 with the storey count. Any other
        /// Art returns a fresh PTO_Signatur that this method leaves unchanged.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur retu = new();

            if (Art == "DAF")
            {
                retu.Signatur = "4070";
                // Reads the field once into a local, so the null check and the key lookup use the
                // same object.
                var dachform = this.dachform;
                if (dachform is not null)
                {
                    string slüssel = dachform.Schlüssel;

                    // Each known roof-form key maps to a short letter code; for example, 2100
                    // gives "P" and 9999 gives "SD". An unknown key falls back to "DAF " plus the
                    // key, so key 1234 would show "DAF 1234".
                    if (slüssel == "1000") { retu.Schriftinhalt = "F"; }
                    else if (slüssel == "2100") { retu.Schriftinhalt = "P"; }
                    else if (slüssel == "2200") { retu.Schriftinhalt = "VP"; }
                    else if (slüssel == "3100") { retu.Schriftinhalt = "S"; }
                    else if (slüssel == "3200") { retu.Schriftinhalt = "W"; }
                    else if (slüssel == "3300") { retu.Schriftinhalt = "KW"; }
                    else if (slüssel == "3400") { retu.Schriftinhalt = "M"; }
                    else if (slüssel == "3500") { retu.Schriftinhalt = "Z"; }
                    else if (slüssel == "3600") { retu.Schriftinhalt = "KE"; }
                    else if (slüssel == "3700") { retu.Schriftinhalt = "KU"; }
                    else if (slüssel == "3800") { retu.Schriftinhalt = "SH"; }
                    else if (slüssel == "3900") { retu.Schriftinhalt = "B"; }
                    else if (slüssel == "4000") { retu.Schriftinhalt = "T"; }
                    else if (slüssel == "5000") { retu.Schriftinhalt = "MD"; }
                    else if (slüssel == "9999") { retu.Schriftinhalt = "SD"; }
                    else { retu.Schriftinhalt = "DAF " + dachform.Schlüssel; }
                }
                else
                {
                    // Without a dachform the signature is still 4070, but this method sets no
                    // text. The case is reported with the object id.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Prä: PTO DAF 31002 id\t" + base.id);
                }
            }
            else if (Art == "AOG")
            {
                retu.Signatur = "4070";
                // The text starts empty, so the label stays empty when no AOG attribute exists.
                // The branches below append to this empty string.
                retu.Schriftinhalt = "";
                // The cast relies on AnalyseXML always storing an FM_NAS_StringAttribut under the
                // code AOG.
                FM_NAS_StringAttribut? byJahr = (FM_NAS_StringAttribut?)this.GetAttributByKurzbezeichnung("AOG");
                if (byJahr is not null)
                {
                    string anzahlDerGeschosse = byJahr.Text;
                    // Counts 1 to 5 become Roman numerals, so "3" yields "III". Anything else,
                    // such as "7" or "#unbekannt", is copied through as it is.
                    if (anzahlDerGeschosse == "1")
                        retu.Schriftinhalt += "I";
                    else if (anzahlDerGeschosse == "2")
                        retu.Schriftinhalt += "II";
                    else if (anzahlDerGeschosse == "3")
                        retu.Schriftinhalt += "III";
                    else if (anzahlDerGeschosse == "4")
                        retu.Schriftinhalt += "IV";
                    else if (anzahlDerGeschosse == "5")
                        retu.Schriftinhalt += "V";
                    else
                    {
                        retu.Schriftinhalt += anzahlDerGeschosse;
                    }
                }



            }

            return retu;
        }

        /// <summary>
        /// Für Instanzgebundene Punktliniensignaturen (2000).
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            // Only Art BAT combined with bauart 2100 sets a point signature. Every other
            // combination returns an empty PPO_Signatur and reports why: a different bauart key, a
            // missing bauart, or an unknown Art.
            PPO_Signatur retu = new();
            if (Art == "BAT")
            {
                if (this.bauart is not null)
                {
                    string slüssel = this.bauart.Schlüssel;
                    if (slüssel == "2100")
                    {
                        retu.Signatur = "3336";
                    }
                    else
                    {
                        // Keys other than 2100 are reported even if PosSignatur handles them,
                        // because only the Tiefgarage key has a point signature.
                        NAS_Utility.ReportErrorMessages("Präs:PPO " + this.Objektart + " BAT:" + slüssel.ToString() + "! " + base.id);
                    }
                }
                else
                {
                    NAS_Utility.ReportErrorMessages("Präs:PPO " + this.Objektart + " BAT: Keine Bauart! " + base.id);
                }

            }
            else
            {
                NAS_Utility.ReportErrorMessages("Präs:PPO " + this.Objektart + " Art: |" + Art + "| unbekannt! " + base.id);
            }

            return retu;
        }

        /// <summary>
        /// Returns the fixed number from GetObjektartNummer. Error messages in this class use it to
        /// identify the object type.
        /// </summary>
        public override string Objektart
        {
            get
            {
                return this.GetObjektartNummer();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return this.GetObjektartKurzname();
            }
        }
    }

    /// <summary>
    /// Art eines Bauteils.### Enum("bauart").
    /// </summary>
    public sealed class AX_Bauart_Bauteil : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// One list shared by all instances of this type. Each constructor points InterneListe at
        /// it, so the key table is never rebuilt per object.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null!; // wird im statischen Konstruktor initialisiert
        /// <summary>
        /// Runs once before first use of the type. Its keys are exactly the ones PosSignatur
        /// branches on.
        /// </summary>
        static AX_Bauart_Bauteil()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "Geringergeschossiger Gebäudeteil");
            Liste.Add("1200", "Höhergeschossiger Gebäudeteil (nicht Hochhaus)");
            Liste.Add("1300", "Hochhausgebäudeteil");
            Liste.Add("1400", "Abweichende Geschosshöhe");
            Liste.Add("2000", "Keller");
            Liste.Add("2100", "Tiefgarage");
            Liste.Add("2300", "Loggia");
            Liste.Add("2350", "Wintergarten");
            Liste.Add("2400", "Arkade");
            Liste.Add("2500", "Auskragende/zurückspringende Geschosse");
            Liste.Add("2510", "Auskragende Geschosse");
            Liste.Add("2520", "Zurückspringende Geschosse");
            Liste.Add("2610", "Durchfahrt im Gebäude");
            Liste.Add("2620", "Durchfahrt an überbauter Verkehrsstraße");
            Liste.Add("2710", "Schornstein im Gebäude");
            Liste.Add("2720", "Turm im Gebäude");
            Liste.Add("9999", "Sonstiges");
        }
        /// <summary>
        /// The base constructor parses the node and short code first. InterneListe is assigned only
        /// after it returns, so base parsing cannot rely on the key list.
        /// </summary>
        public AX_Bauart_Bauteil(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }



    /// <summary>
    /// Key list for the location of a building part. Its two keys, 1200 and 1400, are the only
    /// location values PosSignatur tests.
    /// </summary>
    public sealed class AX_LageZurErdoberflaeche_Bauteil : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null!;
        /// <summary>
        /// Builds the two-entry list once per type, before any instance is created.
        /// </summary>
        static AX_LageZurErdoberflaeche_Bauteil()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1200", "Unter der Erdoberfläche");
            Liste.Add("1400", "Aufgeständert");
        }
        /// <summary>
        /// As with the bauart class, the shared list is attached only after the base constructor
        /// has parsed the node.
        /// </summary>
        public AX_LageZurErdoberflaeche_Bauteil(System.Xml.XmlNode xmlNN, string KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            this.InterneListe = Liste;
        }
    }

}
