namespace PelroTro.FenteNor
{
    /// <summary>
    /// Every Visit overload does nothing, so subclasses override only the ones they need. The
    /// overload is chosen by the static type of the argument.
    /// </summary>
    public abstract class FeatureMemberVisitorAbstract : IFeatureMemberVisitorInterface
    {
        #region IFeatureMemberVisitor-Interface

        /// <summary>
        /// Reservemethode für andere FeatureMember-Objekte, die überschrieben werden kann
        /// </summary>
        /// <param name="FeatureMember"></param>
        public virtual void Visit(IAA_Objekt FeatureMember) { }

        /// <summary>
        /// wird innerhalb der AA_Lagebezeichnung_Hausnummer-Visit-Methode aufgerufen
        /// </summary>
        /// <param name="FeatureMember"></param>
        public virtual void Visit(IAX_LagebezeichnungMitHausnummer FeatureMember) { }
        
        /// <summary>
        /// wird innerhalb der AP_PTO-Visit-Methode aufgerufen
        /// </summary>
        /// <param name="FeatureMember"></param>
        public virtual void Visit(IAP_PTO FeatureMember) { }

		#endregion IFeatureMemberVisitor-Interface
    }
}
