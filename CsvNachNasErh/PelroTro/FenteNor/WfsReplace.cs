using System.Text;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Wird für die Fortführung benötigt, Objekt wird zwischen zwei <Replace> Elementen eingesetzt
  /// </summary>
  public sealed class WfsReplace
  {
    /// <summary>
    /// AA_Objekt ist das Objekt, das in einem <wfsext:Replace> Element eingebettet wird.
    /// </summary>
    private IAA_Objekt _AA_Objekt;
    /// <summary>
    /// id von <ogc:Filter> enthält den Wert der id von _AA_Objekt
    /// </summary>
    public string FeatureID;
    /// <summary>
    /// The setter changes the id of the passed object itself, so assigning the same object twice
    /// appends the suffix twice.
    /// </summary>
    public IAA_Objekt AA_Objekt
    {
      get { return _AA_Objekt; }
      set 
      {
        _AA_Objekt = value;
        // Example: id "A1" with suffix "X" becomes "A1X", and the filter then refers to "A1X".
        _AA_Objekt.id = _AA_Objekt.id + _AA_Objekt.lebenszeitintervall.getIdForm();
        FeatureID = _AA_Objekt.id;
      }
    }
    public WfsReplace()
    {
    }
    /// <summary>
    /// This constructor assigns through the setter, so the id is extended and FeatureID set.
    /// </summary>
    public WfsReplace(IAA_Objekt AA_Objekt)
    {
      this.AA_Objekt = AA_Objekt;
    }
    public void Write_XML(StringBuilder xml_out, string tabs)
    {
      // Objects of kind "Comment" are written bare, without the Replace wrapper and without a
      // filter.
      if (AA_Objekt.Objektart != "Comment")
        xml_out.AppendLine(tabs + @"<wfsext:Replace vendorId=""AdV"" safeToIgnore=""false"">");
      // The embedded object is indented one tab deeper than the wrapper.
      AA_Objekt.Write_XML(xml_out, tabs + "\t");
      if (AA_Objekt.Objektart != "Comment")
      {
        xml_out.AppendLine(tabs + "\t<ogc:Filter>");
        xml_out.AppendLine(tabs + "\t\t" + @"<ogc:FeatureId fid=""" + FeatureID + @"""/>");
        xml_out.AppendLine(tabs + "\t</ogc:Filter>");
        xml_out.AppendLine(tabs + @"</wfsext:Replace>");
      }
    }
  }
}
