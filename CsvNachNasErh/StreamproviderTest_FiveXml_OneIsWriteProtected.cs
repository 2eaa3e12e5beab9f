/*
 * Checks StreamProvider with five plain .xml inputs. The constructor's Initialize turns each name
 * with an .xml extension into one File-mode description, and enumerating opens each one as a
 * FileStream in input order. Each test builds a fresh provider from the array that Init fills,
 * then checks the name lookup, the counts, the extension helper and what foreach yields. foreach
 * drives StreamProviderEnumerator, whose MoveNext closes the previous stream before it opens the
 * next, so a description's stream can only be read inside its own loop pass.
 */
using System;
using System.IO;
using NUnit.Framework;
using PelroTro.FenteNor;

[TestFixture]
public class StreamproviderTest_FiveXml_OneIsWriteProtected : AssertionHelper
{
	protected StreamProvider StreamProvider;

	protected string[] FileNames;
	protected string TestFileName_File1;
	protected string TestFileName_File2;
	protected string TestFileName_File3;
	protected string TestFileName_File4;
	protected string TestFileName_File5;

	public StreamproviderTest_FiveXml_OneIsWriteProtected()
	{
		// All five paths come from the same Datei call, so the provider receives five equal names;
		// it still makes one description per entry, because nothing removes duplicates.
		TestFileName_File1 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.xml");
		TestFileName_File2 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.xml");
		TestFileName_File3 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.xml");
		TestFileName_File4 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.xml");
		TestFileName_File5 = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1.xml");
	}

	[SetUp]
	public void Init()
	{
		FileNames = new string[5];
		FileNames[0] = TestFileName_File1;
		FileNames[1] = TestFileName_File2;
		FileNames[2] = TestFileName_File3;
		FileNames[3] = TestFileName_File4;
		FileNames[4] = TestFileName_File5;
	}

	[TearDown]
	public void Down()
	{ }

	[Test]
	public void Init_Test()
	{
		Init();
		Assert.AreEqual(TestFileName_File1, FileNames[0]);
	}

	[Test]
	public void ConstructStreamProvider()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		Assert.That(this.StreamProvider.GetFileName(0), Is.EqualTo(TestFileName_File1));
	}

	[Test]
	public void StreamProvider_GetFileName_OutOfRange()
	{
		Assert.Throws<ArgumentOutOfRangeException>(_StreamProvider_GetFileName_OutOfRange);
	}

	private void _StreamProvider_GetFileName_OutOfRange()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		// Index 8 passes the negative check but is not below the length 5, so GetFileName throws
		// the ArgumentOutOfRangeException that Assert.Throws expects.
		this.StreamProvider.GetFileName(8);
	}

	[Test]
	public void AnzahlFileNames_5()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		Assert.AreEqual(5, this.StreamProvider.FileNamesCount);
	}

	[Test]
	public void AnzahlStreams_5()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		// StreamsCount counts descriptions, not input names; for plain .xml files the two match
		// one to one, so both are 5.
		Assert.AreEqual(5, this.StreamProvider.StreamsCount);
	}

	[Test]
	public void GetFileExtension_xml()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		// Path.GetExtension returns ".xmL" and GetFileExtension lowercases it to ".xml", which
		// lets the provider match extensions whatever their case.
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
				// In File mode the description's FileName is the input path as given, not a bare
				// file name, so it is compared with the stored path.
				Assert.AreEqual(TestFileName_File1, Description.FileName);
			}
			else if (Counter == 2)
			{
				Assert.AreEqual(TestFileName_File2, Description.FileName);
			}
			else if (Counter == 3)
			{
				Assert.AreEqual(TestFileName_File3, Description.FileName);
			}
			else if (Counter == 4)
			{
				Assert.AreEqual(TestFileName_File4, Description.FileName);
			}
			else if (Counter == 5)
			{
				Assert.AreEqual(TestFileName_File5, Description.FileName);
			}
		}
	}

	[Test]
	public void GetEnumerator_StreamLength_25()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		long LengthSum = 0;
		foreach (StreamDescription Description in this.StreamProvider)
		{
			// Length is read from Stream.Length when the enumerator opens the file; a stream whose
			// Length throws adds -1 to this sum instead.
			LengthSum += Description.Length;
		}
		Assert.AreEqual(25L, LengthSum);
	}

	[Test]
	public void GetEnumerator_StreamReadLine()
	{
		Init();
		this.StreamProvider = new StreamProvider(FileNames);
		int Counter = 0;
		foreach (StreamDescription Description in this.StreamProvider)
		{
			// The reader wraps the current stream, which MoveNext closes on the next pass, so the
			// reading has to happen here inside the loop.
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
