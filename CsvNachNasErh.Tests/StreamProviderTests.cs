/*
 * Writes a gzipped XML, a text file and a .NAS file into a fresh temp directory and enumerates
 * them through StreamProvider. The test checks that every delivered stream is already unpacked and
 * that the text file is skipped. The teardown deletes the directory with its contents.
 */
using System.IO;
using System.IO.Compression;
using System.Text;
using NUnit.Framework;

namespace CsvNachNasErh.Tests
{
    /// <summary>
    /// The stock is read through StreamProvider; the first commit's fixtures cover plain files and
    /// zip archives, these the gzipped and the .nas files given by name.
    /// </summary>
    [TestFixture]
    public sealed class StreamProviderTests
    {
        private string Verzeichnis;

        [SetUp]
        public void Init()
        {
            Verzeichnis = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Verzeichnis);
        }

        [TearDown]
        public void Down()
        {
            Directory.Delete(Verzeichnis, true);
        }

        [Test]
        public void GZipDateiUndNasDatei_WerdenEntpacktUndInReihenfolgeGeliefert()
        {
            string GzName = Path.Combine(Verzeichnis, "Bestand.xml.gz");
            // Disposing the GZipStream also closes the FileStream it wraps and writes the gzip
            // trailer before the file is read.
            using (var Gz = new GZipStream(File.Create(GzName), CompressionMode.Compress))
            {
                byte[] Inhalt = Encoding.UTF8.GetBytes("<AX_Bestandsdatenauszug/>");
                Gz.Write(Inhalt, 0, Inhalt.Length);
            }
            string NasName = Path.Combine(Verzeichnis, "Bestand.NAS");
            File.WriteAllText(NasName, "<AX_Fortfuehrungsauftrag/>");
            string Ignoriert = Path.Combine(Verzeichnis, "Liesmich.txt");
            File.WriteAllText(Ignoriert, "kein NAS");

            var Gelesen = new StringBuilder();
            // The files are given in the order gz, txt, NAS, and the same order must come back
            // without the txt file, with FileName keeping the .gz name.
            foreach (StreamDescription Description in new StreamProvider(new[] { GzName, Ignoriert, NasName }))
            {
                Gelesen.Append(Path.GetFileName(Description.FileName)).Append('=');
                // The expected text shows that the gz entry's stream arrives already decompressed.
                Gelesen.Append(new StreamReader(Description.Stream).ReadToEnd()).Append(';');
            }

            Assert.That(Gelesen.ToString(), Is.EqualTo("Bestand.xml.gz=<AX_Bestandsdatenauszug/>;Bestand.NAS=<AX_Fortfuehrungsauftrag/>;"));
        }
    }
}
