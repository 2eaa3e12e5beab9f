/*
 * Checks StreamProvider with a single uncompressed XML file, the base case where one input path
 * yields exactly one stream. Each test builds a one-element FileNames array and constructs a fresh
 * provider. It checks the input-level API and then the stream's name, length and first line. The
 * stream's FileName is expected to equal the full input path, whereas the other fixtures expect
 * zip entries under their bare entry names.
 */
using System;
using System.IO;
using NUnit.Framework;


namespace SYBEVAN.NAS.Test
{
  [TestFixture]
  public class StreamproviderTest_OneXmlFile
  {
    protected StreamProvider StreamProvider;
    protected string[] FileNames;
    protected string TestFileName_OneFile;

    public StreamproviderTest_OneXmlFile()
    {
      this.TestFileName_OneFile = StreamproviderTestData.Datei("Test.xml");
    }

    /// <summary>
    /// NUnit runs this before each test; the explicit Init() calls inside the tests repeat the same
    /// setup.
    /// </summary>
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
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(0));
    }

    [Test]
    public void GetFileName_OutOfRange()
    {
      // Passes only if GetFileName throws ArgumentOutOfRangeException, so the AreEqual in the
      // helper is never reached.
      Assert.Throws<System.ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
    }

    private void _GetFileName_OutOfRange()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      // With one input, the only valid index is 0, so 1 is the first out-of-range value.
      Assert.AreEqual(this.TestFileName_OneFile, this.StreamProvider.GetFileName(1));
    }

    /// <summary>
    /// Gibt 1 weil es 1 xml-File ist
    /// </summary>
    [Test]
    public void AnzahlFileNames_1()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
    }

    /// <summary>
    /// Gibt 1 weil es 1 xml-File ist 
    /// und es wird ein Stream auf dieses xlm-File zurückgegeben
    /// </summary>
    [Test]
    public void AnzahlStreams_1()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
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
      foreach (StreamDescription stream in this.StreamProvider)
      {
        Assert.AreEqual(this.TestFileName_OneFile, stream.FileName);
      }
    }

    [Test]
    public void GetEnumerator_StreamLength()
    {
      Init();
      this.StreamProvider = new StreamProvider(FileNames);
      foreach (StreamDescription stream in this.StreamProvider)
      {
        // The underlying Stream.Length and the description's own Length are both expected to
        // report the same 21 bytes.
        Assert.AreEqual(21L, stream.Stream.Length);
        Assert.AreEqual(21L, stream.Length);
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
        // StreamReader starts at the stream's current position, so this check requires the
        // provider to hand the stream out positioned at its start.
        Assert.AreEqual("Dies ist ein Testfile", r.ReadLine());
      }
    }
  }
}
