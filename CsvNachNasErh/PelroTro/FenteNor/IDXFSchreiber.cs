using System;
using System.Windows.Forms;

using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Receiver for mediator messages about blocks, layers, errors and DXF file names.
	/// </summary>
	public interface IDXFSchreiber
	{
		/// <summary>
		/// Das Mediator Object, welches in einer IShell-Anwendung die Kommunikation verwaltet.
		/// </summary>
		IShellMediator Mediator { get; set; }

		/// <summary>
		/// Each handler gets its data through MessagesEventArgs from the mediator.
		/// </summary>
		void DoEmpfangeBlöckeListe(Object sender, MessagesEventArgs e);
		void DoEmpfangeLayerListe(Object sender, MessagesEventArgs e);

		void DoEmpfangeFehlermeldungen(Object sender, MessagesEventArgs e);
		void DoEmpfangeDXFDateinamen(Object sender, MessagesEventArgs e);

		void DoLöscheDXFDateinamen(Object sender, MessagesEventArgs e);


	}
}
