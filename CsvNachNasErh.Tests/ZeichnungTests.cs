/*
 * Runs the factory's DXF writers on the stock, Shell, Optionen and Verzeichnis that
 * MitBeispielbestand supplies, then reads the written files back. Elemente splits a DXF file into
 * entities at each group code 0, so each test can pick entities by type and look up their group
 * codes. The expected layer colours and line types trace back to the tables in
 * ALKIS_SignaturDefinitionen and ALKIS_Signatur.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// DXF drawings made through the factory, as the program that loads it calls it.
    /// </summary>
    [TestFixture]
    public sealed class ZeichnungTests : MitBeispielbestand
    {
        /// <summary>
        /// Created once with the fixture object; each test asks it for a writer through a Make
        /// method.
        /// </summary>
        private readonly GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory Fabrik = new GCRNAS_Basistool_ClassFactory.GCRNAS_Basistool_ClassFactory();

        /// <summary>
        /// The entities of a DXF file of the given type, each as its group codes and values.
        /// </summary>
        private List<ILookup<int, string>> Elemente(string Datei, string Art)
        {
            string[] Zeilen = File.ReadAllLines(Path.Combine(Verzeichnis, Datei));
            var Elemente = new List<List<KeyValuePair<int, string>>>();
            // DXF alternates a group-code line and a value line, so the loop takes lines in pairs;
            // a lone last line is skipped.
            for (int i = 0; i + 1 < Zeilen.Length; i += 2)
            {
                // Trim because DXF codes may be padded with blanks; a code line that is not a
                // number makes int.Parse throw.
                int Code = int.Parse(Zeilen[i].Trim());
                // Code 0 opens a new entity and every following pair belongs to it; the file must
                // start with a code 0 pair, as DXF files do, or there is no list yet to add to.
                if (Code == 0)
                    Elemente.Add(new List<KeyValuePair<int, string>>());
                Elemente[Elemente.Count - 1].Add(new KeyValuePair<int, string>(Code, Zeilen[i + 1]));
            }
            // The code 0 value is the entity type, e.g. the pair (0, "CIRCLE") opens a circle;
            // ToLookup keeps repeated codes, such as several 1000 values, in file order, which the
            // Last call below relies on.
            return Elemente.Where(E => E[0].Value == Art).Select(E => E.ToLookup(G => G.Key, G => G.Value)).ToList();
        }

        [Test]
        public void MakeGrundrissSchreiber_ZeichnetFlurstückMitBlockUndFlächen()
        {
            // Owner data on, and points kept whether or not they are shown on the map, so the
            // Grenzpunkt appears as a circle below.
            Optionen.Eigentümerangaben = true;
            Optionen.NurPunkteMitKartendarstellung = false;

            Fabrik.MakeGrundrissSchreiber(Shell, Optionen, Bestand).DoIt();

            const string Datei = "Bestand.Config_2007.dxf";
            // Exactly one block reference is expected; code 2 is its block name and its 1000
            // values carry the link to the parcel's page.
            var Block = Elemente(Datei, "INSERT").Single();
            Assert.That(Block[2].Single(), Is.EqualTo("Flst_Nummer"));
            Assert.That(Block[1000], Does.Contain("05256600000007______.html"));
            // Attributes keyed by tag (code 2) with their text (code 1); a repeated tag would make
            // ToDictionary throw.
            var Attribute = Elemente(Datei, "ATTRIB").ToDictionary(A => A[2].Single(), A => A[1].Single());
            Assert.That(Attribute["FlstNr"], Is.EqualTo("7"));
            Assert.That(Attribute["Fläche"], Is.EqualTo("4321"));
            // Behind the demo switch the owner comes under a made-up name and address.
            Assert.That(Attribute["Name"], Is.Not.Empty.And.Not.Contain("Mustermann"));
            Assert.That(Attribute["Anschrift"], Is.Not.Empty.And.Not.Contain("Muster"));

            // Hatches keyed by their last 1000 value, which holds the object id.
            var Flächen = Elemente(Datei, "HATCH").ToDictionary(H => H[1000].Last());
            Assert.That(Flächen["DENW36AL100012Fl"][93].Single(), Is.EqualTo("3"));
            Assert.That(Flächen["DENW36AL100012Gb"][8].Single(), Is.EqualTo("31_AX_Gebaeude_1000__Fläche"));
            // Colour code 62 of 8 is the number the Farben table gives "Grau", the fill of area
            // row 1301; code 6 names the line type, and row 2505 of the line table carries
            // "Strich".
            var Layer = Elemente(Datei, "LAYER").ToDictionary(L => L[2].Single());
            // Building area signature 1301 is grey; its line signature 2505 is dashed.
            Assert.That(Layer["31_AX_Gebaeude_1000__Fläche"][62].Single(), Is.EqualTo("8"));
            Assert.That(Layer["31_AX_Gebaeude_1000__2505"][6].Single(), Is.EqualTo("Strich"));
            // A named line type must also be defined as an LTYPE table entry.
            Assert.That(Elemente(Datei, "LTYPE").Select(T => T[2].Single()), Has.Member("Strich"));
            // The run also writes an HTML log that names the block.
            Assert.That(File.ReadAllText(Path.Combine(Verzeichnis, "Bestand.DXF_Protokoll.html")), Does.Contain("<p>Flst_Nummer</p>"));

            // The Grenzpunkt at its Punktort as the demo switch rounds it, with its number beside it.
            var Punkt = Elemente(Datei, "CIRCLE").Single();
            // Group codes 8, 10 and 20 are layer, x and y, compared as written text, so the
            // one-decimal format matters.
            Assert.That(new[] { Punkt[8].Single(), Punkt[10].Single(), Punkt[20].Single() }, Is.EqualTo(new[] { "11_AX_Grenzpunkt", "349678.0", "5530670.0" }));
            // Only texts on the point layer count; the one there is the key the stock files the
            // point under in VermessungspunktePKN.
            Assert.That(Elemente(Datei, "TEXT").Where(T => T[8].Single() == "11_AX_Grenzpunkt").Select(T => T[1].Single()), Is.EqualTo(new[] { "324655669001802" }));
        }

        [Test]
        public void MakeGrundrissSchreiber_ThemaLageplan()
        {
            // The Lageplan theme writes to its own file, Bestand.Lageplan_2007.dxf.
            Optionen.ThemaLageplan = true;
            // Single fails unless the point has exactly one Punktort; clearing its map flag leaves
            // the theme nothing to draw.
            Bestand.VermessungspunktePKN["324655669001802"].AllePunktorte.Values.Single().MitKartendarstellung = false;

            Fabrik.MakeGrundrissSchreiber(Shell, Optionen, Bestand).DoIt();

            // The theme takes only points shown on the map.
            Assert.That(Elemente("Bestand.Lageplan_2007.dxf", "CIRCLE"), Is.Empty);
        }

        [Test]
        public void MakeAlleSignaturenErzeuger_SchreibtJedeSignatur()
        {
            Fabrik.MakeAlleSignaturenErzeuger(Shell, Optionen, Bestand).DoIt();

            ALKIS_SignaturDefinitionen Katalog = new ALKIS_SignaturDefinitionen();
            const string Datei = "Bestand.Signaturen_2007.dxf";
            // One hatch per area signature and one line per line signature, counted against a
            // fresh catalog built from the same tables.
            Assert.That(Elemente(Datei, "HATCH"), Has.Count.EqualTo(Katalog.FlächenSignaturen.Count));
            Assert.That(Elemente(Datei, "LINE"), Has.Count.EqualTo(Katalog.LinienSignaturen.Count));
            // Layers are named by kind and signature number, as 2028 from the line table and 1301
            // from the area table.
            Assert.That(Elemente(Datei, "LAYER").Select(L => L[2].Single()), Has.Member("Linie_2028").And.Member("Fläche_1301"));
        }
    }
}
