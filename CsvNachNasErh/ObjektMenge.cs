using System;
using System.Collections.Generic;

using PelroTro.FenteNor;

[assembly: CLSCompliant(true)]

/// <summary>
/// Zentrale Klasse für die Verwaltung aller relevanten Geodaten.
/// </summary>
public class ObjektMenge : IObjektMenge
{
	/// <summary>
	/// Initializes a new instance of the <see cref="ObjektMenge"/> class.
	/// </summary>
	public ObjektMenge(string Name)
	{
		// The name is stored exactly as passed; null is accepted.
		this.Name = Name;
		// Nodes always starts as an empty list, so callers can add children without a null check.
		this.Nodes = new List<IObjektMenge>();
	}

	#region IObjektMenge Members

/// <summary>Gets or sets the name of the menge.</summary>
/// <value>The name.</value>
		public virtual string Name { get; set; }

		/// <summary>Gets or sets the anzahl.</summary>
		/// <value>The anzahl.</value>
		public virtual int Anzahl { get; set; }

		/// <summary>Gets or sets the nodes.</summary>
		/// <value>The nodes.</value>
		public virtual List<IObjektMenge> Nodes { get; set; }

		/// <summary>Gets or sets a value indicating whether this <see cref="ObjektMenge"/> is checked.</summary>
		/// <value><c>true</c> if checked; otherwise, <c>false</c>.</value>
		public virtual bool Checked { get; set; }
		#endregion
	}
