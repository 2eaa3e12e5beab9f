/*
 * Unlike the other workers, DoIt returns a bool, and Bestand is exposed read-only.
 */
namespace PelroTro.FenteNor
{
    public interface ILeseNAS
    {
        bool DoIt();
        IAX_Bestandsdatenauszug Bestand { get; }
    }
}
