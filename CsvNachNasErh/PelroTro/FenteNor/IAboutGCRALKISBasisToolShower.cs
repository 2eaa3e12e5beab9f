/*
 * Declares one parameterless void DoIt action; the factory builds implementers from mediator,
 * options and Bestand.
 */
namespace PelroTro.FenteNor
{
    public interface IAboutGCRALKISBasisToolShower
    {
        void DoIt();
    }
}
