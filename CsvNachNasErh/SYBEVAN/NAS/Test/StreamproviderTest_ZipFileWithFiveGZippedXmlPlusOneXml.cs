/*
 * Checks StreamProvider with a plain XML file plus a zip archive whose five entries are gzip
 * files, and with a password-protected copy of that archive. Init rebuilds the two-element
 * FileNames array before each test, and every test constructs a new provider. The password tests
 * swap slot 1 to the protected archive before construction, so the swap lasts only for that test.
 * The fixture derives from AssertionHelper, whose Expect(actual, constraint) is used like
 * Assert.That. Enumeration must yield the plain file first, then the entries in archive order,
 * named with their .gz suffix.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace SYBEVAN.NAS.Test
{
  [TestFixture]
  public class StreamproviderTest_ZipFileWithFiveGZippedXmlPlusOneXml : AssertionHelper
  {
    private StreamProvider StreamProvider;
    private string[] FileNames;
    private string TestFileName_OneFile;
    private string TestFileName_ZipFile1;
    private string TestFileName_ZipFile2;
    private string TestFileName_ZipFile3;
    private string TestFileName_ZipFile4;
    private string TestFileName_ZipFile5;
    private string Path;

    /// <summary>
    /// Resolves the test paths once per fixture instance; ZipFile2 is the password-protected
    /// archive that the password tests put into slot 1.
    /// </summary>
    public StreamproviderTest_ZipFileWithFiveGZippedXmlPlusOneXml()
    {
      this.TestFileName_OneFile = StreamproviderTestData.Datei("Test.xml");
      this.TestFileName_ZipFile1 = StreamproviderTestData.Datei("Test1-5_gz.zip");
      this.TestFileName_ZipFile2 = StreamproviderTestData.Datei("Test1-5_gz_Password.zip");
      this.Path = StreamproviderTestData.Datei("");
    }

    /// <summary>
    /// Because this runs before every test, a test that overwrote FileNames[1] leaves the next test
    /// with the unprotected archive again.
    /// </summary>
    [SetUp]
    public void Init()
    {
      FileNames = new string[2];
      FileNames[0] = this.TestFileName_OneFile;
      FileNames[1] = this.TestFileName_ZipFile1;
    }
    [TearDown]
    public void Down()
    {
    }

    [Test]
    public void Init_Test()
    {
      Init();
      Assert.AreEqual(this.TestFileName_OneFile, FileNames[0]);
    }

    [Test]
    public void ConstructStreamProvider()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      Expect(this.StreamProvider.GetFileName(0), Is.EqualTo(this.TestFileName_OneFile));
    }

    [Test]
    public void GetFileName_OutOfRange()
    {
      Assert.Throws<System.ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
    }

    private void _GetFileName_OutOfRange()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // Index 8 lies past both the two inputs and the six streams; only the thrown exception
      // matters, and the return value is discarded.
      this.StreamProvider.GetFileName(8);
    }

    /// <summary>
    /// Gibt 2 weil es 1 xml-File und einer ZIP-File ist mit einem Inhalt 
    /// von 5 Zip-Einträgen.
    /// </summary>
    [Test]
    public void AnzahlFileNames_2()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      Expect(this.StreamProvider.FileNamesCount, Is.EqualTo(2));
    }

    /// <summary>
    /// Gibt 6 weil es 1 xml-File und einer ZIP-File ist mit einem Inhalt 
    /// von 5 Zip-Einträgen.
    /// Jeder Zip-Eintrag wird als Stream zurückgegeben.
    /// Hierzu gehört auch das File 'TestFileName_OneFile'
    /// </summary>
    [Test]
    public void AnzahlStreams_6()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // One plain file plus five gzip entries gives 6 streams; each .gz entry counts as one
      // stream.
      Expect(this.StreamProvider.StreamsCount, Is.EqualTo(6));
    }

    [Test]
    public void AnzahlStreams_6_Passwort()
    {
      Init();
      this.FileNames[1] = this.TestFileName_ZipFile2;
      this.StreamProvider = new StreamProvider(FileNames);
      // No password handler is attached, yet the protected archive is expected to report the same
      // 6 streams.
      Expect(this.StreamProvider.StreamsCount, Is.EqualTo(6));
    }

    /// <summary>
    /// Prüft ob die letzte Extension in einem Filenamen korrekt ermittelt wird
    /// </summary>
    [Test]
    public void GetFileExtension_xml()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      Expect(this.StreamProvider.GetFileExtension("test.xmL"), Is.EqualTo(".xml"));
    }

    [Test]
    public void GetEnumerator_FileName()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      int i = 0;
      foreach (StreamDescription stream in this.StreamProvider)
      {
        i += 1;
        switch (i)
        {
          case 1:
            Expect(stream.FileName, Is.EqualTo(this.TestFileName_OneFile));
            break;
          case 2:
            // Entry names keep their .gz suffix, unlike the plain-zip fixture, where the names end
            // in .xml.
            Expect(stream.FileName, Is.EqualTo("Test1.xml.gz"));
            break;
          case 3:
            Expect(stream.FileName, Is.EqualTo("Test2.xml.gz"));
            break;
          case 4:
            Expect(stream.FileName, Is.EqualTo("Test3.xml.gz"));
            break;
          case 5:
            Expect(stream.FileName, Is.EqualTo("Test4.xml.gz"));
            break;
          case 6:
            Expect(stream.FileName, Is.EqualTo("Test5.xml.gz"));
            break;
        }
      }
    }

    [Test]
    public void GetEnumerator_StreamLength_46()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      long length = 0;
      foreach (StreamDescription stream in this.StreamProvider)
      {
        length = length + stream.Length;
      }
      // The total adds up the Length of every yielded stream, the plain file included.
      Assert.AreEqual(16L, length);
    }

    [Test]
    public void GetEnumerator_StreamReadLine()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      int i = 0;
      foreach (StreamDescription stream in this.StreamProvider)
      {
        StreamReader r = new StreamReader(stream.Stream);
        i += 1;
        string line = r.ReadLine();
        switch (stream.FileName)
        {
          // A case label must be a constant, so the plain file's runtime path is matched with a
          // type pattern and a when guard. Streams whose name matches no case are read but left
          // unchecked.
          case string PlainFile when PlainFile == this.TestFileName_OneFile:
            Expect(line, Is.EqualTo("Dies ist ein Testfile"));
            break;
          case "Test1.xml":
            Expect(line, Is.EqualTo("Test1"));
            break;
          case "Test2.xml":
            Expect(line, Is.EqualTo("Test2"));
            break;
          case "Test3.xml":
            Expect(line, Is.EqualTo("Test3"));
            break;
          case "Test4.xml":
            Expect(line, Is.EqualTo("Test4"));
            break;
          case "Test5.xml":
            Expect(line, Is.EqualTo("Test5"));
            break;
        }
      }
      // Catches the provider yielding fewer or more streams, which the name-based switch alone
      // would not notice.
      Expect(i, Is.EqualTo(6));
    }

    [Test]
    public void GetEnumerator_StreamReadLine_Password()
    {
      // Passes only if enumerating the protected archive, or reading one of its streams, throws
      // InvalidDataException. If the helper runs to completion without that exception, the test
      // fails.
      Assert.Throws<System.IO.InvalidDataException>(_GetEnumerator_StreamReadLine_Password);
    }

    private void _GetEnumerator_StreamReadLine_Password()
    {
      Init();
      this.FileNames[1] = this.TestFileName_ZipFile2;
      this.StreamProvider = new StreamProvider(FileNames);
      int i = 0;
      foreach (StreamDescription stream in this.StreamProvider)
      {
        StreamReader r = new StreamReader(stream.Stream);
        i += 1;
        string line = r.ReadLine();
        switch (stream.FileName)
        {
          case "Test1.xml":
            Expect(line, Is.EqualTo("Test1"));
            break;
          case "Test2.xml":
            Expect(line, Is.EqualTo("Test2"));
            break;
          case "Test3.xml":
            Expect(line, Is.EqualTo("Test"));
            break;
          case "Test4.xml":
            Expect(line, Is.EqualTo("Test4"));
            break;
          case "Test5.xml":
            Expect(line, Is.EqualTo("Test5"));
            break;
        }
      }
      // Reached only when no InvalidDataException occurred, in which case Assert.Throws fails the
      // test whatever this check says.
      Expect(i, Is.EqualTo(5));
    }
  }
}
