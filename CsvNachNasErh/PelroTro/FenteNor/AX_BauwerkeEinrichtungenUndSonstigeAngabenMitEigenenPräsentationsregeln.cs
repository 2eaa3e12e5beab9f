/*
 * Abstract layer that makes every derived structure object report all three signature kinds
 * (area/line, point symbol, text) by answering true for each flag. The derived classes then supply
 * PosSignatur, GetPpoSignatur and GetPtoSignatur.
 */
using System;

namespace PelroTro.FenteNor
{
    public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln : AX_BauwerkeEinrichtungenUndSonstigeAngaben
    {
        public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln() :
                this(true)
        {

        }

        #region Construction PelroTro.FenteNor
        public AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln(Boolean Leer) :
                base(Leer)
        {
        }
        #endregion
        /// <summary>
        /// Each flag is constant and ignores the object's attributes, so it is true even when the
        /// matching method sets nothing.
        /// </summary>
        public override Boolean IsPosSignatur
        {
            get
            {
                return true;
            }
        }

        public override Boolean IsPpoSignatur
        {
            get
            {
                return true;
            }
        }
        public override Boolean IsPtoSignatur
        {
            get
            {
                return true;
            }
        }


    }
}
