/*
 * Checks StreamProvider on a single zip archive that holds five .xml entries. The one input name
 * expands into five ZipEntry-mode descriptions, so the file-name count and the stream count
 * differ. The tests check both counts, the bound of GetFileName, and that enumeration yields the
 * entries in archive order under their bare entry names.
 */
using System;
using System.IO;
using NUnit.Framework;
using PelroTro.FenteNor;

[TestFixture]
public class StreamproviderTest_FiveZippedXmlFiles
	{
		protected StreamProvider StreamProvider;

		protected string[] FileNames;
		protected string TestFileName_OneFile;

		public StreamproviderTest_FiveZippedXmlFiles()
		{
			TestFileName_OneFile = SYBEVAN.NAS.Test.StreamproviderTestData.Datei("Test1-5.zip");
		}

		[SetUp]
		public void Init()
		{
			FileNames = new string[1];
			FileNames[0] = TestFileName_OneFile;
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
			// With one name, index 1 equals the length, so GetFileName throws before AreEqual runs
			// and the assertion is never reached.
			Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(1));
		}

		[Test]
		public void AnzahlFileNames_1()
		{
			Init();
			this.StreamProvider = new StreamProvider(FileNames);
			Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
		}

		[Test]
		public void AnzahlStreams_1()
		{
			Init();
			this.StreamProvider = new StreamProvider(FileNames);
			// FileNamesCount stays 1 while StreamsCount is 5, one for each matching entry found
			// when the constructor scans the archive.
			Assert.AreEqual(5, this.StreamProvider.StreamsCount);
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
					Assert.AreEqual("Test1.xml", Description.FileName);
				}
				else if (Counter == 2)
				{
					Assert.AreEqual("Test2.xml", Description.FileName);
				}
				else if (Counter == 3)
				{
					Assert.AreEqual("Test3.xml", Description.FileName);
				}
				else if (Counter == 4)
				{
					Assert.AreEqual("Test4.xml", Description.FileName);
				}
				else if (Counter == 5)
				{
					Assert.AreEqual("Test5.xml", Description.FileName);
				}
			}
		}

		[Test]
		public void GetEnumerator_StreamLength_5()
		{
			Init();
			this.StreamProvider = new StreamProvider(FileNames);
			foreach (StreamDescription Description in this.StreamProvider)
			{
				// This reads Stream.Length directly instead of the Length field the enumerator
				// stored, so an exception from the entry stream's Length would surface here rather
				// than become -1.
				Assert.AreEqual(5L, Description.Stream.Length);
			}
		}

		[Test]
		public void GetEnumerator_StreamReadLine()
		{
			Init();
			this.StreamProvider = new StreamProvider(FileNames);
			string Names = "";
			foreach (StreamDescription Description in this.StreamProvider)
			{
				// Joining every name with a trailing space checks order and count at once: a
				// missing, extra or reordered entry changes the string.
				Names = Names + Description.FileName + " ";
			}
			Assert.AreEqual("Test1.xml Test2.xml Test3.xml Test4.xml Test5.xml ", Names);
		}
	}
