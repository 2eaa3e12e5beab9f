/// <summary>
/// Exposes read-only name, version number and GIS-extension flag of the host application.
/// </summary>
public interface IGCRNASApplication
{
    string AppName {get; }
    string Versionnr{get; }
    bool IsGisExtension { get; }

    
}
