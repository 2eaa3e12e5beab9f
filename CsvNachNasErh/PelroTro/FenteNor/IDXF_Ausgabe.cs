/*
 * Takes Bestand and options as call arguments instead of receiving them at construction like the
 * factory's workers.
 */
namespace PelroTro.FenteNor
{
    public interface IDXF_Ausgabe
    {
       void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug oBestand, IDXFAusgabeOptionen Config);
    }
}
