/*
 * Holds a GML bounding box as four doubles (Links, Rechts, Unten, Oben) plus a crs string. It is
 * filled either by the crs constructor and the setters or by reading an Envelope element.
 * AnalyseXML accepts both the lowerCorner/upperCorner form and the two-pos form, and remembers
 * which one it saw so Write_XML can emit the same form again. All four values start as NaN and
 * isValid gates each write, so an envelope missing any coordinate throws instead of being written.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Derived from xml-base
    /// </summary>
    public sealed class gml_Envelope : FM_AA_XmlBase
    {
        /// <summary>
        /// Set once a lowerCorner or upperCorner is read, and it selects the corner form in
        /// Write_XML. Otherwise the two-pos form is written, as it is for envelopes built from a
        /// crs.
        /// </summary>
        private bool IsUpperLower = false;
        /// <summary>
        /// Is_Begin marks that the lower-left point is taken, so the next pos goes to the
        /// upper-right corner; Is_End is set only by upperCorner.
        /// </summary>
        private bool Is_Begin;
        private bool Is_End;

        #region Interno
        public string crs { set; get; }
        /// <summary>
        /// NaN means not yet set, and isValid tests all four coordinates for it.
        /// </summary>
        private double _Links = double.NaN;
        public double Links
        {
            set
            {
                _Links = value;
            }
            get
            {
                return _Links;
            }
        }
        private double _Rechts = double.NaN;
        public double Rechts
        {
            set
            {
                _Rechts = value;
            }
            get
            {
                return _Rechts;
            }
        }
        private double _Unten = double.NaN;
        public double Unten
        {
            set
            {
                _Unten = value;
            }
            get
            {
                return _Unten;
            }
        }
        private double _Oben = double.NaN;
        public double Oben
        {
            set
            {
                _Oben = value;
            }
            get
            {
                return _Oben;
            }
        }
        #endregion

        #region Constructor
        public gml_Envelope(string crs)
        {
            this.crs = crs;
        }
        /// <summary>
        /// Both flags are cleared before reading, so the first pos found is taken as the lower-left
        /// corner.
        /// </summary>
        public gml_Envelope(XmlReader xmlR)
        {
            Is_Begin = false;
            Is_End = false;
            ReadXmlNodes("Envelope", xmlR);
        }
        #endregion

        #region XML-Routinen
        public override void AnalyseXML(XmlReader xmlR)
        {
            string XMLVal = xmlR.LocalName;
            // This runs for every element handed in, so a srsName on a pos element also sets crs,
            // while an element without one leaves crs unchanged.
            string xmlcrs = GetIdFromAttributeId("srsName", xmlR);
            if (xmlcrs != null)
                crs = xmlcrs;

            double x = Double.NaN;
            double y = Double.NaN;

            switch (XMLVal)
            {
                case "lowerCorner":
                    // Empty entries are removed, so repeated spaces do not shift the tokens:
                    // '391114.430 5787553.404' gives Links 391114.43 and Unten 5787553.404. With
                    // only one token Unten stays NaN and isValid remains false.
                    string[] Separator = xmlR.ReadElementContentAsString().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Separator.Length != 0)
                    {
                        x = gml_.RVal(Separator[0]);
                        Links = x;
                    }
                    if (Separator.Length > 1)
                    {
                        y = gml_.RVal(Separator[1]);
                        Unten = y;
                    }
                    Is_Begin = true;
                    IsUpperLower = true;
                    return;

                case "upperCorner":
                    Separator = xmlR.ReadElementContentAsString().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Separator.Length != 0)
                    {
                        x = gml_.RVal(Separator[0]);
                        Rechts = x;
                    }
                    if (Separator.Length > 1)
                    {
                        y = gml_.RVal(Separator[1]);
                        Oben = y;
                    }
                    Is_End = true;
                    IsUpperLower = true;
                    return;

                // In the two-pos form the first pos fills Links/Unten, and each pos after it fills
                // Rechts/Oben.
                case "pos":
                    Separator = xmlR.ReadElementContentAsString().Split(new Char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (!Is_Begin)
                    {
                        if (Separator.Length != 0)
                        {
                            x = gml_.RVal(Separator[0]);
                            Links = x;
                        }
                        if (Separator.Length > 1)
                        {
                            y = gml_.RVal(Separator[1]);
                            Unten = y;
                        }
                        Is_Begin = true;
                    }
                    else if (!Is_End)
                    {
                        if (Separator.Length != 0)
                        {
                            x = gml_.RVal(Separator[0]);
                            Rechts = x;
                        }
                        if (Separator.Length > 1)
                        {
                            y = gml_.RVal(Separator[1]);
                            Oben = y;
                        }
                    }
                    return;
                default:
                    base.AnalyseXML(xmlR);
                    return;
            }
        }

        /// <summary>
        /// Only srsName is taken from the Envelope tag itself.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            string xmlcrs = GetIdFromAttributeId("srsName", xmlR);
            if (xmlcrs != null)
                crs = xmlcrs;
        }
        #endregion
        #region Funtions
        /// <summary>
        /// True only when none of the four coordinates is NaN; setting any of them back to NaN
        /// makes it false again.
        /// </summary>
        public bool isValid
        {
            get
            {
                bool OK = true;
                if (!(!double.IsNaN(_Links) && !double.IsNaN(_Rechts) && !double.IsNaN(_Oben) && !double.IsNaN(_Unten)))
                {
                    OK = false;
                }
                return OK;
            }
        }

        #endregion
        #region Write-functions
        /// <summary>
        /// Writes the corner form with srsName on the Envelope tag. crs follows a fixed prefix, so
        /// it holds only the part after that prefix, for example ETRS89_UTM32 in the tests.
        /// </summary>
        private void Write_XML_V5(StringBuilder xml_out, string tabs)
        {
            if (!isValid)
                throw new Exception("Envelope nicht initialisiert.");

            xml_out.Append(tabs + "<gml:Envelope srsName=\"urn:adv:crs:");
            xml_out.Append(crs);
            xml_out.AppendLine("\">");
            xml_out.Append(tabs + "\t<gml:lowerCorner>");
            // The tests expect Koord2String to give the pair as 'x y' with three decimals, for
            // example '391114.430 5787553.404'.
            xml_out.Append(gml_.Koord2String(Links, Unten));
            xml_out.AppendLine("</gml:lowerCorner>");
            xml_out.Append(tabs + "\t<gml:upperCorner>");
            xml_out.Append(gml_.Koord2String(Rechts, Oben));
            xml_out.AppendLine("</gml:upperCorner>");
            xml_out.AppendLine(tabs + "</gml:Envelope>");
        }
        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            if (!isValid)
                throw new Exception("Envelope nicht initialisiert.");
            // Output mirrors the input form: envelopes read with corners get the corner form.
            // Every other envelope, including one built from a crs, gets the two-pos form with
            // srsName repeated on each pos.
            if (IsUpperLower)
                Write_XML_V5(xml_out, tabs);
            else
            {
                xml_out.AppendLine(tabs + "<gml:Envelope>");
                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(crs);
                xml_out.Append("\">");
                xml_out.Append(gml_.Koord2String(Links, Unten));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(crs);
                xml_out.Append("\">");
                xml_out.Append(gml_.Koord2String(Rechts, Oben));
                xml_out.AppendLine("</gml:pos>");
                xml_out.AppendLine(tabs + "</gml:Envelope>");
            }
        }
        #endregion
    }
}
