/*
 * Models an AX_BesondererBauwerkspunkt that is read from and written to NAS XML, adding
 * sonstigeEigenschaft values to what AX_BesondererPunkt handles and giving fixed codes for
 * signatures. AnalyseXML collects each sonstigeEigenschaft into both the sonstigeEigenschaften
 * list and _AlleAttribute, and passes other children to the base. Write_XML emits the inherited
 * content and then those values, but leaves the values out when the static output mode is
 * NAS_ERH_NRW.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_BesondererBauwerkspunkt : AX_BesondererPunkt
	{
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public AX_BesondererBauwerkspunkt()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor für leere Instanz
        /// </summary>
        /// <param name="Leer"></param>
        public AX_BesondererBauwerkspunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        /// <summary>
        /// Konstruktor aus XML Node
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_BesondererBauwerkspunkt(XmlNode xmlN)
            : base(false)
        {
            this.ReadXmlNodes("AX_BesondererBauwerkspunkt", xmlN);
            Initialize();
        }

        private void Initialize()
		{
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "sonstigeEigenschaft":
					// Each occurrence adds a new entry, so repeated elements are all kept, in
					// document order.
					FM_NAS_StringAttribut sET = new FM_NAS_StringAttribut(xmlNN, "SOE");
					sonstigeEigenschaften.Add(sET);
					_AlleAttribute.Add(sET);
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

        /// <summary>
        /// AFIS Getter
        /// </summary>
        /// <returns></returns>
        private string Aks06()
        {
			return "51011";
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
			return "BwP";
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_BesondererBauwerkspunkt gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + '\t');

			// The check reads a static setting, so what is written depends on the mode active when
			// Write_XML is called, not on the mode active when the object was read.
			if (this.SollAusgabe())
			{
				foreach (FM_NAS_StringAttribut item in this.sonstigeEigenschaften)
				{
					if (item != null) item.Write_XML(xml_out, tabs + '\t');
				}
			}

			xml_out.AppendLine(tabs + "</AX_BesondererBauwerkspunkt>");
		}

		private bool SollAusgabe()
		{
			bool outpu = true;
			if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NAS_ERH_NRW) outpu = false;

			return outpu;
		}

        /// <summary>
        /// Returns signature 2004 for every Art; the argument is not examined.
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string Art)
        {
			LPO_Signatur lPO_Signatur = new LPO_Signatur();
			lPO_Signatur.Signatur = "2004";
			return lPO_Signatur;
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur pTO_Signatur = new PTO_Signatur();

			// BPN and PKN produce the same signature, with the point number as text; any other Art
			// gets 4071 with no text.
			if (Art == "BPN")
			{
				pTO_Signatur.Signatur = "4101";
				pTO_Signatur.Schriftinhalt = this.PKN;
			}
			else if (Art == "PKN")
			{
				pTO_Signatur.Signatur = "4101";
				pTO_Signatur.Schriftinhalt = this.PKN;
			}
			else
			{
				pTO_Signatur.Signatur = "4071";
			}

			return pTO_Signatur;
		}

        #region CIM PNK

        public override string Objektart
        {
            get
            {
                return Aks06();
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
