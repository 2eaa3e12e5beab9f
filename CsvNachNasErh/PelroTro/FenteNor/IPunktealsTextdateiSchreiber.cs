namespace PelroTro.FenteNor
{
    public interface IPunktealsTextdateiSchreiber
    {
        void DoIt();
    }
}
