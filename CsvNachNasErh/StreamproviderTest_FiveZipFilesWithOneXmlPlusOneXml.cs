/*
 * Checks StreamProvider on a mix of one plain .xml file and five .zip archives. Initialize keeps
 * the plain file as a File-mode description. It opens each archive and adds one ZipEntry-mode
 * description for each .xml or .nas entry, so descriptions follow the input order and, within each
 * archive, the entry order. The tests check the name lookup over the six input names, the stream
 * count, the extension helper, and the names, lengths and first lines that foreach yields.
 */
using System;
using System.IO;
using NUnit.Framework;
using PelroTro.FenteNor;

[TestFixture]
public class StreamproviderTest_FiveZipFilesWithOneXmlPlusOneXml
{
	protected StreamProvider StreamProvider;

	protected string[] FileNames;
	protected string TestFileName_OneFile;
	protected string TestFileName_ZipFile1;
	protected string TestFileName_ZipFile2;
	protected string TestFileName_ZipFile3;
	protected string TestFileName_ZipFile4;
	protected string TestFileName_ZipFile5;

	public StreamproviderTest_FiveZipFilesWithOneXmlPlusOneXml()
	{
		TestFileName_OneFile = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test.xml");
		TestFileName_ZipFile1 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.zip");
		TestFileName_ZipFile2 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test2.zip");
		TestFileName_ZipFile3 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test3.zip");
		TestFileName_ZipFile4 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test4.zip");
		TestFileName_ZipFile5 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test5.zip");
	}

	[SetUp]
	public void Init()
	{
		FileNames = new string[6];
		FileNames[0] = TestFileName_OneFile;
		FileNames[1] = TestFileName_ZipFile1;
		FileNames[2] = TestFileName_ZipFile2;
		FileNames[3] = TestFileName_ZipFile3;
		FileNames[4] = TestFileName_ZipFile4;
		FileNames[5] = TestFileName_ZipFile5;
	}

	[TearDown]
	public void Down()
	{ }

	[Test]
	public void Init_Test()
	{
		Init();
		Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
	}

	[Test]
	public void ConstructStreamProvider()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(0));
	}

	[Test]
	public void GetFileName_OutOfRange()
	{
		Assert.Throws<ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
	}

	private void _GetFileName_OutOfRange()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		// With six names, index 8 is not below 6, so GetFileName throws the
		// ArgumentOutOfRangeException the test expects.
		this.StreamProvider.GetFileName(8);
	}

	[Test]
	public void AnzahlFileNames_6()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		Assert.AreEqual(6, this.StreamProvider.FileNamesCount);
	}

	[Test]
	public void AnzahlStreams_6()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		// Six assumes each archive yields exactly one .xml or .nas entry; entries with other
		// extensions are only written to the console and add no description.
		Assert.AreEqual(6, this.StreamProvider.StreamsCount);
	}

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
		int Counter = 0;
		foreach (StreamDescription Description in this.StreamProvider)
		{
			Counter++;
			if (Counter == 1)
			{
				// The plain file keeps its full input path as FileName, while zip entries use the
				// entry's Name, which is why later passes compare bare names such as "Test1.xml".
				Assert.AreEqual(TestFileName_OneFile, Description.FileName);
			}
			else if (Counter == 2)
			{
				Assert.AreEqual("Test1.xml", Description.FileName);
			}
			else if (Counter == 3)
			{
				Assert.AreEqual("Test2.xml", Description.FileName);
			}
			else if (Counter == 4)
			{
				Assert.AreEqual("Test3.xml", Description.FileName);
			}
			else if (Counter == 5)
			{
				Assert.AreEqual("Test4.xml", Description.FileName);
			}
			else if (Counter == 6)
			{
				Assert.AreEqual("Test5.xml", Description.FileName);
			}
		}
	}

	[Test]
	public void GetEnumerator_StreamLength_46()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		long LengthSum = 0;
		foreach (StreamDescription Description in this.StreamProvider)
		{
			// For zip entries, Length comes from the entry stream's Length property; if that
			// throws, the enumerator logs the stream type and stores -1, which then counts into
			// this sum.
			LengthSum += Description.Length;
		}
		Assert.AreEqual(46L, LengthSum);
	}

	[Test]
	public void GetEnumerator_StreamReadLine()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		int Counter = 0;
		foreach (StreamDescription Description in this.StreamProvider)
		{
			// MoveNext opens each entry stream and the following MoveNext closes it, so the stream
			// must be read before the loop advances.
			StreamReader Reader = new StreamReader(Description.Stream);
			Counter++;
			if (Description.FileName == "Test1.xml")
			{
				Assert.AreEqual("Test1", Reader.ReadLine());
			}
			else if (Description.FileName == "Test2.xml")
			{
				Assert.AreEqual("Test2", Reader.ReadLine());
			}
			else if (Description.FileName == "Test3.xml")
			{
				Assert.AreEqual("Test3", Reader.ReadLine());
			}
			else if (Description.FileName == "Test4.xml")
			{
				Assert.AreEqual("Test4", Reader.ReadLine());
			}
			else if (Description.FileName == "Test5.xml")
			{
				Assert.AreEqual("Test5", Reader.ReadLine());
			}
		}
	}
}
