/*
 * Shows a small read-only dialog of transformation results and lets the user choose whether to
 * transform. Callers assign the write-only properties. Each property hands its value to a private
 * setter that writes the number's ToString text into a disabled text box, so nothing can be read
 * back. The constructor builds the controls through InitializeForm before any property can be set,
 * because the setters touch those controls. Maßstab2 and its label are shown only when its value
 * is nonzero. The two buttons, and the Enter and Escape keys, set DialogResult to OK or Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// WinForms form whose controls are all created in code; the fields are protected so a derived
	/// form can reach and rearrange them.
	/// </summary>
	public class AnzeigeDerTransformationsparameter : System.Windows.Forms.Form
	{
		protected System.Windows.Forms.ToolTip oToolTip1;
		protected System.Windows.Forms.Label oLabel5;
		protected System.Windows.Forms.Button obtnCancel;
		protected System.Windows.Forms.TextBox otbMassstab2;
		protected System.Windows.Forms.Label olblMassstab2;
		protected System.Windows.Forms.TextBox otbKurtosis;
		protected System.Windows.Forms.Label olblKurtosis;
		protected System.Windows.Forms.Button obtnOK;
		protected System.Windows.Forms.TextBox otbMassstab;
		protected System.Windows.Forms.Label oLabel4;
		protected System.Windows.Forms.TextBox otbMaxRestklaffeHoch;
		protected System.Windows.Forms.TextBox otbMaxRestklaffeRechts;
		protected System.Windows.Forms.Label oLabel3;
		protected System.Windows.Forms.Label oLabel2;
		protected System.Windows.Forms.TextBox otbAnzahlDerPasspunkte;
		protected System.Windows.Forms.Label oLabel1;

		/// <summary>
		/// Builds every control at once; the property setters rely on the text boxes existing, so
		/// InitializeForm has to run before any of them.
		/// </summary>
		public AnzeigeDerTransformationsparameter()
		{
			InitializeForm();
		}

		private void SetAnzahlDerPasspunkte(int AnzahlDerPasspunkte)
		{
			otbAnzahlDerPasspunkte.Text = AnzahlDerPasspunkte.ToString();
		}
		private void SetMaximaleRestklaffeRechts(double MaximaleRestklaffeRechts)
		{
			// Double.ToString without a format uses the current culture and the general format, so
			// 0.0123 shows as "0,0123" under a German culture and no fixed number of decimals is
			// kept.
			otbMaxRestklaffeRechts.Text = MaximaleRestklaffeRechts.ToString();
		}
		private void SetMaximaleRestklaffeHoch(double MaximaleRestklaffeHoch)
		{
			otbMaxRestklaffeHoch.Text = MaximaleRestklaffeHoch.ToString();
		}
		private void SetMassstab(double Maßstab)
		{
			otbMassstab.Text = Maßstab.ToString();
		}
		private void SetMassstab2(double Maßstab2)
		{
			otbMassstab2.Text = Maßstab2.ToString();
			// Only an exact zero hides the row: 0 hides both the text box and the label, while
			// 1.0002 shows both. The text is written in either case.
			if (Maßstab2 != 0)
			{
				otbMassstab2.Visible = true;
				olblMassstab2.Visible = true;
			}
			else
			{
				otbMassstab2.Visible = false;
				olblMassstab2.Visible = false;
			}
		}
		private void SetKurtosis(double Kurtosis)
		{
			otbKurtosis.Text = Kurtosis.ToString();
		}
		/// <summary>
		/// Wired to the Cancel button's Click in InitializeForm. When the form was opened with
		/// ShowDialog, assigning DialogResult closes it and returns Cancel to the caller.
		/// </summary>
		public void btnCancelClick(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		/// <summary>
		/// Counterpart of the Cancel handler; the caller tells the two outcomes apart only by the
		/// returned DialogResult.
		/// </summary>
		public void btnOKClick(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Write-only: the value ends up as text in otbAnzahlDerPasspunkte and is not stored
		/// anywhere else.
		/// </summary>
		public int AnzahlDerPasspunkte
		{
			set
			{
				SetAnzahlDerPasspunkte(value);
			}
		}
		public double MaximaleRestklaffeRechts
		{
			set
			{
				SetMaximaleRestklaffeRechts(value);
			}
		}
		public double MaximaleRestklaffeHoch
		{
			set
			{
				SetMaximaleRestklaffeHoch(value);
			}
		}
		public double Maßstab
		{
			set
			{
				SetMassstab(value);
			}
		}
		/// <summary>
		/// Setting this also decides whether the Maßstab2 row is visible.
		/// </summary>
		public double Maßstab2
		{
			set
			{
				SetMassstab2(value);
			}
		}
		public double Kurtosis
		{
			set
			{
				SetKurtosis(value);
			}
		}

		/// <summary>
		/// Creates every control, places it at fixed pixel positions on a 296 by 224 client area
		/// and adds it to Controls.
		/// </summary>
		public void InitializeForm()
		{
			oToolTip1 = new System.Windows.Forms.ToolTip();
			this.oLabel5 = new System.Windows.Forms.Label();
			this.obtnCancel = new System.Windows.Forms.Button();
			this.otbMassstab2 = new System.Windows.Forms.TextBox();
			this.olblMassstab2 = new System.Windows.Forms.Label();
			this.otbKurtosis = new System.Windows.Forms.TextBox();
			this.olblKurtosis = new System.Windows.Forms.Label();
			this.obtnOK = new System.Windows.Forms.Button();
			this.otbMassstab = new System.Windows.Forms.TextBox();
			this.oLabel4 = new System.Windows.Forms.Label();
			this.otbMaxRestklaffeHoch = new System.Windows.Forms.TextBox();
			this.otbMaxRestklaffeRechts = new System.Windows.Forms.TextBox();
			this.oLabel3 = new System.Windows.Forms.Label();
			this.oLabel2 = new System.Windows.Forms.Label();
			this.otbAnzahlDerPasspunkte = new System.Windows.Forms.TextBox();
			this.oLabel1 = new System.Windows.Forms.Label();
			// Layout is suspended while the controls are added and resumed at the end, so the form
			// lays itself out once instead of after every addition.
			this.SuspendLayout();
			// 
			// AnzeigeDerTransformationsparameter
			// 
			this.ClientSize = new System.Drawing.Size(296, 224);
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "AnzeigeDerTransformationsparameter";
			this.Text = "Transformationsparameter";
			// Enter clicks obtnOK and Escape clicks obtnCancel, so both keys reach the same
			// handlers as mouse clicks.
			this.AcceptButton = this.obtnOK;
			this.CancelButton = this.obtnCancel;
			// 
			// oLabel5
			// 
			this.oLabel5.Location = new System.Drawing.Point(8, 168);
			this.oLabel5.Name = "Label5";
			this.oLabel5.Size = new System.Drawing.Size(128, 32);
			this.oLabel5.TabIndex = 15;
			this.oLabel5.Text = "Faktor für Restklaffenverteilung";
			this.Controls.Add(this.oLabel5);

			this.obtnCancel.Click += new System.EventHandler(this.btnCancelClick);
			this.obtnCancel.Location = new System.Drawing.Point(8, 200);
			this.obtnCancel.Name = "btnCancel";
			this.obtnCancel.Size = new System.Drawing.Size(120, 23);
			this.obtnCancel.TabIndex = 14;
			this.obtnCancel.Text = "Nicht transformieren";
			this.obtnCancel.Visible = true;
			this.Controls.Add(this.obtnCancel);

			// Every value text box is disabled, so the user can see but not edit or focus it; the
			// dialog only displays numbers.
			this.otbMassstab2.Enabled = false;
			this.otbMassstab2.Location = new System.Drawing.Point(184, 104);
			this.otbMassstab2.Name = "tbMassstab2";
			this.otbMassstab2.Size = new System.Drawing.Size(100, 22); 
			this.otbMassstab2.TabIndex = 13;
			// Starts hidden together with olblMassstab2; only SetMassstab2 with a nonzero value
			// makes the pair visible.
			this.otbMassstab2.Visible = false;
			this.Controls.Add(this.otbMassstab2);

			this.olblMassstab2.Location = new System.Drawing.Point(8, 104);
			this.olblMassstab2.Name = "lblMassstab2";
			this.olblMassstab2.Size = new System.Drawing.Size(100, 23);
			this.olblMassstab2.TabIndex = 12;
			this.olblMassstab2.Text = "Maßstab2";
			this.olblMassstab2.Visible = false;
			this.Controls.Add(this.olblMassstab2);

			this.otbKurtosis.Enabled = false;
			this.otbKurtosis.Location = new System.Drawing.Point(184, 128);
			this.otbKurtosis.Name = "tbKurtosis";
			this.otbKurtosis.Size = new System.Drawing.Size(100, 22); 
			this.otbKurtosis.TabIndex = 10;
			this.Controls.Add(this.otbKurtosis);

			this.olblKurtosis.Location = new System.Drawing.Point(8, 128);
			this.olblKurtosis.Name = "lblKurtosis";
			this.olblKurtosis.Size = new System.Drawing.Size(100, 23);
			this.olblKurtosis.TabIndex = 9;
			this.olblKurtosis.Text = "Kurtosis";
			this.Controls.Add(this.olblKurtosis);

			this.obtnOK.Click += new System.EventHandler(this.btnOKClick);
			this.obtnOK.Location = new System.Drawing.Point(184, 200);
			this.obtnOK.Name = "btnOK";
			this.obtnOK.Size = new System.Drawing.Size(96, 23);
			this.obtnOK.TabIndex = 8;
			this.obtnOK.Text = "Transformieren";
			this.Controls.Add(this.obtnOK);

			this.otbMassstab.Enabled = false;
			this.otbMassstab.Location = new System.Drawing.Point(184, 80);
			this.otbMassstab.Name = "tbMassstab";
			this.otbMassstab.Size = new System.Drawing.Size(100, 22); 
			this.otbMassstab.TabIndex = 7;
			this.Controls.Add(this.otbMassstab);

			this.oLabel4.Location = new System.Drawing.Point(8, 80);
			this.oLabel4.Name = "Label4";
			this.oLabel4.Size = new System.Drawing.Size(100, 23);
			this.oLabel4.TabIndex = 6;
			this.oLabel4.Text = "Maßstab";
			this.Controls.Add(this.oLabel4);

			this.otbMaxRestklaffeHoch.Enabled = false;
			this.otbMaxRestklaffeHoch.Location = new System.Drawing.Point(184, 56);
			this.otbMaxRestklaffeHoch.Name = "tbMaxRestklaffeHoch";
			this.otbMaxRestklaffeHoch.Size = new System.Drawing.Size(80, 22); 
			this.otbMaxRestklaffeHoch.TabIndex = 5;
			this.Controls.Add(this.otbMaxRestklaffeHoch);

			this.otbMaxRestklaffeRechts.Enabled = false;
			this.otbMaxRestklaffeRechts.Location = new System.Drawing.Point(184, 32);
			this.otbMaxRestklaffeRechts.Name = "tbMaxRestklaffeRechts";
			this.otbMaxRestklaffeRechts.Size = new System.Drawing.Size(80, 22); 
			this.otbMaxRestklaffeRechts.TabIndex = 4;
			this.otbMaxRestklaffeRechts.Visible = true;
			this.Controls.Add(this.otbMaxRestklaffeRechts);

			// Only a short label at x 120 marks the second residual row, lined up under the end of
			// the longer Rechts label above it.
			this.oLabel3.Location = new System.Drawing.Point(120, 56);
			this.oLabel3.Name = "Label3";
			this.oLabel3.Size = new System.Drawing.Size(56, 23);
			this.oLabel3.TabIndex = 3;
			this.oLabel3.Text = "Hoch";
			this.Controls.Add(this.oLabel3);

			this.oLabel2.Location = new System.Drawing.Point(8, 32);
			this.oLabel2.Name = "Label2";
			this.oLabel2.Size = new System.Drawing.Size(160, 23);
			this.oLabel2.TabIndex = 2;
			this.oLabel2.Text = "Maximale Restklaffen Rechts";
			this.Controls.Add(this.oLabel2);

			this.otbAnzahlDerPasspunkte.Enabled = false;
			this.otbAnzahlDerPasspunkte.Location = new System.Drawing.Point(184, 8);
			this.otbAnzahlDerPasspunkte.Name = "tbAnzahlDerPasspunkte";
			this.otbAnzahlDerPasspunkte.Size = new System.Drawing.Size(100, 22); 
			this.otbAnzahlDerPasspunkte.TabIndex = 1;
			this.Controls.Add(this.otbAnzahlDerPasspunkte);

			this.oLabel1.Location = new System.Drawing.Point(8, 8);
			this.oLabel1.Name = "Label1";
			this.oLabel1.Size = new System.Drawing.Size(128, 23);
			this.oLabel1.TabIndex = 0;
			this.oLabel1.Text = "Anzahl der Paßpunkte";
			this.Controls.Add(this.oLabel1);
			this.ResumeLayout();
		}
	}
}
