using System;
using System.IO;
using System.Collections;
using System.IO.Compression;

using PelroTro.FenteNor;
using SYBEVAN.NAS;

/// <summary>
/// Provides an enumerator to iterate through the nas.xml content stream (step by step through all nas.xml-files included 
/// in one or more zip-archiv files, gz-archiv file or normal nas.xml-files).
/// </summary>
public sealed class StreamProviderEnumerator : IEnumerator, IDisposable
{
	/// <summary>
	/// Index starts at -1, before the first item. Length holds the last valid index,
	/// StreamsCount-1, and not a count.
	/// </summary>
	private int Index;
	private int Length;
	private InternalStreamDescription Item;
	private bool Allowed;
	private StreamProvider StreamProvider;
	private StreamDescription StreamDescription;

	/// <summary>
	/// Initializes a new instance of the <see cref="StreamProviderEnumerator"/> class.
	/// </summary>
	/// <param name="StreamProvider">The stream provider.</param>
	public StreamProviderEnumerator(StreamProvider StreamProvider)
	{
		this.StreamProvider = StreamProvider;
		_Reset();
	}

	#region IEnumerator Members

		/// <summary>
		/// Advances the enumerator to the next element of the collection.
		/// </summary>
		/// <returns>
		/// true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.
		/// </returns>
		/// <exception cref="T:System.InvalidOperationException"></exception>
		bool IEnumerator.MoveNext()
		{
			// The previous stream is closed before advancing, so a stream handed out is only
			// usable until the next MoveNext.
			CloseStream();

			// Index < Length means there is still a next index. With zero streams Length is -1, so
			// the first call returns false.
			if (Index < Length)
			{
				++Index;
				Item = StreamProvider.GetStreamDescription(Index);
				// Allowed is never reset before this call, so an unknown mode returns the previous
				// value.
				SetNextStreamDescription();
			}
			else
			{
				this.Allowed = false;
			}
			return Allowed;
		}

		private void SetNextStreamDescription()
		{
			StreamDescription = new StreamDescription();
			this.StreamDescription.FileName = Item.FileName;

			switch (Item.Mode)
			{
				case StreamMode.File:
					this.StreamDescription.Stream = new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16384, FileOptions.SequentialScan);
					this.Allowed = true;
					break;
				case StreamMode.GZipFile:
					this.StreamDescription.Stream = new GZipStream(new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16384, FileOptions.SequentialScan), CompressionMode.Decompress);
					this.Allowed = true;
					break;
				case StreamMode.GZipEntry:
					this.StreamDescription.Stream = new GZipStream(Item.ZipEntry.Entry.Open(), CompressionMode.Decompress);
					this.Allowed = true;
					break;
				case StreamMode.ZipEntry:
					// If Open throws, the exception is logged and passed on to the caller.
					try
					{
						this.StreamDescription.Stream = Item.ZipEntry.Entry.Open();
						this.Allowed = true;
					}
					catch (Exception ex)
					{
						System.Console.WriteLine(ex.ToString());
						throw;
					}
					break;
				default:
					break;
			}

			if (Allowed == true)
			{
				try
				{
					// Decompressing streams do not support Length and throw. In that case Length
					// becomes -1, so a sum of lengths counts -1 for each gzip item.
					this.StreamDescription.Length = this.StreamDescription.Stream.Length;
				}
				catch
				{
					System.Console.WriteLine("STREAMPROVIDERENUMERATOR.SETNEXTSTREAMDESCRIPTION Streamtype " + this.StreamDescription.Stream.GetType().Name);
					this.StreamDescription.Length = -1;
				}
			}
		}

		/// <summary>
		/// Gets the current element in the collection.
		/// </summary>
		/// <returns>
		/// The current element in the collection.
		/// </returns>
		/// <exception cref="T:System.InvalidOperationException"></exception>
		object IEnumerator.Current
		{
			// Before the first MoveNext this is null, and after the end it still holds the last,
			// already closed description.
			get { return this.StreamDescription; }
		}

		/// <summary>
		/// Sets the enumerator to its initial position, which is before the first element in the collection.
		/// </summary>
		/// <exception cref="T:System.InvalidOperationException"></exception>
		void IEnumerator.Reset()
		{
			_Reset();
		}

		private void _Reset()
		{
			Index = -1;
			// This uses the stream count at the time of the reset, so the count is fixed for one
			// pass.
			Length = this.StreamProvider.StreamsCount - 1;
		}
		#endregion

		#region IDisposable Members

		private void CloseStream()
		{
			// This is a null check, so it is safe before the first item.
			if (StreamDescription is StreamDescription)
			{
				StreamDescription.Close();
			}
		}

		/// <summary>
		/// foreach calls this, so the last stream is closed even when the loop ends early.
		/// </summary>
		void IDisposable.Dispose()
		{
			CloseStream();
		}
		#endregion
	}
