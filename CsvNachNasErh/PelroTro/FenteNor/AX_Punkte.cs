using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Vermessungspunkte (Grenz-, Netz- und besondere Punkte): punktkennung,
    /// zustaendigeStelle, relativeHoehe und sonstigeEigenschaft, dazu die Punktorte des Punktes.
    /// Die Punktorte sind eigene Objekte; AllePunktorte hält sie nach ihrer id, AktuellerPunktort
    /// den, mit dem gerade gearbeitet wird.
    /// </summary>
    public abstract class AX_Punkte : AA_Objekt, IAX_Punkte
    {
        /// <summary>
        /// zustaendigeStelle: Land und Stelle
        /// </summary>
        public AX_Dienststelle_Schluessel zustaendigeStelle;

        protected AX_Punkte(bool Leer)
            : base(Leer)
        {
            AllePunktorte = new SortedList<string, IAX_Punktort>();
            sonstigeEigenschaften = new List<IFM_NAS_StringAttribut>();
        }

        public SortedList<string, IAX_Punktort> AllePunktorte { get; set; }

        public IAX_Punktort AktuellerPunktort { get; set; }

        public IFM_NAS_StringAttribut punktkennung { get; set; }

        public IFM_NAS_RealAttribut relativeHoehe { get; set; }

        public List<IFM_NAS_StringAttribut> sonstigeEigenschaften { get; set; }

        /// <summary>
        /// Der Punkt ist neu erhoben, nicht aus dem Bestand.
        /// </summary>
        public bool Neu { get; set; }

        public abstract string KurzBezeichnung3Stellig { get; }

        /// <summary>
        /// Ein Punkt ohne eigene Marke hat keine Abmarkung.
        /// </summary>
        public virtual string Abmarkung
        {
            get { return null; }
            set { }
        }

        public virtual string BemerkungZurAbmarkung
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Grenz- und Netzpunkte sind vermarkt; die besonderen Punkte sagen es selbst.
        /// </summary>
        public virtual bool HatVermarkung
        {
            get { return true; }
        }

        public string PKN
        {
            get { return punktkennung == null ? null : punktkennung.Text; }
            set
            {
                if (punktkennung == null)
                {
                    punktkennung = new FM_NAS_StringAttribut(value, "punktkennung", "PKZ");
                    _AlleAttribute.Add(punktkennung);
                }
                else
                    punktkennung.Text = value;
            }
        }

        public string Land
        {
            set { ZuständigeStelle.land = value; }
        }

        public string Stelle
        {
            set { ZuständigeStelle.stelle = value; }
        }

        private AX_Dienststelle_Schluessel ZuständigeStelle
        {
            get
            {
                if (zustaendigeStelle == null)
                {
                    zustaendigeStelle = new AX_Dienststelle_Schluessel("zustaendigeStelle", "ZST");
                    _AlleAttribute.Add(zustaendigeStelle);
                }
                return zustaendigeStelle;
            }
        }

        /// <summary>
        /// Der Wert der sonstigen Eigenschaft mit dieser Kennung ("NW_GKA::123" gibt für "NW_GKA"
        /// "123"), null, wenn der Punkt keine hat.
        /// </summary>
        public string HoleSonstigeEigenschaft(string Kennung)
        {
            foreach (IFM_NAS_StringAttribut Eigenschaft in sonstigeEigenschaften)
            {
                string Text = Eigenschaft.Text;
                if (Text != null && Text.StartsWith(Kennung + ":"))
                    return Text.Substring(Kennung.Length).TrimStart(':');
            }
            return null;
        }

        #region Punktorte
        public void ResetPunktorte()
        {
            AllePunktorte.Clear();
            AktuellerPunktort = null;
        }

        void IAX_Punkte.SetPunktOrt(IAX_Punktort Punktort)
        {
            SetPunktOrt((AX_Punktort)Punktort);
        }

        /// <summary>
        /// Nimmt einen Punktort des Punktes auf; der erste wird der aktuelle.
        /// </summary>
        public virtual void SetPunktOrt(AX_Punktort Punktort)
        {
            if (Punktort == null)
                return;
            AllePunktorte[Punktort.id] = Punktort;
            if (AktuellerPunktort == null)
                AktuellerPunktort = Punktort;
        }

        /// <summary>
        /// Ein neuer Punktort AU im Koordinatensystem crs, der zu diesem Punkt gehört.
        /// </summary>
        public AX_Punktort AddAU(string crs)
        {
            AX_PunktortAU Punktort = new AX_PunktortAU();
            Punktort.Point.crs = crs;
            Punktort.SetPunktObjekt(this);
            return Punktort;
        }

        public virtual bool SetzeCrs(string crs)
        {
            return SetzePunktort(crs, null, null, false);
        }

        public bool SetzeErstenPunktort(string crs)
        {
            return SetzeErstenPunktort(crs, null);
        }

        /// <summary>
        /// Macht den ersten Punktort im Koordinatensystem crs (und, wenn angegeben, mit dem
        /// Koordinatenstatus) zum aktuellen; false, wenn es keinen gibt.
        /// </summary>
        public bool SetzeErstenPunktort(string crs, string koordinatenstatus)
        {
            return SetzePunktort(crs, koordinatenstatus, null, true);
        }

        public bool SetzeNächstenPunktort(string crs)
        {
            return SetzeNächstenPunktort(crs, null);
        }

        /// <summary>
        /// Wie SetzeErstenPunktort, aber erst nach dem Punktort gesucht, den SetzeErstenPunktort
        /// oder SetzeNächstenPunktort zuletzt fand; SetzeCrs dazwischen ändert daran nichts.
        /// </summary>
        public bool SetzeNächstenPunktort(string crs, string koordinatenstatus)
        {
            return SetzePunktort(crs, koordinatenstatus, ZuletztGefunden, true);
        }

        private IAX_Punktort ZuletztGefunden;

        private bool SetzePunktort(string crs, string koordinatenstatus, IAX_Punktort Nach, bool Merken)
        {
            bool Suchen = Nach == null;
            foreach (IAX_Punktort Punktort in AllePunktorte.Values)
            {
                if (!Suchen)
                {
                    Suchen = Punktort == Nach;
                    continue;
                }
                if (Punktort.crs == crs && (koordinatenstatus == null || Punktort.KST == koordinatenstatus))
                {
                    AktuellerPunktort = Punktort;
                    if (Merken)
                        ZuletztGefunden = Punktort;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region XML
        public override void AnalyseXML(XmlNode xmlNN)
        {
            switch (xmlNN.LocalName)
            {
                case "punktkennung":
                    punktkennung = new FM_NAS_StringAttribut(xmlNN, "PKZ");
                    _AlleAttribute.Add(punktkennung);
                    break;
                case "zustaendigeStelle":
                    zustaendigeStelle = new AX_Dienststelle_Schluessel(xmlNN, "ZST");
                    _AlleAttribute.Add(zustaendigeStelle);
                    break;
                case "relativeHoehe":
                    relativeHoehe = new FM_NAS_RealAttribut(xmlNN, "RHO");
                    _AlleAttribute.Add(relativeHoehe);
                    break;
                case "sonstigeEigenschaft":
                    FM_NAS_StringAttribut Eigenschaft = new FM_NAS_StringAttribut(xmlNN, "SOE");
                    sonstigeEigenschaften.Add(Eigenschaft);
                    _AlleAttribute.Add(Eigenschaft);
                    break;
                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "punktkennung":
                    punktkennung = new FM_NAS_StringAttribut(xmlR, "PKZ");
                    _AlleAttribute.Add(punktkennung);
                    break;
                case "zustaendigeStelle":
                    zustaendigeStelle = new AX_Dienststelle_Schluessel(xmlR, "ZST");
                    _AlleAttribute.Add(zustaendigeStelle);
                    break;
                case "relativeHoehe":
                    relativeHoehe = new FM_NAS_RealAttribut(xmlR, "RHO");
                    _AlleAttribute.Add(relativeHoehe);
                    break;
                case "sonstigeEigenschaft":
                    FM_NAS_StringAttribut Eigenschaft = new FM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(Eigenschaft);
                    _AlleAttribute.Add(Eigenschaft);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Nach den Attributen von AA_Objekt punktkennung und zustaendigeStelle; im erhobenen NAS
        /// für NRW ohne zustaendigeStelle. Die übrigen Attribute schreiben die Unterklassen.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            if (punktkennung != null) punktkennung.Write_XML(xml_out, tabs);
            if (zustaendigeStelle != null && AusgabeArt != AA_ObjektAusgabeArt.NasErhNRW)
                zustaendigeStelle.Write_XML(xml_out, tabs);
        }
        #endregion
    }
}
