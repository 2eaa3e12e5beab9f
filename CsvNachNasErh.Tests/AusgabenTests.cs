using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The factory's writers, made as the factory makes them, with the stock read through LeseNAS
    /// and the file names preset by the options.
    /// </summary>
    [TestFixture]
    public sealed class AusgabenTests : MitBeispielbestand
    {
        private string Lies(string Datei)
        {
            return File.ReadAllText(Path.Combine(Verzeichnis, Datei), System.Text.Encoding.Default);
        }

        [Test]
        public void PunktealsTextdateiSchreiber_SchreibtJedesFormat()
        {
            var Soll = new Dictionary<string, string>
            {
                { "nrwtxt.Bestand.txt", "324655669001802;  349677,340;5530670,355;11003;1100;;1000;    ;89\r\n" },
                { "nrwcsv.Bestand.csv", "324655669001802;  349677,340;5530670,355;11003;1100;;1000;    ;89\r\n" },
                { "GSI16.Bestand.gsi", "*11....+0000000000001802 81..10+0000000349677340 82..10+0000005530670355 83..10+0000000000000000 \r\n" },
                { "Einfach.Bestand.txt", "24655669001802        349677.340 5530670.355\r\n" },
                { "LiPuLi.Bestand.txt", "GP ,324655669001802,1100,    ,    ,    ,    ,1000,:349677.34000,5530670.355,\r\n" },
                { "ALKIS.Bestand.txt", "324655669001802;  349677,340;5530670,355;11003;1100;;1000;    ;89; ;    ;               ;                  ;\r\n" },
            };
            Optionen.PunktDateitypen.AddRange(new[] { "nrwtxt", "nrwcsv", "GSI16", "Einfach", "LiPuLi", "ALKIS" });

            new PunktealsTextdateiSchreiber(Shell, Optionen, Bestand).DoIt();

            foreach (var Datei in Soll)
                Assert.That(Lies(Datei.Key), Is.EqualTo(Datei.Value), Datei.Key);
            Assert.That(Shell.Meldungen, Has.Count.EqualTo(6).And.All.Contains("wurde erzeugt"));
        }

        [Test]
        public void EigentümerVerzeichnisSchreiber_SchreibtHtmlUndText()
        {
            // Struct needs the GIS extension, which an unlicensed program does not have.
            Optionen.EigentümerDateitypen.AddRange(new[] { "Html", "Text", "Struct" });

            ((IEigentümerVerzeichnisSchreiber)new EigentümerVerzeichnisSchreiber(Shell, Optionen, Bestand)).DoIt();

            // Only ASCII is compared: the files are written in the system's code page.
            string Html = Lies("Flurst\u00fccksliste_Html.Bestand.html");
            Assert.That(Html, Does.StartWith("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\""));
            Assert.That(Html, Does.Contain("div.leftVerwaltung { float: left; clear: left; width: 10em; }"));
            Assert.That(Html, Does.Contain("<a href=\"#05256600000007______\">7</a>"));
            Assert.That(Html, Does.Contain("<br>Am Bach<br><b>4321</b> m"));
            // Behind the demo switch the one owner is listed under a made-up name.
            Assert.That(Regex.Matches(Html, "<table><tr><td><br><br><br></td>\r\n<td>\\w").Count, Is.EqualTo(1));
            Assert.That(Html, Does.Not.Contain("Mustermann").And.EndWith("</body>\r\n</html>\r\n"));
            // The plain-text Lagebezeichnung has an empty key.
            string Text = Lies("Flurst\u00fccksliste_Text.Bestand.txt");
            Assert.That(Text, Does.Contain("Lage".PadRight(45) + "Am Bach\r\n"));
            Assert.That(Text, Does.Contain("*******4321 m").And.Not.Contain("Exception").And.Not.Contain("Mustermann"));
            Assert.That(Regex.Matches(Text, "====\r\n\r\n     \\w").Count, Is.EqualTo(1));
            Assert.That(Shell.Meldungen, Has.Count.EqualTo(2).And.All.Contains("wurde erzeugt"));
            Assert.That(Directory.GetFiles(Verzeichnis, "*.struct"), Is.Empty);
        }
    }
}
