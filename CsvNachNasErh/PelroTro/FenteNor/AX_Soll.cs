/*
 * Represents object type 61010, an object placed at a point, with an optional name and optional
 * quality data. AnalyseXML keeps the name and qualitaetsangaben elements under the short codes NAM
 * and DAQ and passes every other element to the base class. Write_XML emits these two after the
 * base content. The name also drives labelling: GetPtoSignatur and
 * ErzeugeFehlendePräsentationsobjekte choose signature numbers and text depending on whether a
 * name is present.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Soll
    /// </summary>
    public sealed class AX_Soll : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Attribute
        
        /// <summary>
        /// 
		/// name
		/// b=FM_NAS_StringAttribut.OID
		/// c=0:1
		/// s=FM_NAS_AttributBase
        /// </summary>
        public FM_NAS_StringAttribut name;

        /// <summary>
        /// 
		/// qualitaetsangaben
		/// b=AX_DQMitDatenerhebung.OID
		/// c=0:1
		/// s=FM_NAS_AttributBase
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Der Konstruktor AX_Soll() erstellt ein leeres Objekt der Klasse.
        /// </summary>
        public AX_Soll()
            : this(true)
        {
        }

        public AX_Soll(bool Leer) : base(Leer)
        {
        }

        /// <summary>
        /// Konstruktor aus einer XML-Datei
        /// </summary>
        /// <param name="xmlN"></param>
        public AX_Soll(System.Xml.XmlNode xmlN)
            : base(false)
        {
            // Calls base(false) directly; the bool constructor adds nothing beyond that, so the
            // result is the same.
            this.ReadXmlNodes(this.GetType().Name, xmlN);
        }


        #endregion

        #region Überschriebene Methoden


		/// <summary>
		/// Dispatches on the element's local name, so any namespace prefix is ignored. Recognised
		/// attributes are also appended to _AlleAttribute. A repeated element replaces the field
		/// but adds a second entry to that list.
		/// </summary>
		public override void AnalyseXML(System.Xml.XmlNode xmlNN)
        {
            String Element = xmlNN.LocalName;

            switch (Element)
            {
                case "name":
                    name = new FM_NAS_StringAttribut(xmlNN, "NAM");
                    _AlleAttribute.Add(name);
                    break;

                case "qualitaetsangaben":
                    qualitaetsangaben = new AX_DQMitDatenerhebung(xmlNN, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;


                default:
                    base.AnalyseXML(xmlNN);
                    break;
            }
        }



        /// <summary>
        /// Writes without indentation: the opening tag with adv prefix and gml:id, the base
        /// content, then name and qualitaetsangaben, each only when present.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out)
        {
            xml_out.AppendLine("<adv:AX_Soll gml:id=\"" + id + "\">");

            base.Write_XML(xml_out);

            if (name != null)
            {
                name.Write_XML(xml_out);
            }

            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out);
            }


            xml_out.AppendLine("</adv:AX_Soll>");

        }


        #endregion; Überschriebene Methoden (Public)

        #region Darstelligungen

        /// <summary>
        /// Returns a new object on each read, with area signature 1551 and point signature 3627.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur
        {
            get
            {
                FM_ALKIS_SignaturNummern SN = new FM_ALKIS_SignaturNummern();

                SN.FlächenSignaturName = "1551";
                SN.PunktSignaturName = "3627";


                return SN;
            }
        }

        /// <summary>
        /// The PPO signature is the object type joined to the kind by an underscore; for example,
        /// kind ABC gives 61010_ABC.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur RC = new PPO_Signatur();

            RC.Signatur = Objektart + "_" + Art;

            return RC;
        }

        /// <summary>
        /// Starts at 4070 for every kind. Only kind NAM with a name present switches to 4118 and
        /// carries the name as text. A NAM request without a name keeps 4070 and leaves
        /// Schriftinhalt unset.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur RC = new PTO_Signatur();
            RC.Signatur = "4070";
            switch (Art)
            {
                case "NAM":

                    if (name != null)
                    {
                        RC.Signatur = "4118";
                        RC.Schriftinhalt = name.Text;
                    }

                    break;
            }

            return RC;
        }

        /// <summary>
        /// Adds a NAM label at the object's point only when a point exists and neither a PTO nor a
        /// PPO is attached yet. The label's signature is 4070, and its text is the name or, when
        /// there is no name, the word Soll.
        /// </summary>
        public override void ErzeugeFehlendePräsentationsobjekte()
        {
            if (this.Position.Point != null)
            {
                if (!Hat_AP_PTO && !Hat_AP_PPO)
                {
                    IAP_PTO PTO = new AP_PTOExtra();
                    PTO.art = "NAM";
                    PTO.SetzeRechtsHoch(Position.Point.Rechts, Position.Point.Hoch);
                    // The label refers back to this object under its id.
                    PTO.dientZurDarstellungVon.Add(this.id, this);
                    RegisterAP_PTO(PTO);



                    // Signature and text are set after RegisterAP_PTO, through the same PTO
                    // reference.
                    PTO.signaturnummer = "4070";

                    if (name != null)
                    {
                        PTO.schriftinhalt = name.Text;
                    }
                    else
                    {
                        PTO.schriftinhalt = "Soll";
                    }


                }
            }

        }




        #endregion


        #region Eigenschaften

        public override string Objektart
        {
            get { return GetObjektart(); }
        }

        public override String Objekt_Kurzbezeichnung
        {
            get { return GetKurzbezeichnung(); }
        }

        private string GetObjektart()
        {
            // Object type code returned by Objektart.
            return "61010";
        }

        private string GetKurzbezeichnung()
        {
            return "";
        }

        #endregion




    }
}
