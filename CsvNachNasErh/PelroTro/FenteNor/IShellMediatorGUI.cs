/*
 * Form-side contract: reads or binds an options object, fills the object tree and list controls,
 * and controls cursor, progress and closing. InitProgressBar's third parameter is CurrentValue
 * here, Schritt in the callback interface.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public interface IShellMediatorGUI
    {
        void HoleConfig(IDXFAusgabeOptionen Config);
        void SetzeBindings(IDXFAusgabeOptionen Config);
        void FülleObjektBaum(IObjektMenge ObjektMenge);
        void FülleKoordinatenSysteme(List<string> Liste);
        void FülleModelle(List<string> Liste);
        void SetUseWaitCursor(bool UseWaitCursor);
        void InitProgressBar(int StartValue, int EndValue, int CurrentValue);
        string NameDesErstenGechecktenKoordinatensystems { get; }
        void CloseShell();
    }
}
