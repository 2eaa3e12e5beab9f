/*
 * Models an AX_Sicherungspunkt as a network point that is read from an NAS XML element, written
 * back to it, and supplies fixed codes and labels for signatures. Building from XML first runs the
 * empty-instance path so both relation holders exist. ReadXmlNodes then hands each child to
 * AnalyseXML, which captures the two relation elements and passes everything else to AX_Netzpunkt.
 * Write_XML wraps the inherited output in this type's element and appends the relations after it,
 * and the two typed properties read and replace the object held in each relation.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Sicherungspunkt : AX_Netzpunkt  
	{
		///<summary>Punkt, der einem Sicherungspunkt  zugeordnet ist.
		///</summary>
		private IFM_NAS_Relation _gehoertZu;

		///<summary>dem ein Sicherungspunkt  benachbart ist oder der durch den Sicherungspunkt  vermarkt wird.
		///</summary>
		private IFM_NAS_Relation _beziehtSichAuf;

        public AX_Sicherungspunkt()
            : this(true)
        {
        }

        public AX_Sicherungspunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        /// <summary>
        /// Chains through this(false) so that Initialize creates the relation holders before
        /// ReadXmlNodes dispatches children into them; without that order, the gehoertZu and
        /// beziehtSichAuf cases would work on null fields.
        /// </summary>
        public AX_Sicherungspunkt(XmlNode xmlN)
            : this(false)
        {
            this.ReadXmlNodes("AX_Sicherungspunkt", xmlN);
        }

        private void Initialize()
		{
			// The names passed here match the element names that AnalyseXML switches on.
			_gehoertZu = GetFM_NAS_Relation("gehoertZu", 0, 1);
			_beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf", 0, 1);
		}

		public override void AnalyseXML(XmlNode xmlNN)
		{
			switch (xmlNN.LocalName)
			{
				case "gehoertZu":
					_gehoertZu.Read_NAS_Relations(xmlNN);
					break;
				case "beziehtSichAuf":
					_beziehtSichAuf.Read_NAS_Relations(xmlNN);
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
            return "13002";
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
            return "SiP";
        }

        /// <summary>
        /// Punkt, der einem Sicherungspunkt  zugeordnet ist.
        /// </summary>
        public AX_Aufnahmepunkt gehoertZu
        {
            get
            {
                AX_Aufnahmepunkt val = null;
                // Iterates every related object and keeps the last one, so the result is null when
                // the relation is empty and is the last one enumerated when there are several; a
                // related object of another type makes the cast throw InvalidCastException.
                foreach (AA_Objekt item in _gehoertZu.Objekte)
                {
                    val = (AX_Aufnahmepunkt)item;
                }
                return val;
            }
            set
            {
                // Clearing first leaves exactly the assigned object in the relation, keyed by its
                // identifier id.
                _gehoertZu.Clear();
                _gehoertZu.Add(value.identifier.id, value);
            }
        }

        /// <summary>
        /// dem ein Sicherungspunkt  benachbart ist oder der durch den Sicherungspunkt  vermarkt wird.
        /// </summary>
        public AX_SonstigerVermessungspunkt beziehtSichAuf
        {
            get
            {
                AX_SonstigerVermessungspunkt val = null;
                foreach (AA_Objekt item in _beziehtSichAuf.Objekte)
                {
                    val = (AX_SonstigerVermessungspunkt)item;
                }
                return val;
            }
            set
            {
                _beziehtSichAuf.Clear();
                _beziehtSichAuf.Add(value.identifier.id, value);
            }
        }

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{

			xml_out.AppendLine(tabs + "<AX_Sicherungspunkt gml:id=\"" + this.id + "\">");
			// Inherited content and the relations are indented one tab deeper than this element's
			// own tags.
			base.Write_XML(xml_out, tabs + '\t');

			_gehoertZu.Write_XML(xml_out, tabs + '\t');
			_beziehtSichAuf.Write_XML(xml_out, tabs + '\t');

			xml_out.AppendLine(tabs + "</AX_Sicherungspunkt>");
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
            if (Art == "PKN")
            {
                pTO_Signatur.Signatur = "4071U";
                if (this.punktkennung.HasValue)
                {
                    string t = this.punktkennung.Text;
                    // Keeps the last six characters and strips their leading zeros, e.g.
                    // 324655669001802 gives 001802 and then 1802; any Art other than PKN returns
                    // an empty signature.
                    t = t.Substring(t.Length - 6);
					pTO_Signatur.Schriftinhalt = t.TrimStart(new char[] { '0' });
                }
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
