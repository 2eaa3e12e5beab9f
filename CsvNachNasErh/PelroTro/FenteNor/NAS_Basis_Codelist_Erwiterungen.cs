/*
 * Models two kinds of land-valuation features, AX_MusterLandesmusterUndVergleichsstueck and
 * AX_Bewertung, together with the closed key lists their coded attributes are checked against. A
 * feature built from an XML node gets one field for each child element that AnalyseXML recognises,
 * and any other child goes to the base class. Write_XML writes the same fields back out in a fixed
 * order between an adv: start tag and end tag. PosSignatur, GetPpoSignatur and GetPtoSignatur turn
 * the feature into fixed signature numbers and label text, reading the coded attributes and their
 * short descriptions. Each key-list class builds its list once, in a static constructor, and hands
 * it to every instance.
 */
namespace PelroTro.FenteNor {
    using System;
    using System.Text;
    using System.Xml;

    /// <summary>
    ///  AX_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_MusterLandesmusterUndVergleichsstueck : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Every attribute field stays null until AnalyseXML meets a child element with the
        /// matching local name. Write_XML and GetPtoSignatur test each field for null, so a feature
        /// with missing attributes still serialises and labels without failing.
        /// </summary>
        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck merkmal;
        public FM_NAS_StringAttribut nummer;
        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck kulturart;
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck bodenart;
        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck zustandsstufeOderBodenstufe;
        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck entstehungsartOderKlimastufeWasserverhaeltnisse;
        public FM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl;
        public FM_NAS_StringAttribut ackerzahlOderGruenlandzahl;
        public AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck sonstigeAngaben;
        /// <summary>
        /// The same AX_DQMitDatenerhebung type and the same "DAQ" code are used for
        /// qualitaetsangaben in AX_Bewertung below.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// AX_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        public AX_MusterLandesmusterUndVergleichsstueck()
            : this(true)
        { }

        /// <summary>
        /// Passes Leer straight to the base class. The parameterless constructor calls this with
        /// true, while the XML constructor calls the base with false.
        /// </summary>
        public AX_MusterLandesmusterUndVergleichsstueck(bool Leer)
            : base(Leer)
        { }

        /// <summary>
        /// AX_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlN)
            : base(false)
        {
            // The element name given here is the one Write_XML also writes as the start and end
            // tag of this feature.
            this.ReadXmlNodes("AX_MusterLandesmusterUndVergleichsstueck", xmlN);
        }
        #region AnalyseXML
        /// <summary>
        /// Dispatches on the node's LocalName only, so the namespace prefix of the child element
        /// plays no part in matching. Each match builds the typed attribute with its fixed code and
        /// also appends it to _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {

