/*
 * Checks StreamProvider with a plain XML file plus a zip archive of five XML entries, in both an
 * unprotected and a password-protected form. Init rebuilds the two-element FileNames array before
 * every test. The password tests replace slot 1 with the protected archive before constructing the
 * provider. Counts, names and lengths mirror the FiveZippedXmlFilesPlusOneXml fixture. The
 * password test expects every entry to be yielded, but no entry to read back as its plain text.
 */
using System;
using System.IO;
using NUnit.Framework;


namespace SYBEVAN.NAS.Test
{
  [TestFixture]
  public class StreamproviderTest_ZipFileWithFiveZippedXmlPlusOneXml : AssertionHelper
  {
    protected StreamProvider StreamProvider;
    protected string[] FileNames;
    protected string TestFileName_OneFile;
    protected string TestFileName_ZipFile1;
    protected string TestFileName_ZipFile2;
    protected string TestFileName_ZipFile3;
    protected string TestFileName_ZipFile4;
    protected string TestFileName_ZipFile5;

    /// <summary>
    /// Resolves paths once per fixture instance: ZipFile1 is the archive Init puts in slot 1, and
    /// ZipFile2 is the password-protected one.
    /// </summary>
    public StreamproviderTest_ZipFileWithFiveZippedXmlPlusOneXml()
    {
      this.TestFileName_OneFile = StreamproviderTestData.Datei("Test.xml");
      this.TestFileName_ZipFile1 = StreamproviderTestData.Datei("Test1-5zip.zip");
      this.TestFileName_ZipFile2 = StreamproviderTestData.Datei("Test1-5_Password.zip");
    }

    /// <summary>
    /// Running before each test restores slot 1 to the unprotected archive after a password test
    /// has changed it.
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
      // GetFileName is indexed by input path, so only 0 and 1 are valid and 8 must throw.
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
      // The plain file and each of the five archive entries become one stream each: 1 + 5 = 6.
      Expect(this.StreamProvider.StreamsCount, Is.EqualTo(6));
    }

    [Test]
    public void AnzahlStreams_6_Passwort()
    {
      Init();
      this.FileNames[1] = this.TestFileName_ZipFile2;
      this.StreamProvider = new StreamProvider(FileNames);
      // With no password handler attached, the protected archive must still report 6 streams.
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
            // The plain file's FileName is its full input path as returned by Datei; the entries
            // follow in archive order under their bare names.
            Assert.AreEqual(this.TestFileName_OneFile, stream.FileName);
            break;
          case 2:
            Assert.AreEqual("Test1.xml", stream.FileName);
            break;
          case 3:
            Assert.AreEqual("Test2.xml", stream.FileName);
            break;
          case 4:
            Assert.AreEqual("Test3.xml", stream.FileName);
            break;
          case 5:
            Assert.AreEqual("Test4.xml", stream.FileName);
            break;
          case 6:
            Assert.AreEqual("Test5.xml", stream.FileName);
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
      // Test.xml contributes 21 bytes, so the five entries together must sum to 25.
      Assert.AreEqual(46L, length);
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
          // The plain file's name is a runtime value, so it is matched with a pattern and a when
          // guard rather than a constant label.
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
      // Confirms that all six streams were read, since the switch by itself would not notice a
      // missing entry.
      Expect(i, Is.EqualTo(6));
    }

    [Test]
    public void GetEnumerator_StreamReadLine_Password()
    {
      Init();
      this.FileNames[1] = this.TestFileName_ZipFile2;
      this.StreamProvider = new StreamProvider(FileNames);
      int i = 0;
      // Unlike the gzip fixture, no exception is expected here: each protected entry must yield a
      // stream that StreamReader can read.
      foreach (StreamDescription stream in this.StreamProvider)
      {
        StreamReader r = new StreamReader(stream.Stream);
        i += 1;
        string line = r.ReadLine();
        // Writes each first line to the test output so the text read from protected entries can be
        // inspected.
        Console.WriteLine(line);
        switch (stream.FileName)
        {
          case "Test1.xml":
            // Asserts only that the line differs from the entry's plain text, without fixing what
            // is read instead.
            Expect(line == "Test1", Is.False);
            break;
          case "Test2.xml":
            Expect(line == "Test2", Is.False);
            break;
          case "Test3.xml":
            Expect(line == "Test3", Is.False);
            break;
          case "Test4.xml":
            Expect(line == "Test4", Is.False);
            break;
          case "Test5.xml":
            Expect(line == "Test5", Is.False);
            break;
        }
      }
      // The protected archive must still yield all six streams, the plain file included.
      Expect(i, Is.EqualTo(6));
    }
  }
}
