/*
 * Holds one Bodenschätzung record read from NAS XML. AnalyseXML turns each recognised child
 * element into a typed attribute object, stores it in its field and also in the inherited
 * _AlleAttribute collection, and passes unrecognised elements to the base class. Write_XML emits
 * the stored attributes back as an adv:AX_Bodenschaetzung element in a fixed order after the base
 * content. LayerRing and the signature members derive drawing data from the same fields, and
 * GetPtoSignatur builds a multi-line label text from the valuation values. The Entstehungsarten
 * list must exist before parsing, which the bool constructor ensures through Initialize.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// 
    ///NAS-Objektart: AX_Bodenschaetzung
    ///
    ///Spezifikation: 1416
    ///
    ///Version: 6.0 Freigeschaltete Version
    ///
    ///Beschreibung:  
    ///
    ///'Bodenschätzung' enthält die Angaben aus der wirksamen Bodenschätzung.
    ///
    ///extending 
    ///FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    ///
    ///Attributart: kulturart
    ///Attributart Beschreibung: 
    ///
    ///kulturart   AX_Kulturart_Bodenschaetzung   [1]
    ///Attributart: bodenart
    ///Attributart Beschreibung: 
    ///
    ///bodenart   AX_Bodenart_Bodenschaetzung
    ///Attributart: zustandsstufeOderBodenstufe
    ///
    ///zustandsstufeOderBodenstufe   AX_ZustandsstufeOderBodenstufe_Bodenschaetzung
    ///Attributart: entstehungsartOderKlimastufeWasserverhaeltnisse
    ///
    ///entstehungsartOderKlimastufeWasserverhaeltnisse   AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung   0..3
    ///Attributart: bodenzahlOderGruenlandgrundzahl
    ///
    ///bodenzahlOderGruenlandgrundzahl   <Zeichenkette>   [1]
    ///Attributart: ackerzahlOderGruenlandzahl
    ///Attributart Beschreibung: 
    ///
    ///ackerzahlOderGruenlandzahl   <Zeichenkette>   [1]
    ///Attributart: sonstigeAngaben
    ///
    ///sonstigeAngaben   AX_SonstigeAngaben_Bodenschaetzung   [0..1]
    ///Attributart: jahreszahl
    ///
    ///jahreszahl   <Zeichenkette>   [0..1]
    ///Attributart: qualitaetsangaben
    ///
    ///qualitaetsangaben   AX_DQMitDatenerhebung   [0..1]
    ///
    /// </summary>
    public sealed class AX_Bodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Each single-valued attribute field stays null until AnalyseXML meets its element.
        /// Write_XML writes only the non-null ones, and GetPtoSignatur adds only non-null ones to
        /// the label.
        /// </summary>
        public AX_Kulturart_Bodenschaetzung kulturart;
        public AX_Bodenart_Bodenschaetzung bodenart;
        public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung zustandsstufeOderBodenstufe;
        /// <summary>
        /// Filled in reading order, one entry per entstehungsartOderKlimastufeWasserverhaeltnisse
        /// element; Write_XML and the label text in GetPtoSignatur keep that order.
        /// </summary>
        public System.Collections.Generic.List<AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung> Entstehungsarten { get; set; }
        public FM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl;
        public FM_NAS_StringAttribut ackerzahlOderGruenlandzahl;
        public AX_SonstigeAngaben_Bodenschaetzung sonstigeAngaben;
        public FM_NAS_StringAttribut jahreszahl;
        public AX_DQMitDatenerhebung qualitaetsangaben;

        /// <summary>
        /// Both other constructors end in the bool constructor, so Initialize runs on every path
        /// and Entstehungsarten is a list before any parsing starts.
        /// </summary>
        public AX_Bodenschaetzung()
            : this(true)
        {
        }
        public AX_Bodenschaetzung(bool Leer)
            : base(Leer)
        {
            Initialize();
        }
        /// <summary>
        /// Chaining to this(false) first means the list already exists when ReadXmlNodes is given
        /// the AX_Bodenschaetzung node.
        /// </summary>
        public AX_Bodenschaetzung(System.Xml.XmlNode xmlN)
            : this(false)
        {
            ReadXmlNodes("AX_Bodenschaetzung", xmlN);
        }

        private void Initialize()
        {
            Entstehungsarten = new List<AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung>();
        }

        /// <summary>
        /// Chooses by the child's LocalName, so the namespace prefix does not matter. Every
        /// recognised element is wrapped in its attribute type with a three-letter short label,
        /// then added to its field and to _AlleAttribute. A repeated single-valued element replaces
        /// the field, while both objects stay in _AlleAttribute.
        /// </summary>
        public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            string sName = xmlNN.LocalName;
            switch (sName)
            {
                case "kulturart":
                    kulturart = new AX_Kulturart_Bodenschaetzung(xmlNN, "KUL");
                    this._AlleAttribute.Add(kulturart);
                    break;
                case "bodenart":
                    bodenart = new AX_Bodenart_Bodenschaetzung(xmlNN, "KN1");
                    this._AlleAttribute.Add(bodenart);
                    break;
                case "zustandsstufeOderBodenstufe":
                    zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_Bodenschaetzung(xmlNN, "KN2");
                    this._AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    break;
                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung n = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung(xmlNN, "KN3");
                    this._AlleAttribute.Add(n);
                    Entstehungsarten.Add(n);
                    break;
                case "bodenzahlOderGruenlandgrundzahl":
                    bodenzahlOderGruenlandgrundzahl = new FM_NAS_StringAttribut(xmlNN, "WE1");
                    this._AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;
                case "ackerzahlOderGruenlandzahl":
                    ackerzahlOderGruenlandzahl = new FM_NAS_StringAttribut(xmlNN, "WE2");
                    this._AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    break;
                case "sonstigeAngaben":
                    sonstigeAngaben = new AX_SonstigeAngaben_Bodenschaetzung(xmlNN, "SON");
                    this._AlleAttribute.Add(sonstigeAngaben);
                    break;
                case "jahreszahl":
                    jahreszahl = new FM_NAS_StringAttribut(xmlNN, "JAH");
                    this._AlleAttribute.Add(jahreszahl);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    this._AlleAttribute.Add(qualitaetsangaben);
                    break;
                // Names not listed above go to the base implementation.
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }

        }

        /// <summary>
        /// Returned through Objektart, while Objekt_Kurzbezeichnung returns the empty string from
        /// GetKurzbezeichnung.
        /// </summary>
        private string GetObjektartKennung()
        {
            return "72001";
        }

        private string GetKurzbezeichnung()
        {
            return "";
        }

        /// <summary>
        /// Extends the base layer name with an underscore and kulturart's BeschreibungFürLayername.
        /// When the key equals four spaces, the base name is returned as it is.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string s = base.LayerRing;
                if (kulturart.Schlüssel != "    ")
                { s = s + "_" + kulturart.BeschreibungFürLayername; }
                return s;
            }
        }

        /// <summary>
        /// Writes the wrapper with the object's id, then the base content, then the attributes in
        /// schema order. Each Entstehungsarten entry is written as its own element.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Bodenschaetzung gml:id=\"" + this.id + "\">");
            base.Write_XML(xml_out);
            if (kulturart != null)
            { this.kulturart.Write_XML(xml_out); }
            if (bodenart != null)
            { this.bodenart.Write_XML(xml_out); }
            if (zustandsstufeOderBodenstufe != null)
            { this.zustandsstufeOderBodenstufe.Write_XML(xml_out); }
            if (Entstehungsarten != null)
            {
                foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung werte in Entstehungsarten)
                { werte.Write_XML(xml_out); }
            }
            if (bodenzahlOderGruenlandgrundzahl != null)
            { this.bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out); }
            if (ackerzahlOderGruenlandzahl != null)
            { this.ackerzahlOderGruenlandzahl.Write_XML(xml_out); }
            if (sonstigeAngaben != null)
            { this.sonstigeAngaben.Write_XML(xml_out); }
            if (jahreszahl != null)
            { this.jahreszahl.Write_XML(xml_out); }
            if (qualitaetsangaben != null)
            { this.qualitaetsangaben.Write_XML(xml_out); }
            xml_out.AppendLine("</adv:AX_Bodenschaetzung>");
        }



        /// <summary>
        /// Only Art "Pfeil" sets a signature; any other Art returns an LPO_Signatur with Signatur
        /// unset.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
            LPO_Signatur s = new LPO_Signatur();
            if (Art == "Pfeil")
            { s.Signatur = "2701"; }
            return s;
        }
        /// <summary>
        /// A new object is built on every read, with only the line signature set.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern z = new FM_ALKIS_SignaturNummern();
                z.LinienSignaturName = "2703";
                return z;
            }
        }
        /// <summary>
        /// Only Art "Haken" sets a signature; other values return an empty PPO_Signatur.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur s = new PPO_Signatur();
            if (Art == "Haken")
            { s.Signatur = "3701"; }
            return s;
        }
        /// <summary>
        /// Only Art "BSA" gets content. The signature starts at 4148 and switches to 4147 for
        /// kulturart keys 3000 and 4000; keys 1000, 2000 and any other key keep 4148.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur s = new PTO_Signatur();
            if (Art == "BSA")
            {
                s.Signatur = "4148";
                string v = kulturart.Schlüssel;
                if (v != null)
                {
                    switch (v)
                    {
                        case "1000":
                            s.Signatur = "4148";
                            break;
                        case "2000":
                            s.Signatur = "4148";
                            break;
                        case "3000":
                            s.Signatur = "4147";
                            break;
                        case "4000":
                            s.Signatur = "4147";
                            break;
                        default:
                            break;
                    }
                }
                // The label has up to three lines. The first runs together the KurzBeschreibung of
                // bodenart, zustandsstufeOderBodenstufe and each Entstehungsarten entry. The
                // second holds bodenzahl and ackerzahl joined by a slash, and the third holds
                // sonstigeAngaben and jahreszahl with no separator. For example, parts "L", "4"
                // and "D" with numbers "70" and "68" give "L4D", a CR LF break, then "70/68". A
                // break is added only when a value for the next line exists, so with only
                // ackerzahl "68" the second line is "/68".
                string u = "";
                if (bodenart != null)
                { u = u + bodenart.KurzBeschreibung; }
                if (zustandsstufeOderBodenstufe != null)
                { u = u + zustandsstufeOderBodenstufe.KurzBeschreibung; }
                if (Entstehungsarten != null)
                {
                    foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung w in Entstehungsarten)
                    { u = u + w.KurzBeschreibung; }
                }
                if ((bodenzahlOderGruenlandgrundzahl != null) || (ackerzahlOderGruenlandzahl != null))
                { u = u + "\r\n"; }
                if (bodenzahlOderGruenlandgrundzahl != null)
                { u += bodenzahlOderGruenlandgrundzahl.Text; }
                if (ackerzahlOderGruenlandzahl != null)
                { u = u + "/" + ackerzahlOderGruenlandzahl.Text; }
                if ((sonstigeAngaben != null) || (jahreszahl != null))
                { u = u + "\r\n"; }
                if (sonstigeAngaben != null)
                { u = u + sonstigeAngaben.KurzBeschreibung; }
                if (jahreszahl != null)
                { u = u + jahreszahl.Text; }
                s.Schriftinhalt = u;
            }
            return s;
        }
        /// <summary>
        /// Both properties go through the private getters, so the type code 72001 is kept in one
        /// place.
        /// </summary>
        public override string Objektart { get { return this.GetObjektartKennung(); } }
        public override string Objekt_Kurzbezeichnung { get { return this.GetKurzbezeichnung(); } }

    }
}
