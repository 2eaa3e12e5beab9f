namespace SYBEVAN.NAS
{
  /// <summary>
  /// Records how a stream was obtained, so a consumer can tell plain files, zip entries from either
  /// library and gzip layers apart.
  /// </summary>
  public enum StreamMode
  {
    /// <summary>
    /// The stream mode is a simple file stream
    /// </summary>
    File = 0,
    /// <summary>
    /// The stream mode is a zip file entry (Ionic)
    /// </summary>
    IonicZipEntry = 1,
    /// <summary>
    /// The stream mode is a zip file stream (Microsoft)
    /// </summary>
    ZipEntry = 2,
    /// <summary>
    /// The stream mode is a GZip file
    /// </summary>
    GZipFile = 3,
    /// <summary>
    /// The stream mode is a GZip entry from a zip file (Microsoft)
    /// </summary>
    GZipEntry = 4,
    /// <summary>
    /// The stream mode is a GZip entry from a zip file (Ionic)
    /// </summary>
    IonicGZipEntry = 5
  }


  /// <summary>
  /// Raised for error messages while streams are being provided.
  /// </summary>
  public delegate void StreamProviderErrormessageEventHandler(object Sender, StreamProviderErrormessageEventArgs e);
  /// <summary>
  /// Raised to ask for a password when an archive needs one.
  /// </summary>
  public delegate void StreamProviderPasswortEventHandler(object Sender, StreamProviderPasswortEventArgs e);
}
