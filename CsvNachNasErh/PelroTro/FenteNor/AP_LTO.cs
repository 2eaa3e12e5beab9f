using System;
using System.Xml;
using PelroTro.FenteNor;
namespace PelroTro.FenteNor
{
    /// <summary>
    /// AAA-Objektart: AP_LTO
    /// </summary>
    public sealed class AP_LTO : AP_TPO
    {
        /// <summary>
        /// Standard Konstruktor.
        /// </summary>
        public AP_LTO() : this(true){}
        /// <summary>
        /// Konstruktor welcher die schon vorhandenen vorhandenen Attribute auf Null setzt.
        /// </summary>
        /// <param name="Leer">egal</param>
        public AP_LTO(bool Leer) : base(Leer){ }
        /// <summary>
        /// The standard Constructor for reading Nodes. AAA_XML liest dann die Attribute und Relationen aus. 
        /// </summary>
        /// <param name="xmlN">the Node</param>
        public AP_LTO(XmlNode xmlN) : base(false)
        {
            // This class overrides no reading or writing. Everything except the element name and
            // the Objektart comes from AP_TPO.
            ReadXmlNodes("AP_LTO", xmlN);
        }
        /// <summary>
        /// Kept as a string so the leading zero of "02342" is preserved. The Kurzname is always
        /// empty.
        /// </summary>
        private String InternObjektart() { return "02342"; }
        private String InternKurzname() { return ""; }
        /// <summary>
        /// die Objektart als String
        /// </summary>
        public override String Objektart
        {
            get { return InternObjektart();}
        
        }
        /// <summary>
        /// die Kurzbezeichnung
        /// </summary>
        public override String Objekt_Kurzbezeichnung
        {
            get { return InternKurzname();}
        }
    }
}
