using System;
using System.IO;
using System.Windows.Forms;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Öffnet einen Dialog und schreibt die Punktliste im ausgewählten Format heraus.
	/// </summary>
	public sealed class PunktealsTextdateiSchreiber : IPunktealsTextdateiSchreiber
	{
		/// <summary>
		/// Initialisiert ein neues Objekt der Klasse.
		/// </summary>
		/// <param name="Mediator">Die Mediator-Schnittstelle</param>
		/// <param name="Config">Die Konfiguration für den Ausdruck.</param>
		/// <param name="oBestand">Der aktuelle Bestandsdatenauszug.</param>
		public PunktealsTextdateiSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
		{
			this.Mediator = Mediator;
			this.Config = Config;
			this.oBestand = oBestand;
		}
		/// <summary>
		/// Führt den vollständigen Auftrag durch.
		/// </summary>
		public void DoIt()
		{
			// Every configured file type is written in turn; unless VorgabeDateinamen is set, each
			// type opens its own save dialog.
			foreach (string s in Config.PunktDateitypen)
				DoIt(s);
		}
		/// <summary>
		/// Schreibt die Punktliste im angegebenen Dateiformat.
		/// </summary>
		/// <param name="DateiOption">Welcher Typ Punktdatei geschrieben werden soll.</param>
		private void DoIt(string DateiOption)
		{
			// Filter für SaveFileDialog:
			int FilterIndex = 0;
			string Filter = null;
			// Example: DateiNameOhneEndung "C:\Daten\Auszug" gives Directory "C:\Daten" and
			// Fileout "Auszug", so the nrwtxt branch proposes "C:\Daten\nrwtxt.Auszug.txt".
			string Fileout = System.IO.Path.GetFileName(Config.DateiNameOhneEndung);
			string Directory = System.IO.Path.GetDirectoryName(Config.DateiNameOhneEndung);
			// An option not matched below keeps FilterIndex 0, a null Filter and the bare file
			// name without directory, and is still passed on to Schreibe.
			if (DateiOption == "nrwtxt")
			{
				// GetAusgeber picks the writer class from this number, so each index set here must
				// match one of its branches; the Functions constants are shared by both sides.
				FilterIndex = 1; // In der Txt-Datei habe ich die Fileoptions auf 1 eingestellt.
				Fileout = Directory + "\\nrwtxt." + Fileout + ".txt";
				Filter = "CSV Als Textdatei (*.txt)|*.txt";
			}
			else if (DateiOption == "nrwcsv")
			{
				FilterIndex = 2; // In der Txt-Datei habe ich die Fileoptions auf 2 eingestellt.
				Fileout = Directory + "\\nrwcsv." + Fileout + ".csv";
				Filter = "csv-Daten (*.csv)|*.csv";
			}
			else if (DateiOption == "GSI16")
			{
				FilterIndex = global::Functions.FILTERINDEXGsi; // In der Txt-Datei habe ich die Fileoptions auf 3 eingestellt.
				Fileout = Directory + "\\GSI16." + Fileout + ".gsi";
				Filter = "Leica-GSI (*.gsi)|*.gsi";
			}
			else if (DateiOption == "Einfach")
			{
				FilterIndex = global::Functions.FILTERINDEXEinfacheListe; // In der Txt-Datei habe ich die Fileoptions auf 4 eingestellt.
				Fileout = Directory + "\\Einfach." + Fileout + ".txt";
				Filter = "Als einfache Textdatei (*.txt)|*.txt";
			}
			else if (DateiOption == "LiPuLi")
			{
				FilterIndex = global::Functions.FILTERINDEXLiPuLi; // In der Txt-Datei habe ich die Fileoptions auf 5 eingestellt.
				Fileout = Directory + "\\LiPuLi." + Fileout + ".txt";
				Filter = "LiPuLi Hessen (*.txt)|*.txt";
			}
			else if (DateiOption == "ALKIS")
			{
				FilterIndex = global::Functions.FILTERINDEXBrandenburg; // Für ALKIS - Brandenburg
				Fileout = Directory + "\\ALKIS." + Fileout + ".txt";
				Filter = "CSV ALKIS (*.txt)|*.txt";
			}
			string strFileOutName = null;
			// GetAusgabeConfiguration sets NortaZa.XanaDu to false, so the value is saved
			// here and put back after writing.
			Tweet = NortaZa.XanaDu;
			DialogResult result;
			// With preset names no dialog is shown and the generated path is used as it stands.
			if (Config.VorgabeDateinamen==true)
			{
				result = DialogResult.OK;
				strFileOutName = Fileout;
			}
			else
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Title = "Punktliste " + DateiOption;
				dlg.AddExtension = true;
				dlg.Filter = Filter;
				dlg.FileName = Fileout;
				result = dlg.ShowDialog();
				// On cancel strFileOutName stays null, and nothing below is transformed or
				// written.
				if (result == DialogResult.OK)
					strFileOutName = dlg.FileName;
			} // der lange if - else - Pfad für die Dialoge.
			try
			{
				if (result == DialogResult.OK)
				{	
					// The transformation runs again for every file type and must come before
					// Schreibe.
					DXF_Ausgabe.Transformiere(Config, oBestand);
					Schreibe(strFileOutName, FilterIndex);
				}
			} // Den „try“ – Block schließen.
			catch (Exception ex)
			{
				// Schreibe reports its own errors in message boxes; what reaches this point, for
				// example from Transformiere, goes only to the console.
				System.Console.WriteLine(ex.ToString());
			}
			// Reached after any exception thrown inside the try, since every exception is caught
			// there.
			NortaZa.XanaDu = Tweet;
		}
		/// <summary>
		/// Hilfsfunktion, erzeugt eine der Ausgabeklassen.
		/// </summary>
		/// <param name="DateiName">der Dateiname</param>
		/// <param name="FilterIndex">Welche der Ausgabeklasse soll verwendet werden.</param>
		private void Schreibe(string DateiName, int FilterIndex)
		{
			IAusgabeConfiguration myConfig = GetAusgabeConfiguration();
			IPunkteAlsTextdatei PunkteAlsTextdatei = null;
			try
			{
				PunkteAlsTextdatei = myConfig.GetAusgeber(DateiName, oBestand, FilterIndex);
				ErmittleZweitSystem();
				// MitZweitSystem is never set back to false, so once a second system is found it
				// stays set for all later files of this instance.
				if (MitZweitSystem) PunkteAlsTextdatei.ZweitSystem = ZweitSystem;
				PunkteAlsTextdatei.StarteAusgabe();
			}
			catch (IOException ioEx)
			{
				((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Fehler", "Die Datei \r\n" + DateiName + "\r\n kann nicht bearbeitet werden. Sie wird von \r\n" + ioEx.Source + "\r\n benutzt.");
			}
			catch (Exception ex)
			{
				((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Fehler", ex.Message + "\r\n" + ex.ToString());
			}
			// OK decides whether the file is opened or a success message is shown; on failure only
			// the message box from the catch above appears.
			if (PunkteAlsTextdatei.OK)
			{
				// Wenn Config.AutomAppStart False ist, dann wird die Datei nicht automatisch angezeigt, sondern es wird nur die Meldung,
				// daß die Datei erzeugt wurde gezeigt.
				if (Config.AutomAppStart)
				{
					try
					{
						// With a file name as FileName, Process.Start opens the file in the
						// program associated with its extension.
						System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
						myProcess.StartInfo.FileName = DateiName;
						myProcess.Start();
					}
					catch
					{
						((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Fehler beim Starten.", "Die Datei \r\n" + DateiName + "\r\n kann nicht angezeigt werden. Versuchen Sie es manuell.");
					}
				} // Das Objekt PunkteAlsTextdatei ist gültig.
				else
				{
					((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Dateiausgabe.", "Die Datei \r\n" + DateiName + "\r\n wurde erzeugt.", 3000);
				}
			} // Speicherung erfolgreich
		}
		/// <summary>
		/// Gibt die Konfiguration für die Punktausgabe zurück.
		/// </summary>
		/// <returns>Die Ausgabekonfiguration</returns>
		private IAusgabeConfiguration GetAusgabeConfiguration()
		{
			NortaZa.XanaDu = false;
			return new Ausgabe_CSV_Nrw();
		}
		/// <summary>
		/// Ermittelt, ob ein Zweites, früheres oder fremdes System zur Ausgabe bestimmt ist.
		/// </summary>
		private void ErmittleZweitSystem()
		{
			if (Config.Koordinatensysteme.Count > 0)
			{
				foreach(string cs in Config.Koordinatensysteme)
				{
					// Every system that differs from the standard overwrites ZweitSystem, so the
					// last one in the list wins; a list holding only the standard system sets
					// nothing.
					if (cs != oBestand.StandardKoordinatenSystem)
					{
						ZweitSystem = cs;
						MitZweitSystem = true;
					}
				}
			}
		}
		#region Felder
		/// <summary>
		/// Variable zur Aufnahme der Dialogresultate
		/// </summary>
		private IDXFAusgabeOptionen Config;
		/// <summary>
		/// Variable zur Aufnahme der Mediator-Schnittstelle
		/// </summary>
		private IShellMediator Mediator;
		/// <summary>
		/// Variable zur Aufnahme der zur Beschreibung des Bestandsauszuges notwendigen Informationen.
		/// </summary>
		private IAX_Bestandsdatenauszug oBestand;
		/// <summary>
		/// Name des ausgewählten Koordinatensystems, ggf. zusätzlich zum Standardkoordinatensystem.
		/// </summary>
		private string ZweitSystem;
		/// <summary>
		/// Flag, ob ein zusätzliches Koordinatenssystem ausgegebene werden soll.
		/// </summary>
		private bool MitZweitSystem;
		/// <summary>
		/// Zwischengespeicherter XanaDu-Parameter.
		/// </summary>
		private bool Tweet;
		#endregion
	}
}
