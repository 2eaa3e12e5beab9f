/*
 * Checks StreamProvider with a plain XML file followed by a zip archive of five XML entries, so
 * two input paths fan out into six streams. Each test rebuilds the two-element FileNames array and
 * constructs a new provider from it. It then inspects either the per-input API (GetFileName,
 * FileNamesCount) or the stream enumeration. The enumeration tests fix the order: first the plain
 * file under its full input path, then the entries Test1.xml to Test5.xml under their bare entry
 * names.
 */
using System;
using System.IO;
using NUnit.Framework;


namespace SYBEVAN.NAS.Test
{
  [TestFixture]
  public class StreamproviderTest_FiveZippedXmlFilesPlusOneXml
  {
    protected StreamProvider StreamProvider;
    protected string[] FileNames;
    protected string TestFileName_OneFile;
    protected string TestFileName_OneZipFile;

    /// <summary>
    /// Paths are resolved once per fixture instance through StreamproviderTestData.Datei; Init only
    /// copies them into a new array.
    /// </summary>
    public StreamproviderTest_FiveZippedXmlFilesPlusOneXml()
    {
      this.TestFileName_OneZipFile = StreamproviderTestData.Datei("Test1-5.zip");
      this.TestFileName_OneFile = StreamproviderTestData.Datei("Test.xml");
    }

    /// <summary>
    /// NUnit runs this before every test; the tests also call it themselves, which just rebuilds
    /// the same array.
    /// </summary>
    [SetUp]
    public void Init()
    {
      FileNames = new string[2];
      FileNames[0] = this.TestFileName_OneFile;
      FileNames[1] = this.TestFileName_OneZipFile;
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
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(0));
    }

    [Test]
    public void GetFileName_OutOfRange()
    {
      // The helper runs inside Assert.Throws, so GetFileName must throw before the AreEqual in the
      // helper is reached.
      Assert.Throws<System.ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
    }

    private void _GetFileName_OutOfRange()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // Index 2 is one past the two input paths. GetFileName indexes inputs, not the six streams,
      // so 2 is out of range even though six streams exist.
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(2));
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
      Assert.AreEqual(2, this.StreamProvider.FileNamesCount);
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
      // One stream for the XML file plus one per zip entry: 1 + 5 = 6.
      Assert.AreEqual(6, this.StreamProvider.StreamsCount);
    }

    /// <summary>
    /// Prüft ob die letzte Extension in einem Filenamen korrekt ermittelt wird
    /// </summary>
    [Test]
    public void GetFileExtension_xml()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // The mixed-case "xmL" is expected back as ".xml", lowercased and with its leading dot.
      Assert.AreEqual(".xml", this.StreamProvider.GetFileExtension("test.xmL"));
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
        if (i == 1) Assert.AreEqual(this.TestFileName_OneFile, stream.FileName);
        else if (i == 2) Assert.AreEqual("Test1.xml", stream.FileName);
        else if (i == 3) Assert.AreEqual("Test2.xml", stream.FileName);
        else if (i == 4) Assert.AreEqual("Test3.xml", stream.FileName);
        else if (i == 5) Assert.AreEqual("Test4.xml", stream.FileName);
        else if (i == 6) Assert.AreEqual("Test5.xml", stream.FileName);
      }
    }

    [Test]
    public void GetEnumerator_StreamLength_46()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      long length=0;
      foreach (StreamDescription stream in this.StreamProvider)
      {
        length = length + stream.Length;
      }
      // Test.xml alone has Length 21 in the single-file fixture, so the five entries together must
      // account for the remaining 25.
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
        // The plain file matches no branch and is read without a check; each entry's first line
        // must equal its name without the extension.
        if(stream.FileName== "Test1.xml") Assert.AreEqual("Test1", r.ReadLine());
        else if(stream.FileName== "Test2.xml") Assert.AreEqual("Test2", r.ReadLine());
        else if(stream.FileName== "Test3.xml") Assert.AreEqual("Test3", r.ReadLine());
        else if(stream.FileName== "Test4.xml") Assert.AreEqual("Test4", r.ReadLine());
        else if(stream.FileName== "Test5.xml") Assert.AreEqual("Test5", r.ReadLine());
      }
    }
  }
}
