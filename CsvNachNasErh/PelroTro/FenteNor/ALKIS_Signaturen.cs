/*
 * Supplies the signature catalog the DXF drawing uses and the conversions from its entries to
 * drawing values. ALKIS_SignaturDefinitionen parses three fixed semicolon tables into sorted lists
 * of area, line and text signatures keyed by signature number, and each construction builds fresh
 * lists. Colour names in those entries go through ALKIS_Signatur to a colour number and an RGB
 * value, and widths in 1/100 mm are snapped to the nearest width a drawing knows. ALKIS_Strichart
 * describes the one dash pattern that line rows may name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Farbnamen, die die Signaturen verwenden.
    /// </summary>
    public static class ALKIS_FarbNamen
    {
        /// <summary>
        /// Matches a Farben key, so it maps to colour number 7 and RGB 0.
        /// </summary>
        public static string LinienfarbeSchwarz { get { return "Schwarz"; } }
        /// <summary>
        /// Not a key of Farben, so ALKIS_Signatur handles it like any unknown name and returns
        /// black's values; every area row uses it as border colour.
        /// </summary>
        public static string LinienfarbeKeine { get { return "Keine"; } }
    }

    /// <summary>
    /// Umrechnung der Signaturangaben in die Werte der Zeichnung.
    /// </summary>
    public static class ALKIS_Signatur
    {
        /// <summary>
        /// Farbname: AutoCAD-Farbnummer und RGB-Wert.
        /// </summary>
        private static readonly Dictionary<string, int[]> Farben = new Dictionary<string, int[]>
        {
            { "Schwarz", new[] { 7, 0x000000 } }, { "Grau", new[] { 8, 0x808080 } }, { "Hellgrau", new[] { 9, 0xC0C0C0 } },
            { "Rot", new[] { 1, 0xFF0000 } }, { "Rosa", new[] { 11, 0xFF7F7F } }, { "Orange", new[] { 30, 0xFF7F00 } },
            { "Gelb", new[] { 2, 0xFFFF00 } }, { "Hellgrün", new[] { 3, 0x00FF00 } }, { "Grün", new[] { 94, 0x007F00 } },
            { "Hellblau", new[] { 4, 0x00FFFF } }, { "Blau", new[] { 5, 0x0000FF } }, { "Braun", new[] { 34, 0x7F3F00 } },
        };

        /// <summary>
        /// Die Strichstärken, die eine Zeichnung kennt, in 1/100 mm.
        /// </summary>
        private static readonly int[] Strichstärken = { 0, 5, 9, 13, 15, 18, 20, 25, 30, 35, 40, 50, 53, 60, 70, 80, 90, 100, 106, 120, 140, 158, 200, 211 };

        /// <summary>
        /// Unbekannte Namen geben Schwarz.
        /// </summary>
        public static int GetColorFromFarbName(string Farbname)
        {
            // Example: "Grau" gives 8, the number the layer test expects for area signature 1301.
            return Farbe(Farbname)[0];
        }

        /// <summary>
        /// The RGB value as an int, e.g. 0x808080 for "Grau"; this code never returns null.
        /// </summary>
        public static int? GetTrueColorFromFarbName(string Farbname)
        {
            return Farbe(Farbname)[1];
        }

        /// <summary>
        /// Shared lookup for both getters; the null check comes first because
        /// Dictionary.TryGetValue throws on a null key.
        /// </summary>
        private static int[] Farbe(string Farbname)
        {
            int[] Werte;
            return Farbname != null && Farben.TryGetValue(Farbname, out Werte) ? Werte : Farben["Schwarz"];
        }

        /// <summary>
        /// Die nächstliegende Strichstärke der Zeichnung zur Stärke in 1/100 mm.
        /// </summary>
        public static int GetLineWeightFromStrichstärke(int Strichstärke)
        {
            // OrderBy is stable, so on a tie the smaller width wins: 14 is 1 away from both 13 and
            // 15 and gives 13, 17 gives 18, anything below 0 gives 0 and anything above 211 gives
            // 211.
            return Strichstärken.OrderBy(Stärke => Math.Abs(Stärke - Strichstärke)).First();
        }
    }

    /// <summary>
    /// Ein Strichmuster: Strich- (positiv) und Lückenlängen (negativ).
    /// </summary>
    public sealed class ALKIS_Strichart
    {
        /// <summary>
        /// Key under which the pattern is defined, as "Strich".
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Example: {1.0, -0.5} is a dash of 1 followed by a gap of 0.5.
        /// </summary>
        public double[] Muster { get; set; }
    }

    /// <summary>
    /// Fill and border of an area signature; the catalog sets Strichart for no area row, so it
    /// stays null there.
    /// </summary>
    public sealed class ALKIS_Signatur_Flächenelement
    {
        public string Flächenfarbe { get; set; }
        public string Linienfarbe { get; set; }
        public ALKIS_Strichart Strichart { get; set; }
        /// <summary>
        /// Width in 1/100 mm, 18 in every area row; GetLineWeightFromStrichstärke maps it to a
        /// drawing width, and 18 maps to itself.
        /// </summary>
        public int Strichstärke { get; set; }
    }

    /// <summary>
    /// One drawn line of a line signature; rows with an empty Strichart column leave Strichart
    /// null.
    /// </summary>
    public sealed class ALKIS_Signatur_Linienzug
    {
        public string Linienfarbe { get; set; }
        /// <summary>
        /// The catalog fills it with the colour name as well, e.g. "Schwarz".
        /// </summary>
        public string LinienPlotstyleName { get; set; }
        public ALKIS_Strichart Strichart { get; set; }
        public int Strichstärke { get; set; }
    }

    public sealed class ALKIS_Flächensignatur
    {
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// 200 for every area row, against 400 or 450 for line rows and 600 for text rows.
        /// </summary>
        public int darstellungsprioritaet { get; set; }
        public ALKIS_Signatur_Flächenelement Flächenelement { get; set; }
    }

    public sealed class ALKIS_Liniensignatur
    {
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public int darstellungsprioritaet { get; set; }
        /// <summary>
        /// Typed as object, so readers must test each element's type; the catalog puts exactly one
        /// ALKIS_Signatur_Linienzug into each list.
        /// </summary>
        public List<object> Darstellungselemente { get; set; }
    }

    /// <summary>
    /// Colour and priority only; the priority property is spelled Darstellungspriorität here,
    /// unlike the area and line classes.
    /// </summary>
    public sealed class ALKIS_SchriftSignatur
    {
        public string Name { get; set; }
        public string Schriftfarbe { get; set; }
        public int Darstellungspriorität { get; set; }
    }

    /// <summary>
    /// Der Signaturenkatalog: je Signaturnummer, nach der der Code fragt, eine Flächen-, Linien-
    /// oder Schriftsignatur. Der amtliche Katalog liegt nicht im Repository; die Tabellen geben
    /// schlichte Farben, Stärken und Prioritäten. Unbekannte Liniensignaturen zeichnet der Code
    /// mit "Default_LinienSignatur".
    /// </summary>
    public sealed class ALKIS_SignaturDefinitionen
    {
        // Nummer;Flächenfarbe;Linienfarbe;Strichstärke;Priorität
        private static readonly string[] Flächen =
        {
            "1003;Hellgrau;Keine;18;200",
            "1301;Grau;Keine;18;200",
            "1304;Grau;Keine;18;200",
            "1305;Grau;Keine;18;200",
            "1306;Grau;Keine;18;200",
            "1308;Grau;Keine;18;200",
            "1309;Grau;Keine;18;200",
            "1317;Grau;Keine;18;200",
            "1321;Grau;Keine;18;200",
            "1330;Grau;Keine;18;200",
            "1401;Rosa;Keine;18;200",
            "1403;Rosa;Keine;18;200",
            "1404;Rosa;Keine;18;200",
            "1405;Rosa;Keine;18;200",
            "1406;Rosa;Keine;18;200",
            "1409;Rosa;Keine;18;200",
            "1410;Rosa;Keine;18;200",
            "1414;Rosa;Keine;18;200",
            "1501;Gelb;Keine;18;200",
            "1502;Gelb;Keine;18;200",
            "1510;Gelb;Keine;18;200",
            "1519;Gelb;Keine;18;200",
            "1520;Gelb;Keine;18;200",
            "1521;Gelb;Keine;18;200",
            "1522;Gelb;Keine;18;200",
            "1523;Gelb;Keine;18;200",
            "1524;Gelb;Keine;18;200",
            "1525;Gelb;Keine;18;200",
            "1526;Gelb;Keine;18;200",
            "1530;Hellblau;Keine;18;200",
            "1531;Hellblau;Keine;18;200",
            "1532;Hellblau;Keine;18;200",
            "1533;Hellblau;Keine;18;200",
            "1534;Hellblau;Keine;18;200",
            "1535;Hellblau;Keine;18;200",
            "1536;Hellblau;Keine;18;200",
            "1541;Hellgrün;Keine;18;200",
            "1542;Hellgrün;Keine;18;200",
            "1543;Hellgrün;Keine;18;200",
            "1544;Hellgrün;Keine;18;200",
            "1548;Hellgrün;Keine;18;200",
            "1550;Grün;Keine;18;200",
            "1551;Grün;Keine;18;200",
            "1552;Grün;Keine;18;200",
            "1560;Grün;Keine;18;200",
            "1561;Grün;Keine;18;200",
            "1562;Grün;Keine;18;200",
            "1563;Grün;Keine;18;200",
            "1570;Grün;Keine;18;200",
            "1572;Grün;Keine;18;200",
            "1573;Grün;Keine;18;200",
            "1702;Braun;Keine;18;200",
            "1704;Braun;Keine;18;200",
            "1705;Braun;Keine;18;200",
            "1740;Braun;Keine;18;200",
            "1808;Braun;Keine;18;200",
            "8207;Gelb;Keine;18;200",
            "8515;Gelb;Keine;18;200",
            "DefaultFläche;Hellgrau;Keine;18;200",
            "KS_3001;Orange;Keine;18;200",
            "KS_3002;Orange;Keine;18;200",
            "KS_3003;Orange;Keine;18;200",
        };
        // Nummer;Linienfarbe;Strichstärke;Strichart;Priorität
        private static readonly string[] Linien =
        {
            "1544;Schwarz;18;;400",
            "1704;Schwarz;18;;400",
            "2001;Schwarz;18;;400",
            "2002;Schwarz;18;;400",
            "2003;Schwarz;18;;400",
            "2006;Schwarz;18;;400",
            "2008;Schwarz;18;;400",
            "2010;Schwarz;18;;400",
            "2012;Schwarz;18;;400",
            "2014;Schwarz;18;;400",
            "2016;Schwarz;18;;400",
            "2018;Schwarz;18;;400",
            "2020;Schwarz;18;;400",
            "2022;Schwarz;18;;400",
            "2024;Schwarz;18;;400",
            "2026;Schwarz;18;;400",
            "2028;Schwarz;35;;450",
            "2029;Schwarz;35;Strich;450",
            "2030;Schwarz;18;;400",
            "2031;Schwarz;18;;400",
            "2300;Schwarz;18;;400",
            "2301;Schwarz;18;;400",
            "2302;Schwarz;18;;400",
            "2303;Schwarz;18;;400",
            "2305;Schwarz;18;;400",
            "2504;Schwarz;18;Strich;400",
            "2505;Schwarz;18;Strich;400",
            "2507;Schwarz;18;Strich;400",
            "2508;Schwarz;18;Strich;400",
            "2509;Schwarz;18;Strich;400",
            "2510;Schwarz;18;Strich;400",
            "2511;Schwarz;18;Strich;400",
            "2512;Schwarz;18;Strich;400",
            "2513;Schwarz;18;Strich;400",
            "2514;Schwarz;18;Strich;400",
            "2515;Schwarz;18;Strich;400",
            "2516;Schwarz;18;Strich;400",
            "2517;Schwarz;18;Strich;400",
            "2518;Schwarz;18;Strich;400",
            "2519;Schwarz;18;Strich;400",
            "2520;Schwarz;18;Strich;400",
            "2521;Schwarz;18;Strich;400",
            "2523;Schwarz;18;Strich;400",
            "2524;Schwarz;18;Strich;400",
            "2525;Schwarz;18;Strich;400",
            "2526;Schwarz;18;Strich;400",
            "2527;Schwarz;18;Strich;400",
            "2530;Schwarz;18;Strich;400",
            "2531;Schwarz;18;Strich;400",
            "2533;Schwarz;18;Strich;400",
            "2535;Schwarz;18;Strich;400",
            "2537;Schwarz;18;Strich;400",
            "2539;Schwarz;18;Strich;400",
            "2560;Schwarz;18;Strich;400",
            "2561;Schwarz;18;Strich;400",
            "2592;Schwarz;18;Strich;400",
            "2593;Schwarz;18;Strich;400",
            "2595;Schwarz;18;Strich;400",
            "2609;Schwarz;18;;400",
            "2619;Schwarz;18;;400",
            "2620;Schwarz;18;;400",
            "2623;Schwarz;18;;400",
            "2670;Schwarz;18;;400",
            "2672;Schwarz;18;;400",
            "2674;Schwarz;18;;400",
            "2676;Schwarz;18;;400",
            "2678;Schwarz;18;;400",
            "2680;Schwarz;18;;400",
            "2703;Schwarz;18;;400",
            "2799;Schwarz;18;;400",
            "3636;Schwarz;18;;400",
            "8208;Schwarz;18;;400",
            "8225;Schwarz;18;;400",
            "DefaultLinie;Schwarz;18;;400",
            "KS_2001;Schwarz;18;;400",
            "KS_2002;Schwarz;18;;400",
            "KS_2003;Schwarz;18;;400",
            "KS_2004;Schwarz;18;;400",
            "Default_LinienSignatur;Schwarz;18;;400",
        };
        // Nummer;Schriftfarbe;Priorität
        private static readonly string[] Schriften =
        {
            "4060;Schwarz;600",
            "4070;Schwarz;600",
            "4071;Schwarz;600",
            "4073;Schwarz;600",
            "4074;Schwarz;600",
            "4080;Schwarz;600",
            "4081;Schwarz;600",
            "4100;Schwarz;600",
            "4101;Schwarz;600",
            "4102;Schwarz;600",
            "4103;Schwarz;600",
            "4104;Schwarz;600",
            "4105;Schwarz;600",
            "4106;Schwarz;600",
            "4107;Schwarz;600",
            "4108;Schwarz;600",
            "4109;Schwarz;600",
            "4111;Schwarz;600",
            "4112;Schwarz;600",
            "4114;Schwarz;600",
            "4116;Schwarz;600",
            "4117;Schwarz;600",
            "4118;Schwarz;600",
            "4119;Schwarz;600",
            "4140;Schwarz;600",
            "4141;Schwarz;600",
            "4144;Schwarz;600",
            "4147;Schwarz;600",
            "4148;Schwarz;600",
            "4149;Schwarz;600",
            "4150;Schwarz;600",
            "4160;Schwarz;600",
            "4170;Schwarz;600",
            "4173;Schwarz;600",
            "4199;Schwarz;600",
            "4200;Schwarz;600",
            "4206;Schwarz;600",
            "4208;Schwarz;600",
            "4209;Schwarz;600",
            "4211;Schwarz;600",
        };

        /// <summary>
        /// Every non-empty Strichart column of the line table must be a key here, or the lookup in
        /// the constructor throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, ALKIS_Strichart> Stricharten = new Dictionary<string, ALKIS_Strichart>
        {
            { "Strich", new ALKIS_Strichart { Name = "Strich", Muster = new[] { 1.0, -0.5 } } },
        };

        /// <summary>
        /// Each construction parses all three tables anew; a row with a non-numeric width or
        /// priority makes int.Parse throw here.
        /// </summary>
        public ALKIS_SignaturDefinitionen()
        {
            // SortedList keeps keys ordered by the default string comparer, so enumeration follows
            // the number text, not the table order.
            FlächenSignaturen = new SortedList<string, ALKIS_Flächensignatur>();
            // Row "1301;Grau;Keine;18;200" becomes signature "1301" with fill Grau, border Keine,
            // width 18 and priority 200; a repeated number would overwrite the earlier row through
            // the indexer.
            foreach (string[] W in Flächen.Select(Zeile => Zeile.Split(';')))
                FlächenSignaturen[W[0]] = new ALKIS_Flächensignatur
                {
                    Name = W[0], Beschreibung = "Flächensignatur " + W[0], darstellungsprioritaet = int.Parse(W[4]),
                    Flächenelement = new ALKIS_Signatur_Flächenelement { Flächenfarbe = W[1], Linienfarbe = W[2], Strichstärke = int.Parse(W[3]) },
                };
            // Numbers may repeat across tables, as 1544 and 1704 are both area and line
            // signatures; each table fills its own list.
            LinienSignaturen = new SortedList<string, ALKIS_Liniensignatur>();
            foreach (string[] W in Linien.Select(Zeile => Zeile.Split(';')))
                LinienSignaturen[W[0]] = new ALKIS_Liniensignatur
                {
                    Name = W[0], Beschreibung = "Liniensignatur " + W[0], darstellungsprioritaet = int.Parse(W[4]),
                    Darstellungselemente = new List<object>
                    {
                        new ALKIS_Signatur_Linienzug
                        {
                            // Row "2029;Schwarz;35;Strich;450" gives colour and plot style
                            // Schwarz, width 35, the Strich pattern and priority 450, while the
                            // empty fourth column of "2028;Schwarz;35;;450" leaves Strichart null.
                            Linienfarbe = W[1], LinienPlotstyleName = W[1], Strichstärke = int.Parse(W[2]),
                            Strichart = W[3] == "" ? null : Stricharten[W[3]],
                        },
                    },
                };
            // Text rows have three columns: number, colour and priority.
            SchriftSignaturen = new SortedList<string, ALKIS_SchriftSignatur>();
            foreach (string[] W in Schriften.Select(Zeile => Zeile.Split(';')))
                SchriftSignaturen[W[0]] = new ALKIS_SchriftSignatur { Name = W[0], Schriftfarbe = W[1], Darstellungspriorität = int.Parse(W[2]) };
        }

        /// <summary>
        /// The setters are private, but callers can still add or remove entries in the returned
        /// lists.
        /// </summary>
        public SortedList<string, ALKIS_Flächensignatur> FlächenSignaturen { get; private set; }
        public SortedList<string, ALKIS_Liniensignatur> LinienSignaturen { get; private set; }
        public SortedList<string, ALKIS_SchriftSignatur> SchriftSignaturen { get; private set; }

        /// <summary>
        /// null, wenn der Katalog die Nummer nicht hat.
        /// </summary>
        public ALKIS_Flächensignatur GetFlächenSignatur(string Name)
        {
            ALKIS_Flächensignatur Signatur;
            // A null name returns null instead of reaching TryGetValue, which throws on a null
            // key.
            return Name != null && FlächenSignaturen.TryGetValue(Name, out Signatur) ? Signatur : null;
        }

        /// <summary>
        /// null, wenn der Katalog die Nummer nicht hat.
        /// </summary>
        public ALKIS_SchriftSignatur GetSchriftSignatur(string Name)
        {
            ALKIS_SchriftSignatur Signatur;
            // Same lookup against the text list; "4060" finds a black text signature with priority
            // 600.
            return Name != null && SchriftSignaturen.TryGetValue(Name, out Signatur) ? Signatur : null;
        }
    }
}
