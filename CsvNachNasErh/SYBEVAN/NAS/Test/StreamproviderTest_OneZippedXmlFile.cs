/*
 * Checks StreamProvider with a zip archive holding one XML entry, so one input path should yield
 * one stream with the entry's contents. The tests keep two levels apart. GetFileName and
 * FileNamesCount report the archive path, while the enumerated StreamDescription carries the entry
 * name Test.xml. The entry is expected to hold the same 21 bytes and first line as the
 * uncompressed single-file fixture.
 */
using System;
using System.IO;
using NUnit.Framework;


namespace SYBEVAN.NAS.Test
{
  [TestFixture]
  public class StreamproviderTest_OneZippedXmlFile
  {
    protected StreamProvider StreamProvider;
    protected string[] FileNames;
    protected string TestFileName_OneFile;

    public StreamproviderTest_OneZippedXmlFile()
    {
      this.TestFileName_OneFile = StreamproviderTestData.Datei("Test.zip");
    }

    [SetUp]
    public void Init()
    {
      FileNames = new string[1];
      FileNames[0] = this.TestFileName_OneFile;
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
      // GetFileName returns the input path as given, here the zip path, not the name of the entry
      // inside it.
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(0));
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
      // One input means index 1 is out of range, whatever the archive contains.
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(1));
    }

    /// <summary>
    /// Gibt 1 weil es 1 xml-File ist im ZIP-File
    /// </summary>
    [Test]
    public void AnzahlFileNames_1()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
    }

    /// <summary>
    /// Gibt 1 weil es 1 xml-File ist im ZIP-File
    /// und es wird ein Stream auf dieses xlm-File zurückgegeben
    /// </summary>
    [Test]
    public void AnzahlStreams_1()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // The zip counts as one input and its single entry as one stream, hence 1 for both counts.
      Assert.AreEqual(1, this.StreamProvider.StreamsCount);
    }

    /// <summary>
    /// Prüft ob die letzte Extension in einem Filenamen korrekt ermittelt wird
    /// </summary>
    [Test]
    public void GetFileExtension_xml()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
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
        // The second branch acts as a guard: any second stream fails the test unless its name
        // equals this marker text.
        if (i == 1) Assert.AreEqual("Test.xml", stream.FileName);
        else if (i == 2) Assert.AreEqual("ONLY ONE FILE", stream.FileName);
      }
    }

    [Test]
    public void GetEnumerator_StreamLength()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      foreach (StreamDescription stream in this.StreamProvider)
      {
        // Only Stream.Length is checked here; the entry stream must expose the same 21 readable
        // bytes as Test.xml in the plain-file fixture.
        Assert.AreEqual(21L, stream.Stream.Length);
      }
    }

    [Test]
    public void GetEnumerator_StreamReadLine()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      foreach (StreamDescription stream in this.StreamProvider)
      {
        StreamReader r = new StreamReader(stream.Stream);
        Assert.AreEqual("Dies ist ein Testfile", r.ReadLine());
      }
    }
  }
}
