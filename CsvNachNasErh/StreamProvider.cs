using System;
using System.IO;
using System.IO.Compression;
using System.Collections;
using System.Collections.Generic;

using PelroTro.FenteNor;
using SYBEVAN.NAS;

/// <summary>
/// Provides an enumerator to iterate through the nas.xml content stream (step by step through all nas.xml-files included 
/// in one or more zip-archiv files, gz-archiv file or normal nas.xml-files).
/// </summary>
public sealed class StreamProvider : IEnumerable
{
	/// <summary>
	/// One entry per readable stream, in the order of the file names and then the order of the
	/// entries inside each archive.
	/// </summary>
	private List<InternalStreamDescription> Streams;
	private string[] _FileNames;

	/// <summary>The event which is raised if a files is a zip-archiv file and a password is required for the files.</summary>
	public event StreamProviderPasswortEventHandler Passwort;
	/// <summary>The event which is raised if a error is recognized by reading the files.</summary>
	public event StreamProviderErrormessageEventHandler Errormessage;

	/// <summary>Initializes a new instance of the <see cref="StreamProvider"/> class.</summary>
	/// <param name="FileNames">All filenames which have to be read out.</param>
	public StreamProvider(string[] FileNames)
	{
		_FileNames = FileNames;
		// The whole list of streams is built here, so the archives are opened and scanned when the
		// provider is constructed, not when it is enumerated.
		Initialize();
	}

	#region IEnumerable Members

		/// <summary>Returns an enumerator that iterates through a collection.</summary>
		/// <returns>An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.</returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new StreamProviderEnumerator(this);
		}
		#endregion

	private void Initialize()
	{
		Streams = new List<InternalStreamDescription>();

		// Files with any other extension are skipped without a message, so StreamsCount can be
		// smaller than FileNamesCount.
		foreach (string filename in _FileNames)
		{
			// GetFileExtension already lowercases, so ".XML" and ".Xml" land here too.
			if (GetFileExtension(filename).ToLower() == ".xml")
			{
				InitializeXmlFile(filename);
				continue;
			}
			if (GetFileExtension(filename).ToLower() == ".nas")
			{
				InitializeXmlFile(filename);
				continue;
			}
			if (GetFileExtension(filename).ToLower() == ".zip")
			{
				InitializeZipFile(filename);
				continue;
			}
			if (GetFileExtension(filename).ToLower() == ".gz")
			{
				InitializeGZipFile(filename);
				continue;
			}
		}
	}

	private void InitializeXmlFile(string FileName)
	{
		InternalStreamDescription _Temp = new InternalStreamDescription();
		_Temp.Mode = StreamMode.File;
		_Temp.FileName = FileName;
		_Temp.ExternalFileName = FileName;
		Streams.Add(_Temp);
	}

	/// <summary>
	/// Initializes a new zip filename.
	/// </summary>
	/// <param name="FileName">Name of the zip file.</param>
	private void InitializeZipFile(string FileName)
	{
		// This stream and the archive are kept open on purpose. The entries stored below still
		// point into this archive and are opened later by the enumerator.
		FileStream _Stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
		ZipArchive _ZipArchiv = new ZipArchive(_Stream);

		foreach (ZipArchiveEntry _ZipEntry in _ZipArchiv.Entries)
		{
			if (GetFileExtension(_ZipEntry.Name).ToLower() == ".xml")
			{
				Streams.Add(GetInternalStreamDescription(_ZipEntry,FileName));
				continue;
			}
			if (GetFileExtension(_ZipEntry.Name).ToLower() == ".nas")
			{
				Streams.Add(GetInternalStreamDescription(_ZipEntry,FileName));
				continue;
			}
			if (GetFileExtension(_ZipEntry.Name).ToLower() == ".zip")
			{
				// Only one level of nesting is followed. A zip inside this inner zip is not
				// opened.
				InitializeZipEntry(_ZipEntry, FileName);
				continue;
			}
			if (GetFileExtension(_ZipEntry.Name).ToLower() == ".gz")
			{
				InitializeGZipEntry(_ZipEntry, FileName);
				continue;
			}
			// Entries with other extensions are only written to the console and are not added as
			// streams.
			System.Console.WriteLine("STREAMPROVIDER.INITIALIZEZIPFILE " + _ZipEntry.FullName);
		}

	}

	/// <summary>
	/// Only the path is recorded here. The gzip data is decompressed later, when the enumerator
	/// reaches this item.
	/// </summary>
	private void InitializeGZipFile(string FileName)
	{
		InternalStreamDescription _Temp = new InternalStreamDescription();
		_Temp.Mode = StreamMode.GZipFile;
		_Temp.FileName = FileName;
		_Temp.ExternalFileName = FileName;
		this.Streams.Add(_Temp);
	}

	/// <summary>
	/// This reuses the zip-entry description and changes only the mode, so FileName is the entry
	/// name and not the archive path.
	/// </summary>
	private void InitializeGZipEntry(ZipArchiveEntry AktZipEntry, string FileName)
	{
		InternalStreamDescription _Temp = GetInternalStreamDescription(AktZipEntry, FileName);
		_Temp.Mode = StreamMode.GZipEntry;
		this.Streams.Add(_Temp);
	}

	private void InitializeZipEntry(ZipArchiveEntry AktZipEntry, string FileName)
	{
		// Only .xml and .nas entries of the inner archive are taken. Nested .gz and .zip entries
		// are ignored without a message.
		ZipArchive _ZA = new ZipArchive(AktZipEntry.Open());
		foreach (ZipArchiveEntry _ZEntry in _ZA.Entries)
		{
			if (GetFileExtension(_ZEntry.Name).ToLower() == ".xml")
			{
				// The outer archive path is passed along, so ExternalFileName names the file on
				// disk and not the inner zip.
				this.Streams.Add(GetInternalStreamDescription(_ZEntry,FileName));
				continue;
			}
			if (GetFileExtension(_ZEntry.Name).ToLower() == ".nas")
			{
				this.Streams.Add(GetInternalStreamDescription(_ZEntry,FileName));
				continue;
			}
		}

	}

	private InternalStreamDescription GetInternalStreamDescription(ZipArchiveEntry ZipEntry, string FileName)
	{
		InternalStreamDescription _Temp = new InternalStreamDescription();
		_Temp.Mode = StreamMode.ZipEntry;
		_Temp.ZipEntry.Entry = ZipEntry;
		// Name holds no folder part, so two entries with the same name in different folders show
		// the same FileName.
		_Temp.FileName = ZipEntry.Name;
		_Temp.ExternalFileName = FileName;
		return _Temp;
	}

	internal int StreamsCount
	{
		get { return Streams.Count; }
	}

	/// <summary>
	/// Path.GetExtension returns an empty string when there is no extension, so such files match
	/// none of the cases.
	/// </summary>
	internal string GetFileExtension(string FileName)
	{
		return Path.GetExtension(FileName).ToLower();
	}

	internal InternalStreamDescription GetStreamDescription(int i)
	{
		// i must lie in 0..StreamsCount-1; otherwise the List indexer throws
		// ArgumentOutOfRangeException.
		return this.Streams[i];
	}

	internal void OnErrormessageEvent(string Errormessage)
	{
		if (this.Errormessage != null)
		{
			StreamProviderErrormessageEventArgs EMessage = new StreamProviderErrormessageEventArgs();
			EMessage.Message = Errormessage;
			this.Errormessage(this, EMessage);
		}
	}

	internal void OnPasswortEvent(StreamProviderPasswortEventArgs PasswortEventArgs)
	{
		if (Passwort != null)
		{
			Passwort(this, PasswortEventArgs);
		}
	}

	/// <summary>
	/// Indexes into the original file names passed to the constructor, not into the streams. For
	/// example, one zip with five entries gives a valid range of 0..0.
	/// </summary>
	internal string GetFileName(int i)
	{
		if (i < 0)
		{
			throw new ArgumentOutOfRangeException("i", "i ist " + i.ToString() + ", sollte aber größer als -1 sein.");
		}
		if (this._FileNames.Length > i)
		{
			return this._FileNames[i];
		}
		else
		{
			throw new ArgumentOutOfRangeException("i", "i ist " + i.ToString() +", sollte aber kleiner als " + this._FileNames.Length.ToString() + " sein.");
		}
	}

	internal int FileNamesCount
	{
		get { return _FileNames.Length; }
	}
}

