/*
 * Keeps one language's label texts in a single static instance, read from and written to an XML
 * file named after the language code, in the entry assembly's directory or a fallback directory.
 * Deserialize replaces the shared instance and rebuilds its key index. GetLabelEntry finds a key,
 * adding a new entry or refreshing its English originals and setting IsUpdated. Serialize writes
 * the instance back. View label sets reach this class through LabelMembers, and
 * ViewLabelsContainer decides when to load and when to save. All state is static, so every caller
 * sees the same labels and file name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using NUnit.Framework;

namespace PelroTro.ViewModelSupport
{
    public sealed class AllLabelsOfOneLanguage
    {
        /// <summary>
        /// The one shared instance; Deserialize swaps it for the object read from the file, so no
        /// caller should keep an older reference.
        /// </summary>
        internal static AllLabelsOfOneLanguage AllLabels { get; set; }
        /// <summary>
        /// Set whenever an entry is added or its English originals change; only ViewLabelsContainer
        /// resets it and then saves.
        /// </summary>
        internal static bool IsUpdated { get; set; }
        internal static string FilePath { get; set; }
        /// <summary>
        /// Path of the last file read or written; Deserialize and Serialize each store it before
        /// opening the file.
        /// </summary>
        internal static string FileName { get; set; }

        public string LanguageShort { get; set; }
        public string LanguageLong { get; set; }
        public LabelEntrys Labels { get; set; }

        /// <summary>
        /// Not written to the file; after loading, FillSearchLabels fills it from Labels.
        /// </summary>
        [XmlIgnore]
        public SearchableLabelEntrys SearchableLabelEntrys { get; set; }

        static AllLabelsOfOneLanguage()
        {
            // An empty instance exists from the start, so lookups work even before any file is
            // loaded.
            AllLabels = new AllLabelsOfOneLanguage();

            var TmpAssembly = Assembly.GetEntryAssembly();
            string TmpPath;
            // Without an entry assembly, a fixed fallback path is used instead.
            if (TmpAssembly != null) TmpPath = TmpAssembly.Location;
            else TmpPath = @"D:\GCR4InstallQuelle\Assemblies\Bla";
            // Only the directory part is kept, so the last segment of the fallback is dropped; the
            // Windows test below expects this.
            FilePath = Path.GetDirectoryName(TmpPath);
        }

        private AllLabelsOfOneLanguage()
        {
            this.Labels = new LabelEntrys();
            // 500 is only the starting capacity of the index, not a limit.
            this.SearchableLabelEntrys = new SearchableLabelEntrys(500);
        }

        internal static string GetFileName(string LanguageShort)
        {
            // FilePath followed by \Labels.DEU.txt for "DEU"; the file holds XML despite its
            // extension, and the separator is always a backslash.
            return AllLabelsOfOneLanguage.FilePath + @"\Labels." + LanguageShort + ".txt";
        }

        /// <summary>
        /// Returns true only when the file exists and reads without error. A missing file or any
        /// exception gives false and leaves AllLabels as it was, and the key index is rebuilt at
        /// the end in every case.
        /// </summary>
        internal static bool Deserialize(string LanguageShort)
        {
            bool Result;
            StreamReader sr = null;
            AllLabelsOfOneLanguage.FileName = GetFileName(LanguageShort);
            Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.DESERIALIZE ! " + FileName);
            try
            {
                XmlSerializer XmlSerial = new XmlSerializer(typeof(AllLabelsOfOneLanguage));
                if (File.Exists(FileName))
                {
                    sr = new StreamReader(FileName);
                    XmlReaderSettings Settings = new XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so parsing fetches no external
                    // resources.
                    Settings.DtdProcessing = DtdProcessing.Prohibit;
                    Settings.XmlResolver = null;
                    using (XmlReader Reader = XmlReader.Create(sr, Settings))
                    {
                        AllLabels = (AllLabelsOfOneLanguage)XmlSerial.Deserialize(Reader);
                    }
                    // The code given by the caller overrides whatever code the file stored.
                    AllLabels.LanguageShort = LanguageShort;
                    Result = true;
                }
                else Result = false;
            }
            catch (Exception e)
            {
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.DESERIALIZE CATCH!! " + FileName + "\r\n" + e.ToString());
                Result = false;
            }
            finally
            {
                // The stream is closed on every path, including after an exception in the
                // serializer.
                if (sr != null)
                {
                    sr.Close();
                }
                sr = null;
            }
            // Runs after success and failure alike; on failure it reindexes the instance kept from
            // before.
            AllLabels.FillSearchLabels();
            return Result;
        }

        /// <summary>
        /// Rebuilds the key index from Labels. When two entries share a key the first one wins, and
        /// the later one stays in Labels but cannot be looked up.
        /// </summary>
        private void FillSearchLabels()
        {
            this.SearchableLabelEntrys.Clear();
            foreach (var Entry in this.Labels)
            {
                if (!this.SearchableLabelEntrys.ContainsKey(Entry.Key))
                {
                    this.SearchableLabelEntrys.Add(Entry.Key, Entry);
                }
            }
        }

        /// <summary>
        /// Returns the entry for Key after making sure it exists. The texts passed in matter only
        /// when the key is new, except that the English ones always refresh the originals.
        /// </summary>
        internal static LabelEntry GetLabelEntry(string Key, string Label, string ToolTip, string EnglishLabel, string EnglishToolTip)
        {
            AllLabelsOfOneLanguage.CheckAndEventuallyCreateNewLabelEntries(Key, Label, ToolTip, EnglishLabel, EnglishToolTip);
            return AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys[Key];
        }

        private static void CheckAndEventuallyCreateNewLabelEntries(string Key, string Label, string ToolTip, string EnglishLabel, string EnglishToolTip)
        {
            LabelEntry Entry;
            if (!AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys.ContainsKey(Key))
            {
                Entry = new LabelEntry(Key, Label, ToolTip, EnglishLabel, EnglishToolTip);
                // For English the English texts become the shown ones; for any other language the
                // given Label and ToolTip are stored and wait for translation in the file.
                if (AllLabelsOfOneLanguage.AllLabels.LanguageShort == "eng")
                {
                    Entry.Label = EnglishLabel;
                    Entry.ToolTip = EnglishToolTip;
                }
                // Added to both the index and Labels, so the entry is found now and written by the
                // next Serialize.
                AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys.Add(Key, Entry);
                AllLabelsOfOneLanguage.AllLabels.Labels.Add(Entry);
                AllLabelsOfOneLanguage.IsUpdated = true;
            }
            else
            {
                // An existing entry keeps its Label and ToolTip, so translated texts from the file
                // win and only the English originals are updated. Example: if the file had
                // OrigLabel "Store" and "Save" is passed now, OrigLabel becomes "Save" and
                // IsUpdated turns true.
                Entry = AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys[Key];
                if (Entry.OrigLabel != EnglishLabel)
                {
                    Entry.OrigLabel = EnglishLabel;
                    AllLabelsOfOneLanguage.IsUpdated = true;
                }
                if (Entry.OrigToolTip != EnglishToolTip)
                {
                    Entry.OrigToolTip = EnglishToolTip;
                    AllLabelsOfOneLanguage.IsUpdated = true;
                }
            }
        }

        /// <summary>
        /// Writes AllLabels to the file of its own LanguageShort, replacing any existing file;
        /// returns true on success, and on any exception logs it and returns false.
        /// </summary>
        public static bool Serialize()
        {
            StreamWriter sw = null;
            AllLabelsOfOneLanguage.FileName = GetFileName(AllLabelsOfOneLanguage.AllLabels.LanguageShort);

            try
            {
                XmlSerializer XmlSerial = new XmlSerializer(typeof(AllLabelsOfOneLanguage));
                sw = new StreamWriter(AllLabelsOfOneLanguage.FileName);
                XmlSerial.Serialize(sw, AllLabelsOfOneLanguage.AllLabels);
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine("PELROTRO.VIEWMODELSUPPORT.ALLLABELSOFONELANGUAGE.SERIALIZE CATCH!! " + FileName + "\r\n" + e.ToString());
                return false;
            }
            finally
            {
                if (sw != null)
                {
                    // Closing flushes the written XML; the return value is already fixed before
                    // this runs.
                    sw.Close();
                    sw = null;
                }
            }
        }

        /// <summary>
        /// These tests share static state and the file system; the deserialise test writes the file
        /// it reads first.
        /// </summary>
        [TestFixture]
        public sealed class AllLabelsOfOneLanguageTest : AssertionHelper
        {
            /// <summary>
            /// The fallback directory must exist; outside Windows its drive letter makes it a
            /// relative path, which is taken below the test directory.
            /// </summary>
            [SetUp]
            public void ErzeugeVerzeichnis()
            {
                // Path.Combine returns the second path unchanged when it is rooted, so on Windows
                // FilePath stays as it is; after the first run it is rooted everywhere, so later
                // runs change nothing.
                AllLabelsOfOneLanguage.FilePath = Path.Combine(TestContext.CurrentContext.TestDirectory, AllLabelsOfOneLanguage.FilePath);
                Directory.CreateDirectory(AllLabelsOfOneLanguage.FilePath);
            }

            [Test]
            [Platform(Include = "Win", Reason = "The fallback directory is the Windows path D:\\GCR4InstallQuelle\\Assemblies.")]
            public void AllLabelsOfOneLanguageTest_Init_True()
            {
                // Holds only when the static constructor found no entry assembly and used the
                // fallback.
                Expect(AllLabelsOfOneLanguage.FilePath == @"D:\GCR4InstallQuelle\Assemblies", Is.True);
            }

            [Test]
            public void AllLabelsOfOneLanguageTest_Serialize_DEU()
            {
                AllLabelsOfOneLanguage.AllLabels.LanguageShort = "DEU";
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "Deutsch";
                AllLabelsOfOneLanguage.AllLabels.Labels.Clear();
                AllLabelsOfOneLanguage.AllLabels.Labels.Add(new LabelEntry("Key", "Label", "ToolTip"));
                // Leaves a file with one entry whose English originals equal its texts.
                Expect(AllLabelsOfOneLanguage.Serialize(), Is.True);
            }

            [Test]
            public void AllLabelsOfOneLanguageTest_Deserialize_DEU()
            {
                AllLabelsOfOneLanguageTest_Serialize_DEU();
                // These values are overwritten so the checks below pass only if the values come
                // back from the file; Deserialize sets LanguageShort from its argument.
                AllLabelsOfOneLanguage.AllLabels.LanguageShort = "xxx";
                AllLabelsOfOneLanguage.AllLabels.LanguageLong = "bla";
                AllLabelsOfOneLanguage.AllLabels.Labels.Clear();
                AllLabelsOfOneLanguage.Deserialize("DEU");
                Expect(AllLabelsOfOneLanguage.AllLabels.LanguageShort == "DEU", Is.True);
                Expect(AllLabelsOfOneLanguage.AllLabels.LanguageLong == "Deutsch", Is.True);
                Expect(AllLabelsOfOneLanguage.AllLabels.Labels[0].Key == "Key", Is.True);
                Expect(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys != null, Is.True);
                Expect(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys["Key"] != null, Is.True);
                Expect(AllLabelsOfOneLanguage.AllLabels.SearchableLabelEntrys["Key"].Label == "Label", Is.True);
            }
        }
    }
}
