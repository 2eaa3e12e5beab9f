/*
 * Builds the tool objects of the NAS basic tool and shows its about dialog. Most factory methods
 * hand the same shell mediator, output options and stock data extract to a new implementation and
 * return it through its interface. The reader differs: it takes the stock data from the mediator
 * itself. The about shower opens a modal dialog and closes the shell when the user cancels it.
 */
using PelroTro.FenteNor;

public static partial class Functions
{
}

namespace GCRNAS_Basistool_ClassFactory
{
/// <summary>
/// Fabrikklasse zur Erstellung der Klasse zum Erzeugen von NAS-Inhalten.
/// </summary>
public class GCRNAS_Basistool_ClassFactory : IGCRNAS_Basistool_ClassFactory
{

    public GCRNAS_Basistool_ClassFactory()
    {
    }

    /// <summary>
    /// Every factory method is virtual, so a subclass can return its own implementation. Each call
    /// creates a new instance; none is cached or shared between calls.
    /// </summary>
    public virtual IGrundrissSchreiber MakeGrundrissSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        IGrundrissSchreiber oGrundriss = new GrundrissSchreiber(Mediator, Config, oBestand);
        return oGrundriss;
    }

    public virtual IAlleSignaturenErzeuger MakeAlleSignaturenErzeuger(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        IAlleSignaturenErzeuger oSignaturen = new AlleSignaturenErzeuger(Mediator, Config, oBestand);
        return oSignaturen;
    }

    public virtual IPunktealsTextdateiSchreiber MakePunktealsTextdateiSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        IPunktealsTextdateiSchreiber oPunktesTextdatei = new PunktealsTextdateiSchreiber(Mediator, Config, oBestand);
        return oPunktesTextdatei;
    }

    public virtual ITransformationsparameterRechner MakeTransformationsparameterRechner(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        ITransformationsparameterRechner oRechner = new TransformationsparameterRechner(Mediator, Config, oBestand);
        return oRechner;
    }

    public virtual IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        IAboutGCRALKISBasisToolShower oToolShower = new AboutGCRALKISBasisToolShower(Mediator, Config, oBestand);
        return oToolShower;
    }

    public virtual IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        IEigentümerVerzeichnisSchreiber oEvd = new EigentümerVerzeichnisSchreiber(Mediator, Config, oBestand);
        return oEvd;
    }

    /// <summary>
    /// The log file is the only product built without mediator, options or stock data.
    /// </summary>
    public virtual ILogFile MakeLogFile()
    {
        ILogFile oLogFile = new LogFile();
        return oLogFile;
    }

    public virtual ILeseNAS MakeLeseNAS(IShellMediator Mediator, IDXFAusgabeOptionen Config)
    {
        // The explicit cast throws InvalidCastException if the mediator does not also implement
        // IMediatorCallBacksToShell. The stock data comes from Mediator.Bestand, so it is read
        // when the reader is created.
        ILeseNAS oLeser = new LeseNAS((IMediatorCallBacksToShell)Mediator, Config, Mediator.Bestand);
        return oLeser;
    }

    public virtual IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet()
    {
        // The title, message and number are fixed here, so every completion notice is built with
        // the same values.
        IDXF_Ausgabe_Beendet oBeendet = new DXF_Ausgabe_Beendet("DXF Ausgabe", "Beendet", 3000);
        return oBeendet;
    }

}
}

public sealed class AboutGCRALKISBasisToolShower : IAboutGCRALKISBasisToolShower
{
    IDXFAusgabeOptionen Config;
    IShellMediator Mediator;
    IAX_Bestandsdatenauszug oBestand;

    public AboutGCRALKISBasisToolShower(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
    {
        this.Mediator = Mediator;
        this.Config = Config;
        this.oBestand = oBestand;
    }

    public void DoIt()
    {
        PelroTro.FenteNor.ViewModels.AboutGCRNASBasistoolViewModel oAboutViewModel = new PelroTro.FenteNor.ViewModels.AboutGCRNASBasistoolViewModel();
        PelroTro.FenteNor.AboutGCRALKISBasistool oAboutGCRALKISBasistool = new PelroTro.FenteNor.AboutGCRALKISBasistool(oAboutViewModel);
        // The caption joins a fixed prefix with the application name, so renaming the application
        // changes the title.
        oAboutGCRALKISBasistool.Text = "Über " + PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName;
        
        // ShowDialog blocks until the dialog closes. A Cancel result closes the whole shell, while
        // any other result leaves it open.
        if (oAboutGCRALKISBasistool.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
        {
            Mediator.CloseShell();
        }
    }
}