			String tmpXmlStr = xmlNN.LocalName;
            // If the same element name appears twice, the field keeps only the last one, but
            // _AlleAttribute receives both objects.
            if (tmpXmlStr == "merkmal")
            {
                // The code "MDB" given here is the same string that GetPtoSignatur tests for Art
                // to build the merkmal label.
                this.merkmal = new AX_Merkmal_MusterLandesmusterUndVergleichsstueck(xmlNN, "MDB");
                _AlleAttribute.Add(this.merkmal);
            }
            else if (tmpXmlStr == "nummer")
            {
                this.nummer = new FM_NAS_StringAttribut(xmlNN, "MKN");
                _AlleAttribute.Add(this.nummer);
            }
            else if (tmpXmlStr == "kulturart")
            {
                this.kulturart = new AX_Kulturart_MusterLandesmusterUndVergleichsstueck(xmlNN, "KUL");
                _AlleAttribute.Add(this.kulturart);
            }
            else if (tmpXmlStr == "bodenart")
            {
                this.bodenart = new AX_Bodenart_MusterLandesmusterUndVergleichsstueck(xmlNN, "KN1");
                _AlleAttribute.Add(this.bodenart);
            }
            else if (tmpXmlStr == "zustandsstufeOderBodenstufe")
            {
                this.zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck(xmlNN, "KN2");
                _AlleAttribute.Add(this.zustandsstufeOderBodenstufe);
            }
            else if (tmpXmlStr == "entstehungsartOderKlimastufeWasserverhaeltnisse")
            {
                this.entstehungsartOderKlimastufeWasserverhaeltnisse = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck(xmlNN, "KN3");
                _AlleAttribute.Add(this.entstehungsartOderKlimastufeWasserverhaeltnisse);
            }
            else if (tmpXmlStr == "bodenzahlOderGruenlandgrundzahl")
            {
                this.bodenzahlOderGruenlandgrundzahl = new FM_NAS_StringAttribut(xmlNN, "WE1");
                _AlleAttribute.Add(this.bodenzahlOderGruenlandgrundzahl);
            }
            else if (tmpXmlStr == "ackerzahlOderGruenlandzahl")
            {
                this.ackerzahlOderGruenlandzahl = new FM_NAS_StringAttribut(xmlNN, "WE2");
                _AlleAttribute.Add(this.ackerzahlOderGruenlandzahl);
            }
            else if (tmpXmlStr == "sonstigeAngaben")
            {
                this.sonstigeAngaben = new AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck(xmlNN, "SON");
                _AlleAttribute.Add(this.sonstigeAngaben);
            }
            else if (tmpXmlStr == "qualitaetsangaben")
            {
                this.qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                _AlleAttribute.Add(this.qualitaetsangaben);
            }
            else
            {
                // Every name not listed above goes to the base class, so the base attributes are
                // still read for this feature.
                base.AnalyseXML(xmlNN);
            }
        }
        #endregion
        #region Anfang
        /// <summary>
        /// Read only through the Objektart override near the end of the class, which returns this
        /// fixed number for every instance.
        /// </summary>
        private string GetObjektartNummer()
        { return "72002"; }
        private string GetKurzbezeichnung()
        { return ""; }
        #endregion
        #region Write_XML
        /// <summary>
        /// Writes the start tag with this.id as gml:id, then the base content, then each non-null
        /// attribute, then the end tag. Nothing is written for an attribute that was never read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_MusterLandesmusterUndVergleichsstueck gml:id=\"" + this.id + "\">"); 

            // Base content must come before this feature's own attributes, so it is written right
            // after the start tag.
            base.Write_XML(xml_out);

			// Output order is fixed here and does not depend on the order in which the child
			// elements were read.
			if (this.merkmal != null) { this.merkmal.Write_XML(xml_out); }
			if (this.nummer != null) { this.nummer.Write_XML(xml_out); }
			if (this.kulturart != null) { this.kulturart.Write_XML(xml_out); }
			if (this.bodenart != null) { this.bodenart.Write_XML(xml_out); }
			if (this.zustandsstufeOderBodenstufe != null) { this.zustandsstufeOderBodenstufe.Write_XML(xml_out); }
			if (this.entstehungsartOderKlimastufeWasserverhaeltnisse != null) { this.entstehungsartOderKlimastufeWasserverhaeltnisse.Write_XML(xml_out); }
			if (this.bodenzahlOderGruenlandgrundzahl != null) { this.bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out); }
			if (this.ackerzahlOderGruenlandzahl != null) { this.ackerzahlOderGruenlandzahl.Write_XML(xml_out); }
			if (this.sonstigeAngaben != null) { this.sonstigeAngaben.Write_XML(xml_out); }
			if (this.qualitaetsangaben != null) { this.qualitaetsangaben.Write_XML(xml_out); }
             
            xml_out.AppendLine("</adv:AX_MusterLandesmusterUndVergleichsstueck>");
        }
        #endregion
        #region PosSignatur
        /// <summary>
        /// Builds a new FM_ALKIS_SignaturNummern on every get, filled with fixed signature numbers.
        /// No field value of the feature affects the result.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur { get {
            FM_ALKIS_SignaturNummern posSig = new FM_ALKIS_SignaturNummern();
            posSig.FlächenSignaturName = "1740";
            posSig.LinenSymbolName = "3707";
            posSig.PunktSignaturName = "3707";
            posSig.PositionierungsregelSchrift = "3011";
            posSig.SchriftSignaturName = "4149";
            return (posSig);
        } }
        #endregion

        #region GetPpoSignatur
        /// <summary>
        /// Ignores Art and gives the same signature number for every request.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String Art)
        {
            PPO_Signatur ppoSig = new PPO_Signatur();
            ppoSig.Signatur = "3707";
            return ppoSig;
        }
        #endregion
        #region GetPtoSignatur
        /// <summary>
        /// Art chooses which label is built. Only "BSA" and "MDB" are handled, and any other value
        /// returns a new PTO_Signatur with nothing assigned.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {

            PTO_Signatur ptoSig = new PTO_Signatur();
            // The "BSA" label combines the soil-rating attributes into one text, and its signature
            // depends on kulturart.
            if (Art == "BSA")
            {
                // Keys 1000 and 2000 give this same value again, and keys 3000 and 4000 change it.
                // Without this line, a missing or unknown kulturart would leave Signatur unset.
                ptoSig.Signatur = "4148";
                // Only the four listed crop codes pick a symbol here; any other code keeps the
                // default 4148 set just above, and so does a missing kulturart.
                switch (this.kulturart != null ? this.kulturart.Schlüssel : null)
                {
                    case "1000": ptoSig.Signatur = "4148"; break;//Ackerland(A);
                    case "2000": ptoSig.Signatur = "4148"; break;//Acker-Grünland(AGr);
                    case "3000": ptoSig.Signatur = "4147"; break;//Grünland(Gr);
                    case "4000": ptoSig.Signatur = "4147"; break;//Grünland-Acker(GrA);
                    default: break;
                }

                // Example: with bodenart, zustandsstufeOderBodenstufe and
                // entstehungsartOderKlimastufeWasserverhaeltnisse short descriptions "a", "b",
                // "c", numbers "70" and "68", and sonstigeAngaben short description "x", the text
                // becomes "abc_70/68_x".
                string Text = "";
                if (this.bodenart != null) { Text += bodenart.KurzBeschreibung; }
                if (this.zustandsstufeOderBodenstufe != null) { Text += zustandsstufeOderBodenstufe.KurzBeschreibung; }
                if (this.entstehungsartOderKlimastufeWasserverhaeltnisse != null) { Text += entstehungsartOderKlimastufeWasserverhaeltnisse.KurzBeschreibung; }
                // A single "_" separates the number part whenever at least one of the two numbers
                // exists. With only ackerzahlOderGruenlandzahl "68" the part reads "_/68", and
                // with only bodenzahlOderGruenlandgrundzahl "70" it reads "_70".
                if (this.bodenzahlOderGruenlandgrundzahl != null || this.ackerzahlOderGruenlandzahl != null) { Text += "_"; }
                if (this.bodenzahlOderGruenlandgrundzahl != null) { Text += this.bodenzahlOderGruenlandgrundzahl.Text; }
                // The "/" is written only together with the second number, so it never trails a
                // lone first number.
                if (this.ackerzahlOderGruenlandzahl != null) { Text += "/" + this.ackerzahlOderGruenlandzahl.Text; }
                // sonstigeAngaben adds its own "_" separator, even when no number part came before
                // it. For example, "abc" plus "x" gives "abc_x".
                if (this.sonstigeAngaben != null) { Text += "_"; }
                if (this.sonstigeAngaben != null) { Text += this.sonstigeAngaben.KurzBeschreibung; }
                 

                // If none of the attributes exist, Schriftinhalt is set to the empty text and not
                // left unassigned.
                ptoSig.Schriftinhalt = Text;
            }
            else if (Art == "MDB")
            {
                // Signature 4149 is the same value PosSignatur gives as SchriftSignaturName.
                ptoSig.Signatur = "4149";

                if (merkmal != null)
                {
                    // Maps the three merkmal keys to single-letter labels. If merkmal is null or
                    // has any other key, Schriftinhalt is left unassigned, while Signatur is still
                    // set.
                    switch (merkmal.Schlüssel)
                    {
                        case "1000": ptoSig.Schriftinhalt = "M"; break;//Musterstück;
                        case "2000": ptoSig.Schriftinhalt = "L"; break;//Landesmusterstück(L);
                        case "3000": ptoSig.Schriftinhalt = "V"; break;//Vergleichsstück;
                        default: break;
                    }
                }
            }
            // Callers always get a non-null object, even for an Art value this method does not
            // handle.
            return ptoSig;
        }
        #endregion
        #region _Objektart/... Get
        /// <summary>
        /// Both overrides forward to the private getters in the Anfang region, so the values come
        /// from one place.
        /// </summary>
        public override String Objektart { get { return GetObjektartNummer(); } }
        public override String Objekt_Kurzbezeichnung { get { return GetKurzbezeichnung(); } }
        #endregion
    }


    /// <summary>
    ///  AX_Merkmal_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_Merkmal_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Static, so every instance of this class shares one list, and it is built once when the
        /// type is first used.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Builds the list of allowed keys and their display texts. Each entry's key is the value
        /// that GetPtoSignatur compares against Schlüssel.
        /// </summary>
        static AX_Merkmal_MusterLandesmusterUndVergleichsstueck()
        {
            // The capacity argument matches the three entries added below, and the same holds in
            // each key-list class in this file.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", "Musterstück (M)");
            Liste.Add("2000", "Landesmusterstück (L)");
            Liste.Add("3000", "Vergleichsstück (V)");
        }

        /// <summary>
        /// AX_Merkmal_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Merkmal_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // The assignment happens in the constructor body, so it comes only after base(xmlNN,
            // KurzBezeichnung) has returned. The base constructor therefore runs before this
            // instance has its list.
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_Kulturart_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_Kulturart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Kulturart_MusterLandesmusterUndVergleichsstueck()
        {
            // These four keys are the same ones the "BSA" branch of GetPtoSignatur uses to choose
            // between signature 4148 and 4147.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
            ;
        }

        /// <summary>
        /// AX_Kulturart_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_Bodenart_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_Bodenart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared by all instances like the other lists, but this type and the three after it
        /// derive from FM_NAS_SchlüsselWerte_Bodenschätzung and not from FM_NAS_SchlüsselWerte.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Bodenart_MusterLandesmusterUndVergleichsstueck()
        {
            // Holds 46 entries, matching the capacity argument.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(46);
            // Entries are not added in ascending key order, for example 7120 comes after 7800, so
            // nothing here relies on key order.
            Liste.Add("1100", "Sand (S)");
            Liste.Add("2100", "Lehmiger Sand (lS)");
            Liste.Add("3100", "Lehm (L)");
            Liste.Add("4100", "Ton (T)");
            Liste.Add("5000", "Moor (Mo)");
            Liste.Add("1200", "Anlehmiger Sand (Sl)");
            Liste.Add("2200", "Stark lehmiger Sand (SL)");
            Liste.Add("3200", "Sandiger Lehm (sL)");
            Liste.Add("4200", "Schwerer Lehm (LT)");
            Liste.Add("6110", "Sand, Moor (SMo)");
            Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
            Liste.Add("6130", "Lehm, Moor (LMo)");
            Liste.Add("6140", "Ton, Moor (TMo)");
            Liste.Add("6210", "Moor,Sand (MoS)");
            Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
            Liste.Add("6230", "Moor, Lehm (MoL)");
            Liste.Add("6240", "Moor, Ton (MoT)");
            Liste.Add("7110", "Sand auf sandigem Lehm (S/sL)");
            Liste.Add("7130", "Sand auf schwerem Lehm (S/LT)");
            Liste.Add("7210", "Anlehmiger Sand auf Lehm (Sl/L)");
            Liste.Add("7220", "Anlehmiger Sand auf schwerem Lehm (Sl/LT)");
            Liste.Add("7230", "Anlehmiger Sand auf Ton (Sl/T)");
            Liste.Add("7310", "Lehmiger Sand auf schwerem Lehm (lS/LT)");
            Liste.Add("7320", "Lehmiger Sand auf Sand (lS/S)");
            Liste.Add("7400", "Stark lehmiger Sand auf Ton (SL/T)");
            Liste.Add("7510", "Ton auf stark lehmigen Sand (T/SL)");
            Liste.Add("7530", "Ton auf anlehmigen Sand (T/Sl)");
            Liste.Add("7610", "Schwerer Lehm auf lehmigen Sand (LT/lS)");
            Liste.Add("7620", "Schwerer Lehm auf anlehmigen Sand (LT/Sl)");
            Liste.Add("7630", "Schwerer Lehm auf Sand (LT/S)");
            Liste.Add("7710", "Lehm auf anlehmigen Sand (L/Sl)");
            Liste.Add("7800", "Sandiger Lehm auf Sand (sL/S)");
            Liste.Add("7120", "Sand auf Lehm (S/L)");
            Liste.Add("7140", "Sand auf Ton (S/T)");
            Liste.Add("7330", "Lehmiger Sand auf Ton (lS/T)");
            Liste.Add("7520", "Ton auf lehmigen Sand (T/lS)");
            Liste.Add("7540", "Ton auf Sand (T/S)");
            Liste.Add("7720", "Lehm auf Sand (L/S)");
            Liste.Add("8110", "Sand auf Moor (S/Mo)");
            Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
            Liste.Add("8130", "Lehm auf Moor (L/Mo)");
            Liste.Add("8140", "Ton auf Moor (T/Mo)");
            Liste.Add("8210", "Moor auf Sand (Mo/S)");
            Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
            Liste.Add("8230", "Moor auf Lehm (Mo/L)");
            Liste.Add("8240", "Moor auf Ton (Mo/T)");
            ;
        }

        /// <summary>
        /// AX_Bodenart_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck()
        {
            // Twelve entries are added in two groups, keys 1100 to 1800 and keys 2100 to 2400.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(12);
            Liste.Add("1100", "Zustandsstufe (1)");
            Liste.Add("1200", "Zustandsstufe (2)");
            Liste.Add("1300", "Zustandsstufe (3)");
            Liste.Add("1400", "Zustandsstufe (4)");
            Liste.Add("1500", "Zustandsstufe (5)");
            Liste.Add("1600", "Zustandsstufe (6)");
            Liste.Add("1700", "Zustandsstufe (7)");
            Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
            Liste.Add("2100", "Bodenstufe (I)");
            Liste.Add("2200", "Bodenstufe (II)");
            Liste.Add("2300", "Bodenstufe (III)");
            Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
            ;
        }

        /// <summary>
        /// AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_ZustandsstufeOderBodenstufe_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck()
        {
            // This list also holds 46 entries, and its keys fall into groups by leading digit, 1
            // to 5, 6 and 7.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(46);
            Liste.Add("1000", "Diluvium (D)");
            Liste.Add("1100", "Diluvium über Alluvium (DAl)");
            Liste.Add("1200", "Diluvium über Löß (DLö)");
            Liste.Add("1300", "Diluvium über Verwitterung (DV)");
            Liste.Add("1400", "Diluvium, gesteinig (Dg)");
            Liste.Add("1410", "Diluvium, gesteinig über Alluvium (DgAl)");
            Liste.Add("1420", "Diluvium, gesteinig über Löß (DgLö)");
            Liste.Add("1430", "Diluvium, gesteinig über Verwitterung (DgV)");
            Liste.Add("2000", "Löß (Lö)");
            Liste.Add("2100", "Löß über Diluvium (LöD)");
            Liste.Add("2110", "Löß, Diluvium, Gesteinsböden (LöDg)");
            Liste.Add("2120", "Löß, Diluvium, Verwitterung (LöDV)");
            Liste.Add("2200", "Löß über Alluvium (LöAl)");
            Liste.Add("2300", "Löß über Verwitterung (LöV)");
            Liste.Add("2310", "Löß, Verwitterung, Gesteinsböden (LöVg)");
            Liste.Add("2400", "Löß über Verwitterung, gesteinig (LöVg)");
            Liste.Add("3000", "Alluvium (Al)");
            Liste.Add("3100", "Alluvium über Diluvium (AlD)");
            Liste.Add("3200", "Alluvium über Löß (AlLö)");
            Liste.Add("3300", "Alluvium über Verwitterung (AlV)");
            Liste.Add("3400", "Alluvium, gesteinig (Alg)");
            Liste.Add("3410", "Alluvium, gesteinig über Diluvium (AlgD)");
            Liste.Add("3420", "Alluvium, gesteinig über Löß (AlgLö)");
            Liste.Add("3430", "Alluvium, gesteinig über Verwitterung (AlgV)");
            Liste.Add("3500", "Alluvium, Marsch (AlMa)");
            Liste.Add("3610", "Alluvium, Moor (AlMo)");
            Liste.Add("3620", "Moor, Alluvium (MoAI)");
            Liste.Add("3700", "Mergel (Me)");
            Liste.Add("4000", "Verwitterung (V)");
            Liste.Add("4100", "Verwitterung über Diluvium (VD)");
            Liste.Add("4200", "Verwitterung über Alluvium (VAl)");
            Liste.Add("4300", "Verwitterung über Löß (VLö)");
            Liste.Add("4400", "Verwitterung, Gesteinsböden (Vg)");
            Liste.Add("4410", "Verwitterung, Gesteinsböden über Diluvium (VgD)");
            Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
            Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
            Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
            Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
            Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
            Liste.Add("7100", "Wasserstufe (1)");
            Liste.Add("7200", "Wasserstufe (2)");
            Liste.Add("7300", "Wasserstufe (3)");
            Liste.Add("7400", "Wasserstufe (4)");
            Liste.Add("7410", "Wasserstufe (4-)");
            Liste.Add("7500", "Wasserstufe (5)");
            Liste.Add("7510", "Wasserstufe (5-)");
            ;
        }

        /// <summary>
        /// AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck
    /// </summary>
    public sealed class AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck()
        {
            // Thirteen entries are added, matching the capacity argument.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(13);
            Liste.Add("1100", "Nass, zu viel Wasser (Wa+)");
            Liste.Add("1200", "Trocken, zu wenig Wasser (Wa-)");
            Liste.Add("1300", "Besonders günstige Wasserverhältnisse (Wa gt)");
            Liste.Add("1400", "Rieselwasser, künstliche Bewässerung (RiWa)");
            Liste.Add("2100", "Unbedingtes Wiesenland (W)");
            Liste.Add("2200", "Streuwiese (Str)");
            Liste.Add("2300", "Hutung (Hu)");
            Liste.Add("2400", "Acker-Hackrain (A-Hack)");
            Liste.Add("2500", "Grünland-Hackrain (Gr-Hack)");
            Liste.Add("2600", "Garten (G)");
            Liste.Add("3000", "Neukultur (N)");
            Liste.Add("4000", "Tiefkultur (T)");
            Liste.Add("5000", "Geringstland (Ger)");
            ;
        }

        /// <summary>
        /// AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_SonstigeAngaben_MusterLandesmusterUndVergleichsstueck(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    ///  AX_Bewertung
    /// </summary>
    public sealed class AX_Bewertung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// These fields stay null until AnalyseXML finds the matching child element. Write_XML and
        /// GetPtoSignatur check each one before using it.
        /// </summary>
        public AX_Klassifizierung_Bewertung klassifizierung;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// AX_Bewertung
        /// </summary>
        public AX_Bewertung()
            : this(true)
        { }

        /// <summary>
        /// Passes Leer through to the base class. The parameterless constructor uses true here, and
        /// the XML constructor passes false to the base directly.
        /// </summary>
        public AX_Bewertung(bool Leer)
            : base(Leer)
        { }

        /// <summary>
        /// AX_Bewertung
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Bewertung(System.Xml.XmlNode xmlN)
            : base(false)
        {
            // The element name is the same one Write_XML uses for the start and end tags of
            // AX_Bewertung.
            this.ReadXmlNodes("AX_Bewertung", xmlN);
        }
        #region AnalyseXML
        /// <summary>
        /// Matches on LocalName in the same way as the class above. A repeated element overwrites
        /// the field but adds one more entry to _AlleAttribute each time.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {

			String tmpXmlStr = xmlNN.LocalName;
            // The code "KLA" given to this attribute is the Art value that GetPtoSignatur handles
            // for the classification label.
            if (tmpXmlStr == "klassifizierung")
            {
                this.klassifizierung = new AX_Klassifizierung_Bewertung(xmlNN, "KLA");
                _AlleAttribute.Add(this.klassifizierung);
            }
            else if (tmpXmlStr == "qualitaetsangaben")
            {
                this.qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                _AlleAttribute.Add(this.qualitaetsangaben);
            }
            else
            {
                base.AnalyseXML(xmlNN);
            }
        }
        #endregion
        #region Anfang
        /// <summary>
        /// Returns a fixed object type number and is read only through the Objektart override.
        /// </summary>
        private string GetObjektartNummer()
        { return "72004"; }
        private string GetKurzbezeichnung()
        { return ""; }
        #endregion
        #region Write_XML
        /// <summary>
        /// Writes the base content first, then klassifizierung, then qualitaetsangaben, each only
        /// when it is not null.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Bewertung gml:id=\"" + this.id + "\">"); 

            base.Write_XML(xml_out);

			if (this.klassifizierung != null) { this.klassifizierung.Write_XML(xml_out); }
			if (this.qualitaetsangaben != null) { this.qualitaetsangaben.Write_XML(xml_out); }
             
            xml_out.AppendLine("</adv:AX_Bewertung>");
        }
        #endregion
        #region PosSignatur
        /// <summary>
        /// Only the line signature number is set, and every get builds a new object.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur { get {
            FM_ALKIS_SignaturNummern posSig = new FM_ALKIS_SignaturNummern();
            posSig.LinienSignaturName = "2799";
            return (posSig);
        } }
        #endregion

        #region GetPtoSignatur
        /// <summary>
        /// Handles two Art values. Any other value returns a new PTO_Signatur with no Signatur or
        /// Schriftinhalt assigned.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(String Art)
        {

            PTO_Signatur ptoSig = new PTO_Signatur();
            // For "FreierText", only the signature is set and no Schriftinhalt is assigned.
            if (Art == "FreierText")
            {
                ptoSig.Signatur = "4070";
            }
            else if (Art == "KLA")
            {
                // The signature is set even when klassifizierung is null. In that case
                // Schriftinhalt stays unassigned.
                ptoSig.Signatur = "4199";
                if (this.klassifizierung != null)
                {
                    // Three keys get fixed short labels. For example, key "2120" gives "HOPF" and
                    // not the list text.
                    switch (klassifizierung.Schlüssel)
                    {
                        case "2120": ptoSig.Schriftinhalt = "HOPF"; break;
                        case "2130": ptoSig.Schriftinhalt = "SPA"; break;
                        case "2300": ptoSig.Schriftinhalt = "WG"; break;
                        // Every other key, including one missing from the list, uses the
                        // attribute's Beschreibung as the label text.
                        default: ptoSig.Schriftinhalt = this.klassifizierung.Beschreibung; break;
                    }

                }
            }
            // Returns a non-null object for every Art value.
            return ptoSig;
        }
        #endregion
        #region _Objektart/... Get
        public override String Objektart { get { return GetObjektartNummer(); } }
        public override String Objekt_Kurzbezeichnung { get { return GetKurzbezeichnung(); } }
        #endregion
    }

    /// <summary>
    ///  AX_Klassifizierung_Bewertung
    /// </summary>
    public sealed class AX_Klassifizierung_Bewertung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Built once and shared by every AX_Klassifizierung_Bewertung instance.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Klassifizierung_Bewertung()
        {
            // Holds 38 entries. Unlike the other lists in this file, each entry is added with a
            // third text argument.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(38);
            // Most entries pass an empty third text. Only four of them, 2620, 2640, 2650 and 2700,
            // carry a longer defining sentence.
            Liste.Add("1110", "Unbebautes Grundstück", "");
            Liste.Add("1120", "Unbebautes Grundstück mit Gebäude von untergeordneter Bedeutung", "");
            Liste.Add("1130", "Unbebautes Grundstück mit einem dem Verfall preisgegebenen Gebäude", "");
            Liste.Add("1140", "Unbebautes Grundstück für Erholungs- und Freizeitzwecke", "");
            Liste.Add("1210", "Einfamilienhausgrundstück", "");
            Liste.Add("1220", "Zweifamilienhausgrundstück", "");
            Liste.Add("1230", "Mietwohngrundstück", "");
            Liste.Add("1240", "Gemischtgenutztes Grundstück", "");
            Liste.Add("1250", "Geschäftsgrundstück", "");
            Liste.Add("1260", "Sonstiges bebautes Grundstück", "");
            Liste.Add("1310", "Einfamilienhaus auf fremdem Grund und Boden", "");
            Liste.Add("1320", "Zweifamilienhaus auf fremdem Grund und Boden", "");
            Liste.Add("1330", "Mietwohngrundstück, Mietwohngebäude auf fremdem Grund und Boden", "");
            Liste.Add("1340", "Gemischtgenutztes Grundstück, gemischtgenutztes Gebäude auf fremdem Grund und Boden", "");
            Liste.Add("1350", "Geschäftsgrundstück, Geschäftsgebäude auf fremdem Grund und Boden", "");
            Liste.Add("1360", "Sonstige bebaute Grundstücke, sonstige Gebäude auf fremdem Grund und Boden", "");
            Liste.Add("2110", "Landwirtschaftliche Nutzung", "");
            Liste.Add("2120", "Hopfen", "");
            Liste.Add("2130", "Spargel", "");
            Liste.Add("2190", "Sonstige Sonderkulturen", "");
            Liste.Add("2200", "Holzung", "");
            Liste.Add("2300", "Weingarten (allgemein)", "");
            Liste.Add("2410", "Gartenland", "");
            Liste.Add("2420", "Obstplantage", "");
            Liste.Add("2430", "Baumschule", "");
            Liste.Add("2440", "Anbaufläche unter Glas", "");
            Liste.Add("2450", "Kleingarten", "");
            Liste.Add("2510", "Weihnachtsbaumkultur", "");
            Liste.Add("2520", "Saatzucht", "");
            Liste.Add("2530", "Teichwirtschaft", "");
            Liste.Add("2610", "Abbauland der Land- und Forstwirtschaft", "");
            Liste.Add("2620", "Geringstland", "'Geringstland' sind Flächen geringster Ertragsfähigkeit ohne Wertzahlen nach dem Bodenschätzungsgesetz, das sind unkultivierte Moor- und Heideflächen (sofern nicht gesondert geführt), ehemals bodengeschätzte Flächen und ehemalige Weinbauflächen, die ihren Kulturzustand verloren haben.");
            Liste.Add("2630", "Unland", "");
            Liste.Add("2640", "Moor", "'Moor' ist eine unkultivierte Fläche mit einer (mindestens 20 cm starken) Auflage aus vertorften und vermoorten Pflanzenresten, soweit sie nicht als Torfstich benutzt wird.");
            Liste.Add("2650", "Heide", "'Heide' ist eine unkultivierte, sandige, überwiegend mit Heidekraut oder Ginster bewachsene Fläche.");
            Liste.Add("2700", "Reet", "'Reet' ist eine ständig oder zeitweise unter Wasser stehende und mit Reet bewachsene Fläche.");
            Liste.Add("2800", "Nebenfläche des Betriebs der Land- und Forstwirtschaft", "");
            Liste.Add("2899", "Noch nicht klassifiziert", "");
            ;
        }

        /// <summary>
        /// AX_Klassifizierung_Bewertung
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Klassifizierung_Bewertung(System.Xml.XmlNode xmlNN, String KurzBezeichnung)
            : base(xmlNN, KurzBezeichnung)
        {
            // Set after the base constructor has finished, the same as in the other key-list
            // classes.
            InterneListe = Liste;
        }
    }
}
