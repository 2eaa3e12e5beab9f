/*
 * Models an AX_SonstigerVermessungspunkt, a network point that also reads an art value and hat
 * relations from NAS XML and writes them back. The XML constructor goes through this(false), so
 * Initialize creates the hat relation holder before ReadXmlNodes hands children to AnalyseXML.
 * Write_XML wraps the AX_Netzpunkt output in this type's element, indented one tab deeper,
 * followed by art and the relations.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_SonstigerVermessungspunkt : AX_Netzpunkt
	{
		public FM_NAS_StringAttribut art;

		///<summary>Sicherungspunkt  der zum SonstigenVermessungspunkt benachbart ist oder der von diesem vermarkt wird.
		///</summary>
		private IFM_NAS_Relation _hat;

        public AX_SonstigerVermessungspunkt()
            : this(true)
        {
        }

        public AX_SonstigerVermessungspunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        public AX_SonstigerVermessungspunkt(XmlNode xmlN)
            : this(false)
        {
            this.ReadXmlNodes("AX_SonstigerVermessungspunkt", xmlN);
        }

        private void Initialize()
		{
			// The holder is named after the hat element that AnalyseXML reads into it and
			// Write_XML writes out.
			_hat = GetFM_NAS_Relation("hat");
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "art":
                    // Each art element is also added to _AlleAttribute, while the field keeps only
                    // the last one.
                    art = new FM_NAS_StringAttribut(xmlNN, "ART");
                    _AlleAttribute.Add(art);
					break;
				case "hat":
					_hat.Read_NAS_Relations(xmlNN);
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}

        /// <summary>
        /// Objektart Code (AKS)
        /// </summary>
        /// <returns></returns>
        private string Aks03()
        {
            return "13003";
        }

        /// <summary>
        /// Objektart Kurzbezeichnung
        /// </summary>
        /// <returns></returns>
        private string Ake()
        {
            return "";
        }

        /// <summary>
        /// Kurzbezeichnung
        /// </summary>
        /// <returns></returns>
        private string Fk()
        {
            return "SVP";
        }

        /// <summary>
        /// Sicherungspunkt  der zum SonstigenVermessungspunkt benachbart ist oder der von diesem vermarkt wird.
        /// </summary>
        public AX_Sicherungspunkt hat
        {
            get
            {
                AX_Sicherungspunkt val = null;
                // Returns the last related object enumerated, or null when there is none.
                foreach (AA_Objekt item in _hat.Objekte)
                {
                    val = (AX_Sicherungspunkt)item;
                }
                return val;
            }
            set
            {
                // Adds without clearing, so the relation can hold several objects while the getter
                // returns only the last one enumerated.
                _hat.Add(value.identifier.id, value);
            }
        }

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_SonstigerVermessungspunkt gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs + '\t');

			// art comes after the inherited Netzpunkt content and before the relations.
			if (this.art != null) art.Write_XML(xml_out, tabs + '\t');

			_hat.Write_XML(xml_out, tabs + '\t');

			xml_out.AppendLine(tabs + "</AX_SonstigerVermessungspunkt>");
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
			// Only PKN sets a signature, 4071U, and no text; other Art values return an empty
			// PTO_Signatur.
			if (Art == "PKN")
			{
				pTO_Signatur.Signatur = "4071U";
			}

			return pTO_Signatur;
        }


        #region CIM PNK

        public override string Objektart
        {
            get
            {
                return Aks03();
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
