using System;
using System.Linq;
using System.Text;
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gebaeude : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        private AX_Weitere_Gebaeudefunktion weitereGebaeudefunktion;
        private FM_NAS_StringAttribut name;
        private AX_Nutzung_Gebaeude nutzung;
        private AX_Bauweise_Gebaeude bauweise;
        private FM_NAS_BooleanAttribut hochhaus;
        private FM_NAS_StringAttribut objekthoehe;
        private AX_Zustand_Gebaeude zustand;
        private FM_NAS_StringAttribut geschossflaeche;
        private FM_NAS_StringAttribut grundflaeche;
        private FM_NAS_StringAttribut umbauterRaum;
        private FM_NAS_IntegerAttribut baujahr;
        private AX_LageZurErdoberflaeche_Gebaeude lageZurErdoberflaeche;
        private FM_NAS_StringAttribut dachart;
        private AX_Dachgeschossausbau_Gebaeude dachgeschossausbau;
        private FM_NAS_StringAttribut gebaeudekennzeichen;
        private AX_DQMitDatenerhebung qualitaetsangaben;
        private IFM_NAS_Relation zeigtAuf;
        private IFM_NAS_Relation inversZu_zeigtAuf;
        private IFM_NAS_Relation hat;
        private IFM_NAS_Relation gehoert;
        private IFM_NAS_Relation gehoertZu;
        private IFM_NAS_Relation haengtZusammenMit;

        public AX_Gebaeudefunktion gebaeudefunktion { get; set; }
        public FM_NAS_StringAttribut anzahlDerOberirdischenGeschosse { get; set; }
        public FM_NAS_StringAttribut anzahlDerUnterirdischenGeschosse { get; set; }
        public AX_Dachform dachform { get; set; }

        public AX_Gebaeude() : this(true)
        {
        }

        public AX_Gebaeude(bool Leer) : base(Leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            gebaeudefunktion = new AX_Gebaeudefunktion();
            weitereGebaeudefunktion = new AX_Weitere_Gebaeudefunktion();
            bauweise = new AX_Bauweise_Gebaeude();
            dachform = new AX_Dachform();
            zustand = new AX_Zustand_Gebaeude();
            lageZurErdoberflaeche = new AX_LageZurErdoberflaeche_Gebaeude();
            dachgeschossausbau = new AX_Dachgeschossausbau_Gebaeude();
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
            inversZu_zeigtAuf = GetFM_NAS_Relation("inversZu_zeigtAuf");
            hat = GetFM_NAS_Relation("hat");
            gehoert = GetFM_NAS_Relation("gehoert");
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            haengtZusammenMit = GetFM_NAS_Relation("haengtZusammenMit");
        }

        public AX_Gebaeude(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gebaeude", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gebaeudefunktion":
                    gebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(gebaeudefunktion);
                    break;
                case "weitereGebaeudefunktion":
                    weitereGebaeudefunktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(weitereGebaeudefunktion);
                    break;
                case "name":
                    name = new FM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "nutzung":
                    nutzung = new AX_Nutzung_Gebaeude(xmlR, "NTZ");
                    _AlleAttribute.Add(nutzung);
                    break;
                case "bauweise":
                    bauweise.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bauweise);
                    break;
                case "anzahlDerOberirdischenGeschosse":
                    anzahlDerOberirdischenGeschosse = new FM_NAS_StringAttribut(xmlR, "AOG");
                    _AlleAttribute.Add(anzahlDerOberirdischenGeschosse);
                    break;
                case "anzahlDerUnterirdischenGeschosse":
                    anzahlDerUnterirdischenGeschosse = new FM_NAS_StringAttribut(xmlR, "AUG");
                    _AlleAttribute.Add(anzahlDerUnterirdischenGeschosse);
                    break;
                case "hochhaus":
                    hochhaus = new FM_NAS_BooleanAttribut(xmlR, "HOH");
                    _AlleAttribute.Add(hochhaus);
                    break;
                case "objekthoehe":
                    objekthoehe = new FM_NAS_StringAttribut(xmlR, "HHO");
                    _AlleAttribute.Add(objekthoehe);
                    break;
                case "dachform":
                    dachform.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachform);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "geschossflaeche":
                    geschossflaeche = new FM_NAS_StringAttribut(xmlR, "GFL");
                    _AlleAttribute.Add(geschossflaeche);
                    break;
                case "grundflaeche":
                    grundflaeche = new FM_NAS_StringAttribut(xmlR, "GRF");
                    _AlleAttribute.Add(grundflaeche);
                    break;
                case "umbauterRaum":
                    umbauterRaum = new FM_NAS_StringAttribut(xmlR, "URA");
                    _AlleAttribute.Add(umbauterRaum);
                    break;
                case "baujahr":
                    baujahr = new FM_NAS_IntegerAttribut(xmlR, "BJA");
                    _AlleAttribute.Add(baujahr);
                    break;
                case "lageZurErdoberflaeche":
                    lageZurErdoberflaeche.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(lageZurErdoberflaeche);
                    break;
                case "dachart":
                    dachart = new FM_NAS_StringAttribut(xmlR, "DAA");
                    _AlleAttribute.Add(dachart);
                    break;
                case "dachgeschossausbau":
                    dachgeschossausbau.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(dachgeschossausbau);
                    break;
                case "gebaeudekennzeichen":
                    gebaeudekennzeichen = new FM_NAS_StringAttribut(xmlR, "GKN");
                    _AlleAttribute.Add(gebaeudekennzeichen);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "inversZu_zeigtAuf":
                    inversZu_zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                case "hat":
                    hat.Read_NAS_Relations(xmlR);
                    break;
                case "gehoert":
                    gehoert.Read_NAS_Relations(xmlR);
                    break;
                case "gehoertZu":
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;
                case "haengtZusammenMit":
                    haengtZusammenMit.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string LayerRing
        {
            get
            {
                string layer = base.LayerRing;
                if (gebaeudefunktion.Schlüssel != "    ")
                {
                    layer = layer + "_" + gebaeudefunktion.Schlüssel + "_" + gebaeudefunktion.BeschreibungFürLayername;
                }
                if (weitereGebaeudefunktion.Schlüssel != "    ")
                {
                    layer = layer + "_" + weitereGebaeudefunktion.Schlüssel + "_" + weitereGebaeudefunktion.BeschreibungFürLayername;
                }
                if (IstHochhaus)
                {
                    layer += "_Hochhaus";
                }
                if (bauweise.Schlüssel != "    ")
                {
                    layer = layer + "_" + bauweise.Schlüssel + "_" + bauweise.BeschreibungFürLayername;
                }
                if (lageZurErdoberflaeche.Schlüssel != "    ")
                {
                    layer = layer + "_" + lageZurErdoberflaeche.Schlüssel + "_" + lageZurErdoberflaeche.BeschreibungFürLayername;
                }
                if (zustand.Schlüssel != "    ")
                {
                    layer = layer + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }
                return layer;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Gebaeude gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            inversZu_zeigtAuf.Write_XML(xml_out, tabs + "\t");
            if (gebaeudefunktion.Schlüssel != "    ")
            {
                gebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            }
            if (weitereGebaeudefunktion.Schlüssel != "    ")
            {
                weitereGebaeudefunktion.Write_XML(xml_out, tabs + "\t");
            }
            if (name != null)
            {
                name.Write_XML(xml_out, tabs + "\t");
            }
            if (nutzung != null)
            {
                nutzung.Write_XML(xml_out, tabs + "\t");
            }
            if (bauweise.Schlüssel != "    ")
            {
                bauweise.Write_XML(xml_out, tabs + "\t");
            }
            if (anzahlDerOberirdischenGeschosse != null)
            {
                anzahlDerOberirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            }
            if (anzahlDerUnterirdischenGeschosse != null)
            {
                anzahlDerUnterirdischenGeschosse.Write_XML(xml_out, tabs + "\t");
            }
            if (hochhaus != null)
            {
                hochhaus.Write_XML(xml_out, tabs + "\t");
            }
            if (objekthoehe != null)
            {
                objekthoehe.Write_XML(xml_out, tabs + "\t");
            }
            if (dachform.Schlüssel != "    ")
            {
                dachform.Write_XML(xml_out, tabs + "\t");
            }
            if (zustand.Schlüssel != "    ")
            {
                zustand.Write_XML(xml_out, tabs + "\t");
            }
            if (geschossflaeche != null)
            {
                geschossflaeche.Write_XML(xml_out, tabs + "\t");
            }
            if (grundflaeche != null)
            {
                grundflaeche.Write_XML(xml_out, tabs + "\t");
            }
            if (umbauterRaum != null)
            {
                umbauterRaum.Write_XML(xml_out, tabs + "\t");
            }
            if (baujahr != null)
            {
                baujahr.Write_XML(xml_out, tabs + "\t");
            }
            if (lageZurErdoberflaeche.Schlüssel != "    ")
            {
                lageZurErdoberflaeche.Write_XML(xml_out, tabs + "\t");
            }
            if (dachart != null)
            {
                dachart.Write_XML(xml_out, tabs + "\t");
            }
            if (dachgeschossausbau.Schlüssel != "    ")
            {
                dachgeschossausbau.Write_XML(xml_out, tabs + "\t");
            }
            if (gebaeudekennzeichen != null)
            {
                gebaeudekennzeichen.Write_XML(xml_out, tabs + "\t");
            }
            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            hat.Write_XML(xml_out, tabs + "\t");
            gehoert.Write_XML(xml_out, tabs + "\t");
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            haengtZusammenMit.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Gebaeude>");
        }

        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern signatur = new FM_ALKIS_SignaturNummern();
                FM_NAS_SchlüsselWerte funktion = gebaeudefunktion;
                FM_NAS_SchlüsselWerte zustandWert = zustand;
                bool standard = false;
                signatur.FlächenSignaturName = "1301";
                signatur.LinienSignaturName = "2505";
                if (funktion != null)
                {
                    switch (funktion.Schlüssel.Substring(0, 1))
                    {
                        case "1":
                            signatur.FlächenSignaturName = "1301";
                            signatur.LinienSignaturName = "2505";
                            if (IstHochhaus)
                            {
                                if (zustandWert == null)
                                {
                                    standard = true;
                                }
                                else if (!"2200!2300!3000!4000!".Contains(zustandWert.Schlüssel + "!"))
                                {
                                    standard = true;
                                }
                                else if (lageZurErdoberflaeche == null || lageZurErdoberflaeche.Schlüssel == "1400")
                                {
                                    signatur.LinienSignaturName = "2030";
                                }
                                if (standard && lageZurErdoberflaeche == null)
                                {
                                    signatur.LinienSignaturName = "2623";
                                    signatur.FlächenSignaturName = "1301";
                                }
                            }
                            else
                            {
                                if (zustandWert == null)
                                {
                                    standard = true;
                                }
                                else if ("2200!2300!3000!4000!".Contains(zustandWert.Schlüssel + "!"))
                                {
                                    standard = true;
                                }
                                else if (lageZurErdoberflaeche == null || lageZurErdoberflaeche.Schlüssel == "1400")
                                {
                                    signatur.LinienSignaturName = "2031";
                                }
                                if (standard && lageZurErdoberflaeche == null)
                                {
                                    signatur.LinienSignaturName = "2505";
                                    signatur.FlächenSignaturName = "1301";
                                }
                            }
                            break;
                        case "2":
                            signatur.FlächenSignaturName = "1304";
                            signatur.LinienSignaturName = "2505";
                            break;
                        case "3":
                            signatur.FlächenSignaturName = "1309";
                            signatur.LinienSignaturName = "2505";
                            break;
                        case "9":
                            signatur.FlächenSignaturName = "1304";
                            signatur.LinienSignaturName = "2505";
                            break;
                    }
                }
                return signatur;
            }
        }

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur signatur = default(PTO_Signatur);
            FM_NAS_SchlüsselWerte schlüsselWert;
            int anzahl = 0;
            switch (Art)
            {
                case "AOG":
                    signatur.Signatur = "4070";
                    signatur.Schriftinhalt = "";
                    if (anzahlDerOberirdischenGeschosse != null)
                    {
                        int.TryParse(anzahlDerOberirdischenGeschosse.Text, out anzahl);
                        signatur.Schriftinhalt = ToRoman(anzahl);
                    }
                    break;
                case "AOG_AUG":
                    signatur.Signatur = "4070";
                    signatur.Schriftinhalt = "";
                    if (anzahlDerOberirdischenGeschosse != null)
                    {
                        int.TryParse(anzahlDerOberirdischenGeschosse.Text, out anzahl);
                        signatur.Schriftinhalt = ToRoman(anzahl);
                        if (anzahlDerUnterirdischenGeschosse != null)
                        {
                            int.TryParse(anzahlDerUnterirdischenGeschosse.Text, out anzahl);
                            signatur.Schriftinhalt = signatur.Schriftinhalt + "/ -" + ToRoman(anzahl);
                        }
                    }
                    else if (anzahlDerUnterirdischenGeschosse != null)
                    {
                        int.TryParse(anzahlDerUnterirdischenGeschosse.Text, out anzahl);
                        signatur.Schriftinhalt = "-" + ToRoman(anzahl);
                    }
                    break;
                case "AUG":
                    signatur.Signatur = "4070";
                    signatur.Schriftinhalt = "";
                    if (anzahlDerUnterirdischenGeschosse != null)
                    {
                        int.TryParse(anzahlDerUnterirdischenGeschosse.Text, out anzahl);
                        signatur.Schriftinhalt = "-" + ToRoman(anzahl);
                    }
                    break;
                case "DAF":
                    signatur.Signatur = "4070";
                    schlüsselWert = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("DAF");
                    if (schlüsselWert != null)
                    {
                        switch (schlüsselWert.Schlüssel)
                        {
                            case "1000": signatur.Schriftinhalt = "F"; break;
                            case "2100": signatur.Schriftinhalt = "P"; break;
                            case "2200": signatur.Schriftinhalt = "VP"; break;
                            case "3100": signatur.Schriftinhalt = "S"; break;
                            case "3200": signatur.Schriftinhalt = "W"; break;
                            case "3300": signatur.Schriftinhalt = "KW"; break;
                            case "3400": signatur.Schriftinhalt = "M"; break;
                            case "3500": signatur.Schriftinhalt = "Z"; break;
                            case "3600": signatur.Schriftinhalt = "KE"; break;
                            case "3700": signatur.Schriftinhalt = "KU"; break;
                            case "3800": signatur.Schriftinhalt = "SH"; break;
                            case "3900": signatur.Schriftinhalt = "B"; break;
                            case "4000": signatur.Schriftinhalt = "T"; break;
                            case "5000": signatur.Schriftinhalt = "MD"; break;
                            case "9999": signatur.Schriftinhalt = "SD"; break;
                            default: signatur.Schriftinhalt = "DAF " + schlüsselWert.Schlüssel; break;
                        }
                    }
                    break;
                case "FreierText":
                    signatur.Signatur = "4070";
                    break;
                case "GFK":
                    schlüsselWert = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("GFK");
                    if (schlüsselWert != null)
                    {
                        signatur.Schriftinhalt = schlüsselWert.Beschreibung;
                        signatur.Signatur = "4070";
                        switch (schlüsselWert.Schlüssel)
                        {
                            case "3014": signatur.Schriftinhalt = "Zoll"; break;
                            case "3021": signatur.Schriftinhalt = "Schule"; break;
                            case "3091": signatur.Schriftinhalt = "Bahnhof"; break;
                            case "9998": signatur.Schriftinhalt = "oF"; break;
                        }
                    }
                    break;
                case "QAG":
                    if (qualitaetsangaben != null)
                    {
                        signatur.Signatur = "4070";
                        signatur.Schriftinhalt = qualitaetsangaben.herkunft.source[0].description.Beschreibung;
                    }
                    break;
                case "NAM":
                    if (name != null)
                    {
                        signatur.Signatur = "4074";
                        signatur.Schriftinhalt = name.Text;
                    }
                    break;
                case "WGF":
                    schlüsselWert = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("WGF");
                    if (schlüsselWert != null)
                    {
                        signatur.Schriftinhalt = schlüsselWert.Beschreibung;
                        signatur.Signatur = "4070";
                    }
                    break;
                case "ZUS":
                    signatur.Signatur = "4070";
                    schlüsselWert = (FM_NAS_SchlüsselWerte)GetAttributByKurzbezeichnung("ZUS");
                    if (schlüsselWert != null)
                    {
                        signatur.Schriftinhalt = schlüsselWert.Beschreibung;
                        switch (schlüsselWert.Schlüssel)
                        {
                            case "2200": signatur.Schriftinhalt = "(zerstört)"; break;
                            case "2300": signatur.Schriftinhalt = "(teilweise zerstört)"; break;
                            case "3000": signatur.Schriftinhalt = "(geplant)"; break;
                            case "4000": signatur.Schriftinhalt = "(im Bau)"; break;
                        }
                    }
                    break;
                default:
                    signatur.Signatur = "4070";
                    signatur.Schriftinhalt = "";
                    break;
            }
            return signatur;
        }

        internal static string ToRoman(int number)
        {
            if (number < 0 || number > 3999)
            {
                throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
            }
            if (number < 1) return string.Empty;
            if (number >= 1000) return "M" + ToRoman(number - 1000);
            if (number >= 900) return "CM" + ToRoman(number - 900);
            if (number >= 500) return "D" + ToRoman(number - 500);
            if (number >= 400) return "CD" + ToRoman(number - 400);
            if (number >= 100) return "C" + ToRoman(number - 100);
            if (number >= 90) return "XC" + ToRoman(number - 90);
            if (number >= 50) return "L" + ToRoman(number - 50);
            if (number >= 40) return "XL" + ToRoman(number - 40);
            if (number >= 10) return "X" + ToRoman(number - 10);
            if (number >= 9) return "IX" + ToRoman(number - 9);
            if (number >= 5) return "V" + ToRoman(number - 5);
            if (number >= 4) return "IV" + ToRoman(number - 4);
            return "I" + ToRoman(number - 1);
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur signatur = default(PPO_Signatur);
            string funktionSchlüssel = null;
            string weitereSchlüssel = null;
            switch (Art)
            {
                case "GFK":
                    funktionSchlüssel = gebaeudefunktion.Schlüssel;
                    switch (funktionSchlüssel)
                    {
                        case "1223": signatur.Signatur = "8303"; break;
                        case "2030": signatur.Signatur = "3300"; break;
                        case "2056": signatur.Signatur = "3338"; break;
                        case "2071": signatur.Signatur = "3302"; break;
                        case "2072": signatur.Signatur = "3303"; break;
                        case "2081": signatur.Signatur = "3305"; break;
                        case "2092": signatur.Signatur = "3306"; break;
                        case "2094": signatur.Signatur = "3308"; break;
                        case "2211": signatur.Signatur = "8301"; break;
                        case "2212": signatur.Signatur = "8031"; break;
                        case "2213": signatur.Signatur = "8031"; break;
                        case "2460": signatur.Signatur = "3309"; break;
                        case "2461": signatur.Signatur = "3309"; break;
                        case "2462": signatur.Signatur = "3309"; break;
                        case "2465": signatur.Signatur = "3336"; break;
                        case "2523":
                            if (AA_Objekt.IsRP)
                            {
                                signatur.Signatur = "RP3521";
                            }
                            else
                            {
                                signatur.Signatur = "3521";
                            }
                            break;
                        case "2527": signatur.Signatur = "8304"; break;
                        case "2612": signatur.Signatur = "3311"; break;
                        case "3013": signatur.Signatur = "3312"; break;
                        case "3032": signatur.Signatur = "3314"; break;
                        case "3037": signatur.Signatur = "3315"; break;
                        case "3041": signatur.Signatur = "3316"; break;
                        case "3042": signatur.Signatur = "3317"; break;
                        case "3043": signatur.Signatur = "3318"; break;
                        case "3046": signatur.Signatur = "3319"; break;
                        case "3047": signatur.Signatur = "3320"; break;
                        case "3051": signatur.Signatur = "3321"; break;
                        case "3052": signatur.Signatur = "3321"; break;
                        case "3065": signatur.Signatur = "3323"; break;
                        case "3071": signatur.Signatur = "3324"; break;
                        case "3072": signatur.Signatur = "3326"; break;
                        case "3094": signatur.Signatur = "3328"; break;
                        case "3095": signatur.Signatur = "3330"; break;
                        case "3097": signatur.Signatur = "3332"; break;
                        case "3221": signatur.Signatur = "3334"; break;
                        case "3290": signatur.Signatur = "3340"; break;
                        default:
                            signatur.Signatur = Objektart + "_" + Art + "_" + funktionSchlüssel;
                            NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO 31001 GFK:" + funktionSchlüssel + "!");
                            break;
                    }
                    break;
                case "WGF":
                    weitereSchlüssel = weitereGebaeudefunktion.Schlüssel;
                    switch (weitereSchlüssel)
                    {
                        case "1010": signatur.Signatur = "3302"; break;
                        case "1020": signatur.Signatur = "3303"; break;
                        case "1030": signatur.Signatur = "3305"; break;
                        case "1040": signatur.Signatur = "3306"; break;
                        case "1050": signatur.Signatur = "3308"; break;
                        case "1060": signatur.Signatur = "3336"; break;
                        case "1070": signatur.Signatur = "3309"; break;
                        case "1080": signatur.Signatur = "3311"; break;
                        case "1090": signatur.Signatur = "3312"; break;
                        case "1110": signatur.Signatur = "3314"; break;
                        case "1130": signatur.Signatur = "3315"; break;
                        case "1140": signatur.Signatur = "3318"; break;
                        case "1150": signatur.Signatur = "3319"; break;
                        case "1160": signatur.Signatur = "3320"; break;
                        case "1170": signatur.Signatur = "3338"; break;
                        case "1180": signatur.Signatur = "3324"; break;
                        case "1190": signatur.Signatur = "3321"; break;
                        case "1200": signatur.Signatur = "3340"; break;
                        case "1210": signatur.Signatur = "3323"; break;
                        case "1220": signatur.Signatur = "3342"; break;
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO 31001 WGF:" + weitereSchlüssel + "!");
                            break;
                    }
                    break;
                case "top. Einmessung":
                    signatur.Signatur = "TopogrEinmessung";
                    break;
            }
            return signatur;
        }

        public override void ErzeugeFehlendePräsentationsobjekte()
        {
            Igml_positionBASE position = (Igml_positionBASE)Position;
            if (position.Point != null)
            {
                if (!Hat_AP_PTO && !Hat_AP_PPO)
                {
                    if (gebaeudefunktion != null)
                    {
                        IAP_PTO pto = new AP_PTOExtra();
                        ((IAP_GPO)pto).art = "GFK";
                        pto.SetzeRechtsHoch(position.Point.Rechts, position.Point.Hoch);
                        ((IAP_GPO)pto).dientZurDarstellungVon.Add(id, this);
                        RegisterAP_PTO(pto);
                    }
                }
            }
        }

        public override string Objektart
        {
            get { return "31001"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public bool IstHochhaus
        {
            get
            {
                bool istHochhaus = false;
                if (hochhaus != null)
                {
                    istHochhaus = hochhaus.Wert;
                }
                return istHochhaus;
            }
        }

#if TEST

        [TestFixture]
        public sealed class AX_Gebaeude_Tests: AssertionHelper
        {
            private AX_Gebaeude AX_Gebaeude1;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void InitReader()
            {
                NortaZa.XanaDu = false;
                Zeile1_Input = "<AX_Gebaeude "
                             +    "xmlns:adv=\"http://www.xlinkadv\" "
                             +    "xmlns:xlink=\"http://www.xlink\" "
                             +    "xmlns:gmd=\"http://www.gmd\" "
                             +    "xmlns:gml=\"http://www.opengis.net/gml/3.2\" "
                             +    "gml:id=\"DENW07AL0000u4I2\">\r\n";
                Zeile1_Output = "<AX_Gebaeude gml:id=\"DENW07AL0000u4I2\">\r\n";
                Eingabe = GetEingabe();
                AX_Gebaeude1 = new AX_Gebaeude(FM_AA_XmlBase.CreateReader(Zeile1_Input + Eingabe));
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                const string Attribute1 = "\t<position>\r\n";
                const string Attribute2 = "\t\t<gml:Surface gml:id=\"o31001.id.36182307.position_complex.Geom_0\">\r\n";
                const string Attribute3 = "\t\t\t<gml:patches>\r\n";
                const string Attribute4 = "\t\t\t\t<gml:PolygonPatch>\r\n";
                const string Attribute5 = "\t\t\t\t\t<gml:exterior>\r\n";
                const string Attribute6 = "\t\t\t\t\t\t<gml:Ring>\r\n";
                const string Attribute7 = "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                const string Attribute8 = "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_1\">\r\n";
                const string Attribute9 = "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                const string Attribute10 = "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                const string Attribute11 = "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>539356.447 5769141.419 539360.106 5769142.349</gml:posList>\r\n";
                const string Attribute12 = "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                const string Attribute13 = "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                const string Attribute14 = "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                const string Attribute15 = "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                const string Attribute16 = "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                const string Attribute17 = "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_2\">\r\n";
                const string Attribute18 = "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                const string Attribute19 = "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                const string Attribute20 = "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>539360.106 5769142.349 539359.356 5769145.268</gml:posList>\r\n";
                const string Attribute21 = "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                const string Attribute22 = "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                const string Attribute23 = "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                const string Attribute24 = "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                const string Attribute25 = "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                const string Attribute26 = "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_3\">\r\n";
                const string Attribute27 = "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                const string Attribute28 = "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                const string Attribute29 = "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>539359.356 5769145.268 539355.698 5769144.338</gml:posList>\r\n";
                const string Attribute30 = "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                const string Attribute31 = "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                const string Attribute32 = "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                const string Attribute33 = "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                const string Attribute34 = "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
                const string Attribute35 = "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"o31001.id.36182307.position_complex.Geom_4\">\r\n";
                const string Attribute36 = "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
                const string Attribute37 = "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                const string Attribute38 = "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>539355.698 5769144.338 539356.447 5769141.419</gml:posList>\r\n";
                const string Attribute39 = "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                const string Attribute40 = "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
                const string Attribute41 = "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
                const string Attribute42 = "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
                const string Attribute43 = "\t\t\t\t\t\t</gml:Ring>\r\n";
                const string Attribute44 = "\t\t\t\t\t</gml:exterior>\r\n";
                const string Attribute45 = "\t\t\t\t</gml:PolygonPatch>\r\n";
                const string Attribute46 = "\t\t\t</gml:patches>\r\n";
                const string Attribute47 = "\t\t</gml:Surface>\r\n";
                const string Attribute48 = "\t</position>\r\n";
                const string Attribute49 = "\t<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rkv\" />\r\n";
                const string Attribute50 = "\t<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rov\" />\r\n";
                const string Attribute51 = "\t<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rpe\" />\r\n";
                const string Attribute52 = "\t<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rqX\" />\r\n";
                const string Attribute53 = "\t<inversZu_zeigtAuf xlink:href=\"urn:adv:oid:DENIAL4200008rtA\" />\r\n";
                const string Attribute54 = "\t<gebaeudefunktion>1000</gebaeudefunktion>\r\n";
                const string Attribute55 = "\t<hochhaus>false</hochhaus>\r\n";
                const string Attribute56 = "\t<qualitaetsangaben>\r\n";
                const string Attribute57 = "\t\t<AX_DQMitDatenerhebung>\r\n";
                const string Attribute58 = "\t\t\t<herkunft>\r\n";
                const string Attribute59 = "\t\t\t\t<gmd:LI_Lineage>\r\n";
                const string Attribute60 = "\t\t\t\t\t<gmd:source>\r\n";
                const string Attribute61 = "\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                const string Attribute62 = "\t\t\t\t\t\t\t<gmd:description>\r\n";
                const string Attribute63 = "\t\t\t\t\t\t\t\t<AX_Datenerhebung>4200</AX_Datenerhebung>\r\n";
                const string Attribute64 = "\t\t\t\t\t\t\t</gmd:description>\r\n";
                const string Attribute65 = "\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                const string Attribute66 = "\t\t\t\t\t</gmd:source>\r\n";
                const string Attribute67 = "\t\t\t\t</gmd:LI_Lineage>\r\n";
                const string Attribute68 = "\t\t\t</herkunft>\r\n";
                const string Attribute69 = "\t\t</AX_DQMitDatenerhebung>\r\n";
                const string Attribute70 = "\t</qualitaetsangaben>\r\n";
                const string Attribute71 = "</AX_Gebaeude>\r\n";
                const string Attribute72 = "\t<anlass>000000</anlass>\r\n";
                const string Attribute73 = "\t<lebenszeitintervall>\r\n";
                const string Attribute74 = "\t\t<AA_Lebenszeitintervall>\r\n";
                const string Attribute75 = "\t\t\t<beginnt>2010-05-12T08:37:48Z</beginnt>\r\n";
                const string Attribute76 = "\t\t</AA_Lebenszeitintervall>\r\n";
                const string Attribute77 = "\t</lebenszeitintervall>\r\n";
                const string Attribute78 = "\t<modellart>\r\n";
                const string Attribute79 = "\t\t<AA_Modellart>\r\n";
                const string Attribute80 = "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                const string Attribute81 = "\t\t</AA_Modellart>\r\n";
                const string Attribute82 = "\t</modellart>\r\n";
                const string Attribute83 = "\t<modellart>\r\n";
                const string Attribute84 = "\t\t<AA_Modellart>\r\n";
                const string Attribute85 = "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                const string Attribute86 = "\t\t</AA_Modellart>\r\n";
                const string Attribute87 = "\t</modellart>\r\n";
                const string Attribute88 = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>\r\n";

                return Attribute88
                    + Attribute73
                    + Attribute74
                    + Attribute75
                    + Attribute76
                    + Attribute77
                    + Attribute78
                    + Attribute79
                    + Attribute80
                    + Attribute81
                    + Attribute82
                    + Attribute83
                    + Attribute84
                    + Attribute85
                    + Attribute86
                    + Attribute87
                    + Attribute72
                    + Attribute1 
                    + Attribute2
                    + Attribute3
                    + Attribute4
                    + Attribute5
                    + Attribute6
                    + Attribute7
                    + Attribute8
                    + Attribute9
                    + Attribute10
                    + Attribute11
                    + Attribute12
                    + Attribute13
                    + Attribute14
                    + Attribute15
                    + Attribute16
                    + Attribute17
                    + Attribute18
                    + Attribute19
                    + Attribute20
                    + Attribute21
                    + Attribute22
                    + Attribute23
                    + Attribute24
                    + Attribute25
                    + Attribute26
                    + Attribute27
                    + Attribute28
                    + Attribute29
                    + Attribute30
                    + Attribute31
                    + Attribute32
                    + Attribute33
                    + Attribute34
                    + Attribute35
                    + Attribute36
                    + Attribute37
                    + Attribute38
                    + Attribute39
                    + Attribute40
                    + Attribute41
                    + Attribute42
                    + Attribute43
                    + Attribute44
                    + Attribute45
                    + Attribute46
                    + Attribute47
                    + Attribute48
                    + Attribute49
                    + Attribute50
                    + Attribute51
                    + Attribute52
                    + Attribute53
                    + Attribute54
                    + Attribute55
                    + Attribute56
                    + Attribute57
                    + Attribute58
                    + Attribute59
                    + Attribute60
                    + Attribute61
                    + Attribute62
                    + Attribute63
                    + Attribute64
                    + Attribute65
                    + Attribute66
                    + Attribute67
                    + Attribute68
                    + Attribute69
                    + Attribute70
                    + Attribute71;

            } // GetEingabe

            [Test]
            public void RomanNumbers()
            {
                Expect(ToRoman(1), Is.EqualTo("I"));
                Expect(ToRoman(2), Is.EqualTo("II"));
                Expect(ToRoman(4), Is.EqualTo("IV"));
                Expect(ToRoman(5), Is.EqualTo("V"));
                Expect(ToRoman(6), Is.EqualTo("VI"));
                Expect(ToRoman(10), Is.EqualTo("X"));
                Expect(ToRoman(14), Is.EqualTo("XIV"));
            }

            [Test]
            public void WriteXml_Reader()
            {
                InitReader();
                AX_Gebaeude1.Write_XML(xml_out, "");
                Expect(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

        } // class

#endif
    }
}
