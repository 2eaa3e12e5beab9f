/*
 * Serves as the base for network point types. It reads horizontfreiheit, vermarkung_Marke and
 * sonstigeEigenschaft children on top of AX_Punkte and writes them back without an element of its
 * own. Subclasses write their own opening and closing tags and call this Write_XML in between,
 * passing an indent that is already one tab deeper. The Abmarkung property exposes the key of the
 * vermarkung_Marke object that Initialize creates.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public abstract class AX_Netzpunkt : AX_Punkte  
	{

		///<summary>Art der Horizontfreiheit des Netzpunktes.
		///</summary>
		public AX_Horizontfreiheit_Netzpunkt horizontfreiheit;

		///<summary>Vermarkung des Netzpunktes.
		///</summary>
		public AX_Marke_Netzpunkt vermarkung_Marke;

        public AX_Netzpunkt()
            : this(true)
        {
        }

        public AX_Netzpunkt(bool Leer)
            : base(Leer)
        {
            Initialize();
        }

        public AX_Netzpunkt(XmlNode xmlN)
            : base(false)
        {
            this.ReadXmlNodes("AX_Netzpunkt", xmlN);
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
				case "horizontfreiheit":
					horizontfreiheit = new AX_Horizontfreiheit_Netzpunkt(xmlNN, "HOZ");
					_AlleAttribute.Add(horizontfreiheit);
					break;
				case "vermarkung_Marke":
					// Only the key of the existing marker object changes; the object itself comes
					// from Initialize, which has already added it to _AlleAttribute.
					vermarkung_Marke.Schlüssel = xmlNN.InnerText;
					break;
				default:
					base.AnalyseXML(xmlNN);
					break;
			}
		}


        private void Initialize()
        {
			// Created eagerly, so AnalyseXML, Abmarkung and Write_XML have a marker whose key they
			// can set or read; it starts with the blank key from the parameterless
			// AX_Marke_Netzpunkt constructor.
			vermarkung_Marke = new AX_Marke_Netzpunkt();
			_AlleAttribute.Add(vermarkung_Marke);
        }

        /// <summary>
        /// AFIS Getter
        /// </summary>
        /// <returns></returns>
        private string Aks04()
        {
			return "13004";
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
			// The trailing space pads the label to three characters, like the other short labels.
			return "NP ";
		}

		public override string Abmarkung { 
			get {
				if (this.vermarkung_Marke != null)
				{
					return vermarkung_Marke.Schlüssel;
				}
				else
				{
					return "9998"; //als Ersatz für keinen Wert
				}
			}
			set {
				vermarkung_Marke.Schlüssel = value;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			base.Write_XML(xml_out, tabs);
			// In NAS_ERH_NRW mode, sonstigeEigenschaft, horizontfreiheit and relativeHoehe are
			// left out, while the marker below is still written whenever its IsSchlüssel flag is
			// set.
			if (SollAusgabe())
			{
				foreach (FM_NAS_StringAttribut item in this.sonstigeEigenschaften)
				{
					if (item != null) item.Write_XML(xml_out, tabs);
				}
				if (this.horizontfreiheit != null) horizontfreiheit.Write_XML(xml_out, tabs);
				if (this.relativeHoehe != null) (relativeHoehe).Write_XML(xml_out, tabs);
			}
			if (vermarkung_Marke.IsSchlüssel) vermarkung_Marke.Write_XML(xml_out, tabs);
		}


        private bool SollAusgabe()
        {
			bool outpu = true;
			if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NAS_ERH_NRW) outpu = false;

			return outpu;
        }


        #region CIM PNK

        /// <summary>
        /// 13004 and the NP label apply only to subclasses that do not override them;
        /// AX_Sicherungspunkt and AX_SonstigerVermessungspunkt override both.
        /// </summary>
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

    public sealed class AX_Marke_Netzpunkt : AX_Marke
    {
        /// <summary>
        /// The default key is four spaces, which a new marker carries until AnalyseXML or the
        /// Abmarkung setter replaces it.
        /// </summary>
        public AX_Marke_Netzpunkt():this("    ")
        {
        }

        public AX_Marke_Netzpunkt(string Schlüssel):
            base(Schlüssel, "vermarkung_Marke", "VMA")
        {

        }
    }
}
