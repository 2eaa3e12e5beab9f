/*
 * A single DoIt with no arguments or result; all inputs come through the factory's constructor
 * trio.
 */
namespace PelroTro.FenteNor
{
    public interface IAlleSignaturenErzeuger
    {
        void DoIt();
    }
}
