/*
 * Abstract middle layer of the class chain that adds only the quality information element.
 * AnalyseXML picks up qualitaetsangaben and passes every other element on to the base geometry
 * object.
 */
using System;
using System.Xml;

namespace PelroTro.FenteNor
{
    public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngaben : AX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Added to _AlleAttribute under code QAG when read, and stays null if the element is
        /// absent.
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben;
        public AX_BauwerkeEinrichtungenUndSonstigeAngaben() :
                this(true)
        {

        }

        #region Construction PelroTro.FenteNor
        /// <summary>
        /// Forwards Leer unchanged, since this layer has no state of its own to set up.
        /// </summary>
        public AX_BauwerkeEinrichtungenUndSonstigeAngaben(Boolean Leer) :
                base(Leer)
        {
        }
        #endregion

        public override void AnalyseXML(XmlNode xmlNN)
        {
            string localName = xmlNN.LocalName;

            switch (localName)
            {
                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }
    }
}
