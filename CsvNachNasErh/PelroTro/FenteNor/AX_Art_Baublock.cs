/*
 * Maps the key codes of a block-type attribute to their display texts through one static table
 * that all instances share. The table is filled once in the static constructor and attached to
 * each instance as it is built from an XML node.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Baublock : FM_NAS_SchlüsselWerte
    {
        #region Attribute

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste; 

        #region Schlüsseltabelle

        static AX_Art_Baublock()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Nettobaublockfläche");
            Liste.Add("2000", "Bruttobaublockfläche");
        } 
        #endregion

        #endregion Attribute

        #region Konstruktoren

        public  AX_Art_Baublock(XmlNode xmlNN, string KurzBezeichnung) :
            base(xmlNN, KurzBezeichnung)
        {
            // Each instance refers to the same static table, not to a list of its own.
            InterneListe = Liste;
        }

        #endregion Konstruktoren

        #region Properties
        #endregion Properties

        #region Methoden

        #endregion Methoden
    }

}
