/*
 * Extends the shell callbacks with settable application info and Bestand, a scale list, the first
 * checked coordinate system's name, and parameterless command entry points for selection,
 * transformation, about, output and closing.
 */
using System.Collections.Specialized;

namespace PelroTro.FenteNor
{
    public interface IShellMediator:IMediatorCallBacksToShell
    {
        string ProduktName { get; }
        IGCRNASApplication GCRNASApplication { get; set; }
        IAX_Bestandsdatenauszug Bestand { get; set; }
        StringCollection MaßstabListe{ get; }
        string NameDesErstenGechecktenKoordinatensystems { get; }
        void Close();
        void CloseShell();
        void DoAuswahlBestandsdaten();
        void DoRechneTransformationsparameter();
        void DoShowAboutGCRALKISBasisTool();
        void DoSchreibeRaus();
    }
}
