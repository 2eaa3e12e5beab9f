/*
 * Log file that is opened when DateiName is set. It writes a header before the first message and
 * flushes after each message. On close it adds a closing timestamp if anything was written, and
 * deletes the file if nothing was.
 */
using System;
using System.IO;

namespace PelroTro.FenteNor
{
	public sealed class LogFile : ILogFile
	{
#region "Private Felder"
		private string _DateiName;
		private string _Kopfmeldung;
		private FileStream fs1;
		private StreamWriter s1;
		private bool _Geschlossen;
		private bool _Geschrieben = false;
#endregion
#region "Konstruktoren"
		public LogFile()
		{
			_Geschlossen  = true;
			_Geschrieben = false;
		}
#endregion
#region "Properties"
		public string DateiName
		{
			get
			{
				return _DateiName;
			}
			// Closes any open log first, then creates or truncates the new file. The header is
			// rebuilt, which drops earlier Kopfmeldung additions.
			set
			{
				SchließeLog();

				_DateiName = value;

				_Kopfmeldung = "Start der Logdatei am: " + DateTime.Now.ToLongDateString() + " um: " + DateTime.Now.ToLongTimeString() + "\r\n\r\n";

				fs1 = new FileStream(DateiName, FileMode.Create, FileAccess.Write);
				s1 = new StreamWriter(fs1);

				_Geschlossen = false;
				_Geschrieben = false;
			}
		}
		/// <summary>
		/// Appends to the header, so it takes effect only between setting DateiName and the first
		/// message.
		/// </summary>
		public string Kopfmeldung
		{
			set
			{
				_Kopfmeldung += value;
			}
		}
#endregion
#region "Interface"
		public void SchreibeMeldung(string Meldung)
		{
			if (!_Geschlossen)
			{
				if (!_Geschrieben)
				{
					s1.WriteLine(_Kopfmeldung);
				}
				
				s1.WriteLine(Meldung);

				s1.Flush();
				fs1.Flush();

				_Geschrieben = true;
			}
		}
		public void SchließeLog()
		{
			if (!_Geschlossen)
			{
				if (_Geschrieben)
				{
					SchreibeMeldung("Schließen der Logdatei am: " + DateTime.Now.ToLongDateString()
						+ " um: " + DateTime.Now.ToLongTimeString());
				}

				if (s1 != null)
				{
					s1.Close();
					s1 = null;
				}

				if (fs1 != null)
				{
					fs1.Close();
					fs1 = null;
				}

				if(!_Geschrieben )
				{
					File.Delete(_DateiName);
				}
			}
			
			_Geschlossen = true;
		}
#endregion
#region "Hilfsmethoden"
		public bool Geschlossen
		{
			get
			{
				return _Geschlossen;
			}
		}
		public bool Geschrieben
		{
			get
			{
				return _Geschrieben;
			}
		}
#endregion
	}
}
