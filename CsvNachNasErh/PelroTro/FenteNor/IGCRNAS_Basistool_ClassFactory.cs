/*
 * Creates the tool's workers. Six makers take the same mediator, options and Bestand trio;
 * MakeLeseNAS takes only mediator and options, and MakeLogFile and MakeDXF_Ausgabe_Beendet take
 * nothing. A reader can therefore be built before any Bestand exists, while each other worker
 * needs one passed in, which could come from the reader's Bestand property.
 */
namespace PelroTro.FenteNor
{
    public interface IGCRNAS_Basistool_ClassFactory
    {
        IGrundrissSchreiber MakeGrundrissSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        IAlleSignaturenErzeuger MakeAlleSignaturenErzeuger(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        IPunktealsTextdateiSchreiber MakePunktealsTextdateiSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        ITransformationsparameterRechner MakeTransformationsparameterRechner(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand);
        ILogFile MakeLogFile();
        ILeseNAS MakeLeseNAS(IShellMediator Mediator, IDXFAusgabeOptionen Config);
        IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet();

    }
}