public class StreamProviderErrormessageEventArgs : EventArgs
{
	protected string _Message;

	/// <summary>Gets or sets the message.</summary>
	/// <value>The message.</value>
	public virtual string Message
	{
		get { return this._Message; }
		set { this._Message = value; }
	}
}

/// <summary>
/// Holds a stream with filename for one file.
/// </summary>
public class StreamDescription
{

	/// <summary>The stream.</summary>
		public Stream Stream;
		/// <summary>The filename of the stream.</summary>
		public string FileName;
		/// <summary>The length of the stream.</summary>
		public long Length;

		/// <summary>Closes the stream.</summary>
		public void Close()
		{
			// This is a null check, because Stream is declared as Stream.
			if (Stream is Stream)
			{
				Stream.Close();
			}
		}

}

/// <summary>
/// Holds one entry of one zip archiv file.
/// </summary>
class InternalZipEntry
{
	public ZipArchiveEntry Entry;

	public InternalZipEntry()
	{ }

	public InternalZipEntry(ZipArchiveEntry Entry)
	{
		this.Entry = Entry;
	}
}

/// <summary>
/// Holds stream description for one nas.xml-file or nas.zip-archiv-file.
/// </summary>
class InternalStreamDescription
{
	public string ExternalFileName;
	public string FileName;
	public InternalZipEntry ZipEntry;
	public StreamMode Mode;

	public InternalStreamDescription()
	{
		// ZipEntry is never null, so the zip case can set Entry directly.
		this.ZipEntry = new InternalZipEntry();
	}
}
