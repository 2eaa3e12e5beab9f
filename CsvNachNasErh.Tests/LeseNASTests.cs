/*
 * Reads a copy of the sample stock through LeseNASMitDateien, once as plain XML and once packed in
 * a zip. It then checks what the read leaves on the options, on the recording shell and in the log
 * file. Each test gets a fresh random temp directory, which the teardown deletes with its
 * contents. A second test feeds truncated XML and a zip with an unreadable compression method, and
 * expects false plus one message per file.
 */
using System.IO;
using System.IO.Compression;
using NUnit.Framework;
using PelroTro.FenteNor;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// Reading the stock through LeseNAS and the mediator, below the file dialog.
    /// </summary>
    [TestFixture]
    public sealed class LeseNASTests
    {
        private string Verzeichnis;
        private string Bestand;
        private Shell Shell;
        private DXFAusgabeOptionen Optionen;

        [SetUp]
        public void Init()
        {
            // The switch is static and other fixtures turn it on, so it is turned off before every
            // test here.
            NortaZa.XanaDu = false;
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
            Bestand = Path.Combine(Verzeichnis, "Bestand.xml");
            File.Copy(Path.Combine(TestContext.CurrentContext.TestDirectory, "Daten", "Bestand.xml"), Bestand);
            Shell = new Shell();
            Optionen = new DXFAusgabeOptionen();
        }

        [TearDown]
        public void Down()
        {
            Directory.Delete(Verzeichnis, true);
        }

        [Test]
        public void DoIt_LiestDenBestandAuchAusDemZipUndProtokolliert()
        {
            string Zip = Path.Combine(Verzeichnis, "Bestand.zip");
            using (ZipArchive Archiv = ZipFile.Open(Zip, ZipArchiveMode.Create))
                Archiv.CreateEntryFromFile(Bestand, "Bestand.xml");

            // Both reads share one Shell and one Optionen, so the assertions after the loop see
            // the combined effect of the two reads.
            foreach (string Datei in new[] { Bestand, Zip })
            {
                var Leser = new LeseNASMitDateien(Shell, Optionen, Datei);

                Assert.That(Leser.DoIt(), Is.True, Datei);
                IAX_Punkte Punkt = Leser.Bestand.VermessungspunktePKN["324655669001802"];
                Assert.That(Punkt.AllePunktorte.Count, Is.EqualTo(1), Datei);
            }
            Assert.That(Shell.Meldungen, Is.Empty);
            Assert.That(Shell.Fortschritte, Is.GreaterThan(0));
            Assert.That(Optionen.HatBestandsdaten, Is.True);
            Assert.That(Optionen.StandardKoordinatenSystem, Is.EqualTo("ETRS89_UTM32"));
            Assert.That(Optionen.DateiNameOhneEndung, Is.EqualTo(Path.Combine(Verzeichnis, "Bestand")));
            Assert.That(File.ReadAllText(Path.Combine(Verzeichnis, "Bestand.log")), Does.Contain("Abschlussaktion"));
        }

        [Test, Timeout(10000)]
        public void DoIt_KaputteDatei_GibtMeldungUndFalse()
        {
            // A zip whose entry is compressed with bzip2 (method 12), which the runtime cannot open.
            string Zip = Path.Combine(Verzeichnis, "Bestand.zip");
            using (ZipArchive Archiv = ZipFile.Open(Zip, ZipArchiveMode.Create))
                Archiv.CreateEntryFromFile(Bestand, "Bestand.xml", CompressionLevel.NoCompression);
            // The method stands at offset 8 of the local header (PK 3 4), at 10 of the central one (PK 1 2).
            byte[] Inhalt = File.ReadAllBytes(Zip);
            // Scans for 'PK' signatures; the condition i + 10 < Length keeps both patched offsets
            // inside the array.
            for (int i = 0; i + 10 < Inhalt.Length; i++)
            {
                if (Inhalt[i] != 'P' || Inhalt[i + 1] != 'K')
                    continue;
                if (Inhalt[i + 2] == 3 && Inhalt[i + 3] == 4)
                    Inhalt[i + 8] = 12;
                if (Inhalt[i + 2] == 1 && Inhalt[i + 3] == 2)
                    Inhalt[i + 10] = 12;
            }
            File.WriteAllBytes(Zip, Inhalt);
            // Overwrites the plain file with XML that stops after its opening tags. The zip was
            // built before this step, so it still holds the full content behind its unreadable
            // method.
            File.WriteAllText(Bestand, "<AX_Bestandsdatenauszug><enthaelt>");

            Assert.That(new LeseNASMitDateien(Shell, Optionen, Bestand).DoIt(), Is.False);
            Assert.That(new LeseNASMitDateien(Shell, Optionen, Zip).DoIt(), Is.False);
            // Each failing file must produce exactly one message that names it.
            Assert.That(Shell.Meldungen, Has.Exactly(1).Contains("Bestand.xml").And.Exactly(1).Contains("Bestand.zip"));
        }
    }
}
