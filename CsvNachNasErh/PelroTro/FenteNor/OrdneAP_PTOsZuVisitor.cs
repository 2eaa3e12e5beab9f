using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Meldet jede PTO bei den Objekten an, zu deren Darstellung sie dient.
    /// </summary>
    public sealed class OrdneAP_PTOsZuVisitor : FeatureMemberVisitorAbstract
    {
        public override void Visit(IAP_PTO Pto)
        {
            // Any exception, including a failed cast to IAP_GPO, is written to the console. The
            // remaining objects of this PTO are then skipped.
            try
            {
                foreach (IAA_Objekt Objekt in ((IAP_GPO)Pto).dientZurDarstellungVon.Objekte)
                {
                    if (Objekt != null)
                        Objekt.RegisterAP_PTO(Pto);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
