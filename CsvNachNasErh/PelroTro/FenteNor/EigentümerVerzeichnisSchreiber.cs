using System;
using System.IO;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Öffnet einen Dialog und schreibt die Eigentümerliste im ausgewählten Format heraus.
	/// </summary>
	public sealed class EigentümerVerzeichnisSchreiber : IEigentümerVerzeichnisSchreiber
	{
		/// <summary>
		/// These numbers choose the writer class below and appear in the window title of error
		/// messages, for example "Eigentümerverzeichnis 2" for HTML.
		/// </summary>
		private static int FilterEigentümerverzeichnisAlsText=3;
		private static int FilterEigentümerverzeichnisAlsHtml_MiniGIS=1;
		private static int FilterEigentümerverzeichnisAlsHtml=2;
		private static int FilterEigentümerverzeichnisAlsCSV=4;
		private static int FilterEigentümerverzeichnisStrukturiert = 5;
		private static int FilterEigentümerHausnummern = 6;

		/// <summary>
		/// Initialisiert ein neues Objekt
		/// </summary>
		/// <param name="Mediator">Die Mediator-Schnittstelle</param>
		/// <param name="Config">Die Konfiguration für den Ausdruck.</param>
		/// <param name="oBestand">Der aktuelle Bestandsdatenauszug.</param>
		public EigentümerVerzeichnisSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
		{
			this.Mediator = Mediator;
			this.Config = Config;
			this.oBestand = oBestand;
		}

		/// <summary>
		/// Explicit implementation, reachable only through IEigentümerVerzeichnisSchreiber. Each
		/// configured type opens its own dialog unless names are preset.
		/// </summary>
		void IEigentümerVerzeichnisSchreiber.DoIt()
		{
			foreach (string s in Config.EigentümerDateitypen)
				DoIt(s);
		}
		/// <summary>
		/// Schreibt die Eigentümerliste im angegebenen Dateiformat.
		/// </summary>
		/// <param name="DateiOption">Welcher Typ Ausgabedatei geschrieben werden soll.</param>
		private void DoIt(string DateiOption)
		{
			// Filter für SaveFileDialog:
			int FilterIndex;
			string Filter;
			// Example: "C:\Daten\Auszug" gives "C:\Daten\Flurstücksliste_Text.Auszug.txt" for the
			// Text option.
			string Fileout = System.IO.Path.GetFileName(Config.DateiNameOhneEndung);
			string Directory = System.IO.Path.GetDirectoryName(Config.DateiNameOhneEndung);
			// Für den normalen HTML-Dialog muß FilterIndex auf 2 sein.
			if (DateiOption == "Html")
			{
				FilterIndex = FilterEigentümerverzeichnisAlsHtml; // Entspricht dem 2 im filter der hmtl-datei.
				Fileout = Directory + "\\Flurstücksliste_Html." + Fileout + ".html";
				Filter = "HTML (*.html)|*.Html";
			}
			// Für den HTML/MINIGIS - Dialog muß FilterIndex auf 1 sein.
			else if (DateiOption == "HtmlMiniGis")
			{
				FilterIndex = FilterEigentümerverzeichnisAlsHtml_MiniGIS; // Entspricht dem 1 im filter der hml-datei.
				Fileout = Directory + "\\Flurstücksliste_HtmlMiniGis." + Fileout + ".html";
				Filter = "MiniGIS (*.html)|*.html";
			}
			else if (DateiOption == "Text")
			{
				FilterIndex = FilterEigentümerverzeichnisAlsText; // Entspricht dem 3 im filter der hmtl-datei.
				Fileout = Directory + "\\Flurstücksliste_Text." + Fileout + ".txt";
				Filter = "Text (*.txt)|*.txt";
			}
			// Für die Tabellendatei muß FilterIndex auf 4 sein.
			else if (DateiOption == "Tabelle")
			{
				FilterIndex = FilterEigentümerverzeichnisAlsCSV; // Entspricht dem 4 im filter der Tabellendatei.
				Fileout = Directory + "\\Flurstücksliste_Tabelle." + Fileout + ".csv";
				Filter = "Tabelle (*.csv)|*.csv";
			}
            // Für die Hausnummerndatei muß FilterIndex auf 6 sein.
            else if (DateiOption == "Hausnummern")
            {
                FilterIndex = FilterEigentümerHausnummern; // Entspricht dem 6 im filter der Hausnummerndatei.
                Fileout = Directory + "\\Hausnummern." + Fileout + ".txt";
                Filter = "Hausnummern (*.txt)|*.txt";
            }
			// Für die Struktur-Datei muß FilterIndex auf 5 sein.
			else if (DateiOption == "Struct" && GCRNASApplication.GISExtension)
			{
				FilterIndex = FilterEigentümerverzeichnisStrukturiert; // Entspricht dem 5 im filter der Struktur-Datei.
				// Unlike the other options the base name comes first, giving
				// "C:\Daten\Auszug.Flurstücksliste_Struct.struct".
				Fileout = Directory + "\\"+ Fileout + ".Flurstücksliste_Struct.struct";
				Filter = "Strukturierte Tabellen (*.struct)|*.struct";
			}
			else
			{
				return;
			}
			string FileName = null;
			// lange if - else - Pfad für die Dialoge.
			DialogResult result;
			// With preset names the generated path is written without asking.
			if (Config.VorgabeDateinamen==true)
			{
				result = DialogResult.OK;
				FileName = Fileout;
			}
			else
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Filter = Filter;
				dlg.Title = "Flurstücksliste " + DateiOption;
				dlg.FileName = Fileout;
				result = dlg.ShowDialog();
				if (result == DialogResult.OK)
					FileName = dlg.FileName;
			}
			// Cancelling the dialog ends here with no message.
			if (result == DialogResult.OK)
			{
				IEigentümerverzeichnisAlsText tw = null;
				bool ok = false;
				string window_title = "Eigentümerverzeichnis " + FilterIndex.ToString();
				try
				{
					if (FilterIndex == FilterEigentümerverzeichnisAlsText)
					{
						tw = new EigentümerverzeichnisAlsText(FileName, oBestand);
					}
					else if (FilterIndex == FilterEigentümerverzeichnisAlsHtml_MiniGIS)
					{
						tw = new EigentümerverzeichnisAlsHtml_MiniGIS(FileName, oBestand);
					}	
					else if (FilterIndex == FilterEigentümerverzeichnisAlsHtml)
					{
						tw = new EigentümerverzeichnisAlsHtml(FileName, oBestand);
					}	
					else if (FilterIndex == FilterEigentümerverzeichnisAlsCSV)
					{
						tw = new EigentümerverzeichnisAlsCSVMehrzeilig(FileName, oBestand);
					}
					else if (FilterIndex == FilterEigentümerverzeichnisStrukturiert)
					{
						tw = new EigentümerverzeichnisStrukturiert(FileName, oBestand);
					}
					else if (FilterIndex == FilterEigentümerHausnummern)
					{
						tw = new EigentümerHausnummern(FileName, oBestand);
					}
					tw.SchreibeEigentümerAlsTxt();
					// When writing throws, ok stays false, so after the catch message the failure
					// branch below reports as well, using tw.ErrorMessage.
					ok = tw.OK;
				} // Normales Ende
				catch (UnauthorizedAccessException ex)
				{
					((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, "Es gab einen Fehler: Auf die Datei \r\n\r\n" +
						FileName + "\r\n\r\n darf nicht zugegriffen werden.\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n"
						+ ex.Message);
				}
				catch (IOException ex)
				{
					((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, ex.Message +
						"\r\n\r\nBitte beheben Sie den Fehler und versuchen Sie es erneut.");
				}
				catch (Exception ex)
				{
					((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, "es gab einen Fehler. Hier die Meldung des Betriebsystems: \r\n\r\n"
						+ ex.ToString());
				} // Fehlerbehandlung
				// Struct output is neither opened nor announced, whether it succeeded or not.
				if (ok == true && FilterIndex != FilterEigentümerverzeichnisStrukturiert)
				{
					// Wenn Config.AutomAppStart False ist, dann wird die Datei nicht automatisch angezeigt, sondern es wird nur die Meldung,
					// daß die Datei erzeugt wurde gezeigt.
					if (Config.AutomAppStart== true)
					{
						try
						{
							// Process.Start on a file name opens it with the program associated
							// with its extension.
							System.Diagnostics.Process myProcess = new System.Diagnostics.Process();

							myProcess.StartInfo.FileName = FileName;
							myProcess.Start();
						}
						catch (UnauthorizedAccessException ex)
						{
							((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, "Es gab einen Fehler: Auf die Datei \r\n\r\n" +
								FileName + "\r\n\r\n darf nicht zugegriffen werden.\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n"
								+ ex.Message);
						}
						catch (IOException ex)
						{
							((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, ex.Message +
								"\r\n\r\nBitte beheben Sie den Fehler und versuchen Sie es erneut.");
						}
						catch (Exception ex)
						{
							((IMediatorCallBacksToShell)Mediator).ShowMessageBox(window_title, "Es gab einen Fehler. Hier die Meldung des Betriebsystems: \r\n\r\n"
								+ ex.ToString());
						}
					} // Das Objekt EigentümerverzeichnisAlstext ist gültig.
					else
					{
						((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Dateiausgabe.", "Die Datei \r\n" + FileName + "\r\n wurde erzeugt.", 3000);
					}
				} // ok == true
				else
				{
					// Same exclusion as above: a failed struct file gets no message here.
					if(FilterIndex != FilterEigentümerverzeichnisStrukturiert && tw != null)
						((IMediatorCallBacksToShell)Mediator).ShowMessageBox("Ausgabe", "Die Datei\r\n" + FileName + "\r\nkonnte nicht erzeugt werden.\r\nGrund: " + tw.ErrorMessage);
				}
			} // Speicherung erfolgreich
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
		#endregion
	}
}
