/*
 * Declares a one-string message callback and an interface through which an object hands out its
 * LPO, PTO and PPO signatures per Art, with presence flags.
 */
namespace PelroTro.FenteNor
{
    public delegate void DelegateNAS_Utility_SchreibeMeldungCallback(string Meldung);
    public interface IPräsentierbaresObjekt
    {
        LPO_Signatur GetLPOSignatur(string Art);
        bool IsPosSignatur { get; }
        FM_ALKIS_SignaturNummern PosSignatur { get; }
        bool IsPtoSignatur { get; }
        PTO_Signatur GetPtoSignatur(string Art);
        bool IsPpoSignatur { get; }
        PPO_Signatur GetPpoSignatur(string Art);

    }
}
