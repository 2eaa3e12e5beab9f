/*
 * Models an AX_BesondererGebaeudepunkt that is read from and written to NAS XML, adding an art
 * value and sonstigeEigenschaft entries to what AX_BesondererPunkt handles. AnalyseXML stores art
 * in its own field, collects sonstigeEigenschaft values into sonstigeEigenschaften and
 * _AlleAttribute, and passes any other child to the base. Write_XML appends art and the collected
 * values after the inherited content and skips both in NAS_ERH_NRW mode. The signature methods
 * return fixed codes chosen by the Art argument.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_BesondererGebaeudepunkt : AX_BesondererPunkt
	{
		///<summary>Art des Gebäudepunktes.
		///</summary>
		public AX_Art_Gebaeudepunkt art;

        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public AX_BesondererGebaeudepunkt()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor für leere Instanz?
        /// </summary>
        /// <param name="Leer"></param>
        public AX_BesondererGebaeudepunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        /// <summary>
        /// Konstruktor aus XML Node
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_BesondererGebaeudepunkt(XmlNode xmlN)
            : this(false)
        {
            this.ReadXmlNodes("AX_BesondererGebaeudepunkt", xmlN);
        }

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "art":
					// A later art element replaces an earlier one, so only the last is kept;
					// unlike sonstigeEigenschaft, it is not added to _AlleAttribute.
					art = new AX_Art_Gebaeudepunkt(xmlNN, "ART");
					break;
				case "sonstigeEigenschaft":
					FM_NAS_StringAttribut sET = new FM_NAS_StringAttribut(xmlNN, "SOE");
					sonstigeEigenschaften.Add(sET);
					_AlleAttribute.Add(sET);
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

        private void Initialize()
		{
		}

        /// <summary>
        /// AFIS Getter
        /// </summary>
        /// <returns></returns>
        private string Aks05()
        {
			return "31005"; // allgemeine Objektart; die Spezifizierung erfolgt unter "art"
        }

        /// <summary>
        /// AFIS Getter
        /// </summary>
        /// <returns></returns>
		private string Ake()
		{
			return "";
		}

		/// <summary>
		/// AFIS Getter
		/// </summary>
		/// <returns></returns>
		private string Fk()
		{
			return "GbP";
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_BesondererGebaeudepunkt gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + '\t');

			if (this.SollAusgabe())
			{
				// art is written before the sonstigeEigenschaft entries, and only if one was read
				// or assigned.
				if (this.art != null) art.Write_XML(xml_out, tabs + '\t');

				foreach (FM_NAS_StringAttribut item in this.sonstigeEigenschaften)
				{
					if (item != null) item.Write_XML(xml_out, tabs + '\t');
				}
			}

			xml_out.AppendLine(tabs + "</AX_BesondererGebaeudepunkt>");
		}

		private bool SollAusgabe()
		{
			bool outpu = true;
			// NAS_ERH_NRW is the only mode that suppresses art and the sonstigeEigenschaft
			// entries; every other mode writes them.
			if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NAS_ERH_NRW) outpu = false;

			return outpu;
		}


        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        public override LPO_Signatur GetLPOSignatur(string Art)
        {
			LPO_Signatur lPO_Signatur = new LPO_Signatur();
            // Only PKN-Pfeil gets signature 2004; any other Art returns an LPO_Signatur with no
            // signature set.
            if (Art == "PKN-Pfeil")
            {
				lPO_Signatur.Signatur = "2004";
            }

			return lPO_Signatur;
        }

        /// <summary>
        /// Returns a new, empty FM_ALKIS_SignaturNummern on each read.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern sig = new FM_ALKIS_SignaturNummern();
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string Art)
        {
			return new PPO_Signatur();
        }


		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur pTO_Signatur;

			// BPN and PKN both yield 4101 with the point number as text; every other Art yields
			// 4071 with no text.
			if (Art == "BPN")
			{
				pTO_Signatur = new PTO_Signatur();
				pTO_Signatur.Signatur = "4101";
				pTO_Signatur.Schriftinhalt = this.PKN;
			}
			else if (Art == "PKN")
			{
				pTO_Signatur = new PTO_Signatur();
				pTO_Signatur.Signatur = "4101";
				pTO_Signatur.Schriftinhalt = this.PKN;
			}
			else
			{
				pTO_Signatur = new PTO_Signatur();
				pTO_Signatur.Signatur = "4071";
			}

			return pTO_Signatur;
		}


        #region CIM PNK

        public override string Objektart
        {
            get
            {
                return Aks05();
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return Ake();
            }
        }

        #endregion

        #region CIM Punktort

        public override string KurzBezeichnung3Stellig { get { return Fk(); } }

        #endregion
	}
}
