/*
 * Parameterless DoIt; whatever it writes depends on the options and Bestand given at creation.
 */
namespace PelroTro.FenteNor
{
     public interface IEigentümerVerzeichnisSchreiber
     {
          void DoIt();
     }
}
