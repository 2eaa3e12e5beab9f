using System.Windows.Forms;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Berechnet Transformationsparameter und präsentiert sie.
	/// </summary>
	public sealed class TransformationsparameterRechner : ITransformationsparameterRechner
	{
		/// <summary>
		/// Initialisiert ein neues Objekt der Klasse
		/// </summary>
		/// <param name="Mediator">Die Mediator-Schnittstelle</param>
		/// <param name="Config">Die Konfiguration für den Ausdruck.</param>
		/// <param name="oBestand">Der aktuelle Bestandsdatenauszug.</param>
		public TransformationsparameterRechner(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
		{
			this.Mediator = Mediator;
			this.Config = Config;
			this.oBestand = oBestand;
		}

		#region Öffentliche Methoden
		/// <summary>
		/// Hole die Werte vom Mediator und verarbeite sie.
		/// </summary>
		public void DoIt()
		{
			double XAlt=0, YAlt=0, XNeu=0,YNeu=0;
			Helmerttransformation oHelm = new Helmerttransformation();
			// Without a checked coordinate system nothing is computed and AufAnderesSystem stays
			// as it is.
			if (Config.CheckedKoordinatensysteme > 0)
			{
				string ZielKS = Mediator.NameDesErstenGechecktenKoordinatensystems;
				// A point becomes a control point only if it has coordinates in both the standard
				// and the target system. SetzeCrs changes the point's current location, so
				// afterwards each point is left on the last system it could be switched to.
				foreach (IAX_Punkte oPunkt in oBestand.Vermessungspunkte.Values)
				{
					if (oPunkt.SetzeCrs(oBestand.StandardKoordinatenSystem))
					{
						XAlt = oPunkt.AktuellerPunktort.Rechts;
						YAlt = oPunkt.AktuellerPunktort.Hoch;
						if (oPunkt.SetzeCrs(ZielKS))
						{
							XNeu = oPunkt.AktuellerPunktort.Rechts;
							YNeu = oPunkt.AktuellerPunktort.Hoch;
							oHelm.AddPasspunkte(XAlt, YAlt, XNeu, YNeu);
						} // Zielsystem setzen
					} // Basissystem setzen
				} // foreach
				double iii = oHelm.ErmittleTransformationsparameter(4);
				AnzeigeDerTransformationsparameter Parameter = new AnzeigeDerTransformationsparameter();
				Parameter.AnzahlDerPasspunkte = oHelm.ZahlDerPasspunkte;
				Parameter.Kurtosis = iii;
				Parameter.Maßstab = oHelm.Maßstab;
				Parameter.Maßstab2 = oHelm.Maßstab2;
				Parameter.MaximaleRestklaffeRechts = oHelm.MaxRestklaffeRechts;
				Parameter.MaximaleRestklaffeHoch = oHelm.MaxRestklaffeHoch;
				Parameter.ShowDialog();
				// Any result other than OK switches output to the other system off; OK leaves the
				// setting unchanged and does not turn it on.
				if (Parameter.DialogResult != DialogResult.OK)
					Config.AufAnderesSystem = false;
			} // Berechnung
		}
		#endregion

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
