/*
 * Pairs a processing-mode display text with its code string; both properties stay settable after
 * construction.
 */
namespace RenraVio
{
    public sealed class VerarbeitungsArt
    {
        public VerarbeitungsArt(string Art, string Schlüssel)
        {
            this.Art = Art;
            this.Schlüssel = Schlüssel;
        }

        public string Art { get; set; }
        public string Schlüssel { get; set; }
    }
}
