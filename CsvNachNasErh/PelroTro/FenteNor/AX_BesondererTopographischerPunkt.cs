/*
 * Models an AX_BesondererTopographischerPunkt that is read from and written to NAS XML; besides
 * what AX_BesondererPunkt handles, it only collects sonstigeEigenschaft values. AnalyseXML adds
 * each such value to sonstigeEigenschaften and _AlleAttribute and passes other children to the
 * base. Write_XML writes the values after the inherited content unless the static output mode is
 * NAS_ERH_NRW.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_BesondererTopographischerPunkt : AX_BesondererPunkt
	{
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public AX_BesondererTopographischerPunkt()
            : this(true)
        {
        }

        /// <summary>
        /// Konstruktor für leere Instanz?
        /// </summary>
        /// <param name="Leer"></param>
        public AX_BesondererTopographischerPunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        /// <summary>
        /// Konstruktor aus XML Node
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_BesondererTopographischerPunkt(XmlNode xmlN)
            : this(false)
        {
            // Initialize has an empty body here, so calling it after ReadXmlNodes leaves the
            // values that were read untouched.
            this.ReadXmlNodes("AX_BesondererTopographischerPunkt", xmlN);
            Initialize();
        }

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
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
        private string Aks04()
        {
			return "61009";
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
			// Three-character short label returned by KurzBezeichnung3Stellig.
			return "BTP";
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_BesondererTopographischerPunkt gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + '\t');

			// In NAS_ERH_NRW mode the element is written with only the inherited content.
			if (this.SollAusgabe())
			{
				foreach (FM_NAS_StringAttribut item in this.sonstigeEigenschaften)
				{
					if (item != null) item.Write_XML(xml_out, tabs + '\t');
				}
			}

			xml_out.AppendLine(tabs + "</AX_BesondererTopographischerPunkt>");
		}

		private bool SollAusgabe()
		{
			bool outpu = true;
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

        public override PTO_Signatur GetPtoSignatur(string Art)
        {
			PTO_Signatur pTO_Signatur;

            // Only BPN carries the point number as text, with 4101; PKN and every other Art get
            // 4071 with no text, whereas the building and Gebäude point types treat PKN like BPN.
            if (Art == "BPN")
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
                return Aks04();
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
