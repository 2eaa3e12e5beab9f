namespace SYBEVAN.NAS.Test
{
  /// <summary>
  /// The sample files of the StreamProvider fixtures (018_NAS/StreamproviderTestData), copied
  /// beside the test assembly by the build.
  /// </summary>
  public static class StreamproviderTestData
  {
    public static string Datei(string Name)
    {
      return System.IO.Path.Combine(NUnit.Framework.TestContext.CurrentContext.TestDirectory, "StreamproviderTestData", Name);
    }
  }
}
