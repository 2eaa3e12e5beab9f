using System;

/// <summary>

/// Provides data for the Passwort event
/// </summary>
public class StreamProviderPasswortEventArgs : EventArgs
{
	/// <summary>
	/// These are plain data fields. The provider reads Passwort back after raising the event, so a
	/// handler sets it on the same instance.
	/// </summary>
	protected string _FileName;
	protected string _Passwort;

	/// <summary>Gets or sets the name of the file.</summary>
	/// <value>The name of the file.</value>
	public virtual string FileName
	{
		get { return this._FileName; }
		set { this._FileName = value; }
	}

	/// <summary>Gets or sets the password.</summary>
	/// <value>The passwort.</value>
	public virtual string Passwort
	{
		get { return this._Passwort; }
		set { this._Passwort = value; }
	}
}
