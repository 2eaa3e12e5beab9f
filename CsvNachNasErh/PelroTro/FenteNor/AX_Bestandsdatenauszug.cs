using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro;
using NUnit.Framework;


namespace PelroTro.FenteNor
{
    // Primäre NAS_Klasse
    public sealed class AX_Bestandsdatenauszug : IAX_Bestandsdatenauszug
    {
        #region Fields und Properties und ein Constructor
        public static string VorgabeKoordinatenSystem = null;

        #region SchaltervariablenFürLeseWriteXml
        /// <summary>
        /// Counts children handled on the XmlNode path. LeseALKISObjekteUpdateProgressbar raises
        /// progress and status once the count passes 1000 and then sets it back to 0, so with a
        /// steady stream one report goes out every 1001 children. It is not reset between reads, so
        /// the count carries over from one wrapper node to the next.
        /// </summary>
        private int ZähleNodeNames = 0;
        #endregion

        #region NichtKlassenAssoziationen

        #region Listen
        /// <summary>
        /// Backing stores for the read-only AP_PTOs, AP_LTOs and AP_PPOs properties. They stay null
        /// until BildeAlleListen, run from AbschlussAktion, replaces them with fresh lists, so
        /// reading those properties before that yields null.
        /// </summary>
        private IFeatureListe _AP_PTOs = null;
        private IFeatureListe _AP_LTOs = null; 
        private IFeatureListe _AP_PPOs = null; 
        #endregion

        #region BinärerBaum
        /// <summary>
        /// Handlers that need a whole XmlNode. On the streaming path the element is first copied
        /// out with ReadOuterXml and loaded into a small XmlDocument. This table is consulted only
        /// after JumpTableReader has no entry for the name.
        /// </summary>
        private Dictionary<string, Action<XmlNode   >> JumpTable = null;
        /// <summary>
        /// Handlers that read straight from the XmlReader. Both LeseALKISObjekte overloads look
        /// here first, so a name present in both tables, such as Filter, AX_Grenzpunkt or
        /// KS_SonstigesBauwerk, always goes to the handler in this table.
        /// </summary>
        private Dictionary<string, Action<XmlReader>> JumpTableReader = null;
        #endregion

        #region AttributeZuWriteXML
        /// <summary>
        /// Wrapped header values created in InitializeStandardAttributes. The Erfolgreich and
        /// Antragsnummer properties read and write through them and Write_XML_VorFeatures emits
        /// them, so they must exist before any reading or writing.
        /// </summary>
        private FM_NAS_BooleanAttribut _erfolgreich = null;
        private FM_NAS_StringAttribut _antragsnummer = null;
        #endregion

        #region Messenderzähler
        /// <summary>
        /// Count the objects dispatched through the node table and through the reader table in
        /// LeseALKISObjekte(XmlReader); the code here only increments them.
        /// </summary>
        int Noded = 0;
        int Readed = 0;
        #endregion

        #endregion NichtKlassenAssoziationen

        #region ProgressBarinfo
        /// <summary>
        /// Range remembered from the last start-of-progress event, so that each later update event
        /// can repeat it alongside the new current value.
        /// </summary>
        private int _progressStartValue = 0;
        private int _progressEndValue = 0;
        /// <summary>
        /// Defaults for the generator comment written at the start and at the end of the output.
        /// _CreationDay and _CreationTime are overwritten from DateTime.Now in InitializeInternals,
        /// so after construction they hold the local time as long date and long time strings.
        /// </summary>
        private string _Lizenznehmer = "TestLizenz";
        private string _MainProgrammAndVersion = "TestProgramm";
        private string _CreationDay = null;
        private string _CreationTime = null;
        /// <summary>
        /// Write-only interface setter. A null value is ignored, so the default text stays in place
        /// rather than an empty name being printed in the generator comment. The three setters
        /// below follow the same rule.
        /// </summary>
        string IAX_Bestandsdatenauszug.Lizenznehmer
        {
            set 
            {
                if (value != null)
                {
                    _Lizenznehmer = value;
                }
            }
        }

        string IAX_Bestandsdatenauszug.MainProgrammAndVersion
        {
            set 
            {
                if (value != null)
                {
                    _MainProgrammAndVersion = value;
                }
            }
        }

        /// <summary>
        /// Lets a caller replace the date string stamped at construction, for example to make the
        /// output reproducible; null keeps the current value.
        /// </summary>
        string IAX_Bestandsdatenauszug.CreationDay
        {
            set 
            {
                if (value != null)
                {
                    _CreationDay = value;
                }
            }
        }

        string IAX_Bestandsdatenauszug.CreationTime
        {
            set 
            {
                if (value != null)
                {
                    _CreationTime = value;
                }
            }
        } 
        #endregion ProgressBarinfo

        #region NAS-Attribute
        /// <summary>
        /// Explanation text. LeseBestand assigns to its Text directly, so
        /// InitializeStandardAttributes must create it before LeseBestand runs; both constructors
        /// ensure this by the order of their calls.
        /// </summary>
        private FM_NAS_StringAttribut erlaeuterung { get; set; }
        #endregion NAS-Attribute

        #region NAS_Assoziationen
        /// <summary>
        /// Replaced outright when an allgemeineAngaben element is read, so EmpfängerDirekt and the
        /// written header then reflect the read values instead of the defaults.
        /// </summary>
        public AX_K_Benutzungsergebnis allgemeineAngaben { get; set; }

        /// <summary>
        /// Filled only from an auftragsnummer element. Write_XML_VorFeatures does not emit it, so
        /// it does not survive a read-write round trip.
        /// </summary>
        private string auftragsnummer { get; set; }

        /// <summary>
        /// Coordinate system entries keyed by crs string, kept in the sort order of the default
        /// string comparer. getCrsByIndex, NamenDerKoordinatensysteme and the header writer all
        /// follow that key order, not the order in which entries were read.
        /// </summary>
        private SortedList<string, AA_Koordinatenreferenzsystemangaben> koordinatenangaben { get; set; }

        /// <summary>
        /// Private list of the objects whose Objektart is 02330, filled by BildeAlleListen; nothing
        /// outside the class can reach it, and the same holds for AP_LPOs below.
        /// </summary>
        private IFeatureListe AP_FPOs { get; set; }

        private IFeatureListe AP_LPOs { get; set; }
        #endregion NAS_Assoziationen

        #region BasisFelder und lesende Properties


        #region Felder
        /// <summary>
        /// Central store of every read or added object, keyed by id. Handlers add to it,
        /// Lese_Filter and LeseUpdate remove from it, and all post-processing and writing iterate
        /// it. InitializeInternals creates it, so it exists from construction on.
        /// </summary>
        private FM_Bestand_featureMemberDictionary featureMember { get; set; }

        /// <summary>
        /// Envelope of the feature collection. At construction it is built from the global default
        /// crs; it is swapped for a parsed one when a FeatureCollection contains boundedBy. The
        /// four edge properties below read and write it directly.
        /// </summary>
        private gml_boundedBy boundedBy { get; set; }

        /// <summary>
        /// Set when a portionskennung element is read; Write_XML does not write it back.
        /// </summary>
        private AX_Portionskennung Portionskennung { get; set; }


        #endregion Felder

        #region lesente Properties
        /// <summary>
        /// The setters write straight into the envelope, which is how the test fixes the edges. The
        /// expected test output lists them as the pairs (Links, Unten) and (Rechts, Oben), so the
        /// values 1.23, 2.23, 4.23 and 6.23 appear as the positions 1.230 2.230 and 4.230 6.230.
        /// </summary>
        public double boundedByLinks { get { return boundedBy.Links; } set { boundedBy.Links = value; } }
        public double boundedByRechts { get { return boundedBy.Rechts; } set { boundedBy.Rechts = value; } }
        public double boundedByUnten { get { return boundedBy.Unten; } set { boundedBy.Unten = value; } }
        public double boundedByOben { get { return boundedBy.Oben; } set { boundedBy.Oben = value; } }

        /// <summary>
        /// Enthält der featureMember boundedBy
        /// </summary>
        public bool IsboundedBy
        {
            get
            {
                // True only when the envelope exists and none of its four edges is NaN; a single
                // NaN edge makes the whole envelope count as absent.
                bool IstWar = false;

                if (this.boundedBy != null)
                {
                    if (!double.IsNaN(boundedByLinks) && !double.IsNaN(boundedByRechts))
                    {
                        if (!double.IsNaN(boundedByUnten) && !double.IsNaN(boundedByOben))
                        {
                            IstWar = true;
                        }
                    }
                }

                return IstWar;
            }
        }

        /// <summary>
        /// Enthält der Bestand Punkte
        /// </summary>
        public bool HatPunkte
        {
            get
            {
                // Reads the static NortaZa.AllePunkte list, which is shared by all instances and
                // whose owner NortaZa.Reset is called on at construction, so the answer is not
                // specific to this instance.
                bool IstWar = false;

                if (this.AllePunkte != null)
                {
                    if (this.AllePunkte.Count > 0)
                    {
                        IstWar = true;
                    }
                }
                return IstWar;
            }
        }
        #endregion lesende Properties

        #endregion BasisFelder und lesende Properties

        #region NAS_Deklarationsfelder

        #region FeatureListen
        /// <summary>
        /// Read-only views of the lists that BildeAlleListen rebuilds; they are null until
        /// AbschlussAktion has run.
        /// </summary>
        public IFeatureListe AP_PTOs { get { return _AP_PTOs; } }
        public IFeatureListe AP_LTOs { get { return _AP_LTOs; }  }
        public IFeatureListe AP_PPOs { get { return _AP_PPOs; } }
        /// <summary>
        /// These public lists are replaced with new objects on every BildeAlleListen run, so a
        /// reference taken before AbschlussAktion points to an old list that no longer changes.
        /// </summary>
        public IFeatureListe AP_Darstellungen { get; set; } 
        public IFeatureListe Flurstuecke { get; set; }
        /// <summary>
        /// Keyed by object id. BildeAlleListen assigns through the indexer, so a second object with
        /// the same id replaces the first rather than throwing.
        /// </summary>
        public Dictionary<string, IAX_Punkte> Vermessungspunkte { get; set; }
        /// <summary>
        /// The same points keyed by their PKN. BaueListePunkteNachPKNauf builds it after
        /// Vermessungspunkte is complete.
        /// </summary>
        public SortedList<string, IAX_Punkte> VermessungspunktePKN { get; set; }
        public IFeatureListe AdministrativeGebietseinheiten { get; set; }
        public IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben { get; set; }
        public IFeatureListe Bodenschaetzungen { get; set; }
        public IFeatureListe Anschriften { get; set; }
        public IFeatureListe Gebaeude { get; set; }
        public IFeatureListe GeographischeGebietseinheiten { get; set; }
        public IFeatureListe Migrationsobjekte { get; set; }
        public IFeatureListe ÖffentlichRechtlicheFestlegungen { get; set; }
        public IFeatureListe PersonenDaten { get; set; }
        public IFeatureListe Relief { get; set;  }
        public IFeatureListe TatsächlicheNutzungen { get; set; }
        /// <summary>
        /// Keyed by object id and filled from object group 14, except Objektart 14005.
        /// VereinigePunkte and the coordinate system search read it.
        /// </summary>
        public Dictionary<string, AX_Punktort> Punktorte { get; set; }
        #endregion FeatureListen

        #region SortiertListenMitNamen
        /// <summary>
        /// Passes through a static list on FM_Bestand_featureMemberDictionary. InitializeInternals
        /// replaces that list with an empty one whenever any instance is constructed, so a second
        /// instance clears what the first one exposes here.
        /// </summary>
        public SortedList<string, IFilteredFeatureList> MemberInBereichen
        {
            get { return FM_Bestand_featureMemberDictionary.MemberInBereichen; }
        }

        public SortedList<string, IFilteredFeatureList> MemberInArtenGruppen
        {
            get { return FM_Bestand_featureMemberDictionary.MemberInArtenGruppen; }
        }

        public SortedList<string, IFilteredFeatureList> MemberNachObjektarten
        {
            get { return FM_Bestand_featureMemberDictionary.MemberNachObjektarten; }
        }

        /// <summary>
        /// Static name tables held by ObjektStrukturNamen; nothing in this class changes them.
        /// </summary>
        public SortedList Objektartengruppe
        {
            get { return ObjektStrukturNamen.Objektartengruppe; } 
        }

        public SortedList ObjektBereiche
        {
            get { return ObjektStrukturNamen.ObjektBereiche; }
        }
        #endregion SortiertListenMitNamen

        #endregion NAS_Deklarationsfelder
        #endregion Fields

        #region CrsHandling
        /// <summary>
        /// Set in three ways: from a standard koordinatenangaben entry while reading, by the
        /// NamenDerKoordinatensysteme getter, or by FindeKoordinatensystem_InAX_PunktortTA. The two
        /// shorter AddKoordinatensystem overloads compare against it to decide the standard flag.
        /// </summary>
        public string StandardKoordinatenSystem { get; set; }

        /// <summary>
        /// Marks the new entry as standard only if crs equals the current
        /// StandardKoordinatenSystem. While that is still null, as in the test,
        /// AddKoordinatensystem("Hallo", 2) creates a non-standard entry with two decimal places.
        /// </summary>
        public object AddKoordinatensystem(string crs, int Nachkomma)
        {
            return AddKoordinatensystem(crs, Nachkomma, crs == StandardKoordinatenSystem);
        }
        /// <summary>
        /// Same as the overload above, with three decimal places.
        /// </summary>
        public object AddKoordinatensystem(string crs)
        {
            return AddKoordinatensystem(crs, 3, crs == StandardKoordinatenSystem);
        }

        /// <summary>
        /// Adds an entry only for a crs not yet present and returns it. For a crs already present
        /// it returns null and leaves the existing entry untouched, including its standard flag and
        /// decimals. A null crs makes the SortedList lookup throw ArgumentNullException.
        /// </summary>
        public object AddKoordinatensystem(string crs, int Nachkomma, bool Standard)
        {
            AA_Koordinatenreferenzsystemangaben i = null;

            if (!this.koordinatenangaben.ContainsKey(crs))
            {
                i = new AA_Koordinatenreferenzsystemangaben(crs, Nachkomma, Standard, "koordinatenangaben", "CRS");
                this.koordinatenangaben.Add(crs, i);
            }

            return i;
        }

        /// <summary>
        /// Collects the names of non-standard systems in key order; the Contains check keeps a name
        /// only once even if two entries under different keys share a crs value. As a side effect
        /// the getter sets StandardKoordinatenSystem to the crs of the standard entry, or to the
        /// last one in key order if several carry the flag.
        /// </summary>
        public List<string> NamenDerKoordinatensysteme
        {
            get 
            {
                List<string> i = new List<string>();
                
                foreach (AA_Koordinatenreferenzsystemangaben X in this.koordinatenangaben.Values)
                {
                    if (!(X.standard))
                    {
                        if (!i.Contains(X.crs))
                        {
                            i.Add(X.crs);
                        }
                    }
                    else
                    {
                        this.StandardKoordinatenSystem = X.crs;
                    }
                }

                return i;
            } //get
        } //NamenDerKoordinatensysteme

        /// <summary>
        /// Lists the keys of the static AA_Objekt.AlleModellArten. The cast requires it to be a
        /// SortedList&lt;string, string&gt;, so the keys come back sorted; any other type throws
        /// InvalidCastException.
        /// </summary>
        public List<string> NamenDerModelle
        {
            get
            {
                List<string> i = new List<string>();

                foreach (string X in ((SortedList<string, string>)AA_Objekt.AlleModellArten).Keys)
                {
                    i.Add(X);
                }

                return i;
            } //get
        } //NamenDerModelle

        #endregion CrsHandling

        #region AllePunkteAusserhalbArrayUnabhängig
        /// <summary>
        /// Static list from NortaZa, shared by every instance rather than owned by this one.
        /// </summary>
        public List<NortaZa> AllePunkte { get { return NortaZa.AllePunkte; } }

        #endregion AllePunkteAußerhalbArrayUnabhängig

        #region AlleDieIdsBehandelnd
        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers can probe ids taken from
        /// references.
        /// </summary>
        public IAA_Objekt getHat(string key)
        {
            if (featureMember.ContainsKey(key))
            {
                return this.featureMember[key];
            }
            else
            {
                return null;
            }
        }
        #endregion AlleDieIdsBehandelnd

        #region XMLSchnittstellen
        public void LeseBestand(XmlReader xmlR)
        {
            // Expects the reader on the root element. Four root names start a loop over all
            // following nodes that runs until end of input, not just until the root's end tag. A
            // FeatureCollection root returns without reading anything, and any other name throws
            // FenteNorException.
            string NodeName = xmlR.LocalName;

            int Zähler = 0;
            // SchonWeiter is set after calls such as ReadElementContentAsString or ReadInnerXml,
            // which already move the reader past the element just handled; skipping the next Read
            // keeps the following sibling from being passed over. Example: after
            // <erfolgreich>true</erfolgreich> the reader already sits on the next node, and if
            // that node is the next element, one more Read would skip it.
            bool SchonWeiter = false;

            if (NodeName == "AX_Bestandsdatenauszug" || NodeName == "AX_Fortfuehrungsauftrag" || NodeName == "GB_Fortfuehrungsauftrag" || NodeName == "AX_NutzerbezogeneBestandsdatenaktualisierung_NBA")
            {
                while (!xmlR.EOF)
                {
                    if (!SchonWeiter)
                    {
                        xmlR.Read();
                    }
                    SchonWeiter = false;
                    // Counts every node visited, whether element or not; it appears only in the
                    // console message for unhandled names.
                    Zähler++;
                    NodeName = xmlR.LocalName;

                    // Whitespace, text, comments and end tags are passed over here; only elements
                    // reach the switch.
                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // Every element raises a status event, including nested ones the loop steps
                    // into, so listeners see many events per file.
                    OnStatusmeldend(NodeName);
                    switch (NodeName)
                    {
                        case "erlaeuterung":
                            // ReadInnerXml returns the content as markup, so escaped characters
                            // and child elements stay in their XML form in the stored text.
                            this.erlaeuterung.Text =  xmlR.ReadInnerXml();
                            SchonWeiter = true;
                            break;
                        case "erfolgreich":
                            // ReadElementContentAsBoolean accepts only xs:boolean text (true,
                            // false, 1, 0). Anything else throws, and nothing here catches it, so
                            // the whole read stops.
                            this.Erfolgreich = xmlR.ReadElementContentAsBoolean();
                            SchonWeiter = true;
                            break;
                        case "antragsnummer":
                            this.Antragsnummer = xmlR.ReadElementContentAsString();
                            SchonWeiter = true;
                            break;
                        case "auftragsnummer":
                            // Stored only in the private auftragsnummer, which nothing here writes
                            // out.
                            this.auftragsnummer = xmlR.ReadElementContentAsString();
                            SchonWeiter = true;
                            break;
                        case "allgemeineAngaben":
                            // Replaces the default object built in InitializeStandardAttributes
                            // with one read from the element.
                            this.allgemeineAngaben = new AX_K_Benutzungsergebnis(xmlR, "BEN");
                            SchonWeiter = true;
                            break;
                        case "koordinatenangaben":
                            AA_Koordinatenreferenzsystemangaben temp = new AA_Koordinatenreferenzsystemangaben(xmlR, "CRS");
                            // Indexer assignment, so a second entry with the same crs replaces the
                            // first; AddKoordinatensystem instead keeps the first one.
                            koordinatenangaben[temp.crs] = temp;
                            if (temp.standard)
                            {
                                StandardKoordinatenSystem = temp.crs;
                                // Also sets the global default crs in gml_, which affects every
                                // object read or constructed afterwards, not only this instance.
                                gml_.VorgabeKoordinatenSystem = temp.crs;
                                NAS_Utility.ReportMessages("LeseBestand", LogEventType.Information, "Vorgabecrs: " + gml_.VorgabeKoordinatenSystem);
                            }
                            SchonWeiter = true;
                            break;
                        case "enthaelt":
                            // The nested readers stop on their own closing tag, so SchonWeiter
                            // stays false and the next Read moves past that tag.
                            LeseEnthaelt(xmlR);
                            break;
                        case "geaenderteObjekte":
                            LeseGeaenderteObjekte(xmlR);
                            break;
                        case "portionskennung":
                            // Parsed into Portionskennung, which Write_XML does not emit.
                            Portionskennung = new AX_Portionskennung(xmlR, "PKG");
                            SchonWeiter = true;
                            break;
                        // Recognised but ignored. No message is printed, and the loop simply steps
                        // into the element and passes over its text; any child elements would
                        // still reach this switch one by one.
                        case "letzteAbgabeArt":
                            break;
                        case "#comment":
                            break;
                        case "ausgabeform":
                            break;
                        case "profilkennung":
                            break;
                        case "verarbeitungsart":
                            break;
                        case "geometriebehandlung":
                            break;
                        case "mitTemporaeremArbeitsbereich":
                            break;
                        case "mitObjektenImFortfuehrungsgebiet":
                            break;
                        case "mitFortfuehrungsnachweis":
                            break;
                        default:
                            // Unknown elements are only logged to the console together with the
                            // node counter. Nothing skips their subtree, so their children are
                            // visited by the following reads.
                            System.Console.WriteLine(Zähler.ToString() + " unbeh AX_Bestandsdatenauszug:" + NodeName);
                            break;

                    }
                } //end while
            }
            else
            {
                // A bare FeatureCollection root is accepted silently and nothing is read, so
                // callers get an empty result rather than an exception.
                if (xmlR.LocalName == "FeatureCollection")
                {
                    return;
                }
                System.Console.WriteLine(Zähler.ToString() + xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
                // Any other root stops reading with an error-level FenteNorException, after the
                // name is echoed to the console.
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. AX_Bestandsdatenauszug erwartet");
            }
        } //LeseBestand

        public int crsCount
        {
            // Number of entries, each of which has its own crs key.
            get { return this.koordinatenangaben.Count; }
        } //crsCount
        public object getKoordinatenSystemByCrs(string Index)
        {
            // Indexer lookup: an unknown crs throws KeyNotFoundException.
            return this.koordinatenangaben[Index];
        }

        public string getCrsByIndex(int Index)
        {
            // Index into the sorted key order, from 0 to crsCount - 1; outside that range it
            // throws ArgumentOutOfRangeException.
            return this.koordinatenangaben.Keys[Index];
        }


        public void Lese_UnbehandeltesObjektNode(XmlNode xmlNN)
        {
            // Only reports the element name; the node is otherwise dropped. The node table also
            // maps some known names here, so they are reported the same way.
            NAS_Utility.ReportUnbehandelteNAS_Tags("\r\nHinweis beim Lesen von: " + xmlNN.Name + " noch nicht implementiert.\r\n");
        } // noch nicht implementierte features Lesen

        public void Lese_UnbehandeltesObjektReader(XmlReader xmlR)
        {
            NAS_Utility.ReportUnbehandelteNAS_Tags("\r\nHinweis beim Lesen von: " + xmlR.Name + " noch nicht implementiert.\r\n");
            // ReadInnerXml moves the reader past the element's end tag.
            // LeseALKISObjekte(XmlReader) depends on this, because that loop does not call Read
            // after an unhandled element. The returned text itself is discarded.
            string Reader = xmlR.ReadInnerXml(); // überspringen
        }

        private void LeseEnthaelt(XmlReader xmlR)
        {
            // Precondition: the reader is on <enthaelt>. The loop reads until the matching end tag
            // and leaves the reader on it for LeseBestand's next Read. Each FeatureCollection
            // inside is read in full; other elements are reported, and their children are still
            // visited.
            if (xmlR.LocalName == "enthaelt")
            {
                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    if (xmlR.LocalName == "enthaelt" && xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }

                    string tagName = xmlR.LocalName;
                    switch (tagName)
                    {
                        case "FeatureCollection":
                            OnStatusmeldend("FeatureCollection");
                            LeseFeatureCollection(xmlR);
                            break;
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseEnthaelt: " + tagName);
                            break;
                    }// end switch
                }
            } // end while
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. enthaelt erwartet");
            }
        } // end LeseEnthaelt

        private void LeseGeaenderteObjekte(XmlReader xmlR)
        {
            // Same pattern as LeseEnthaelt, applied to the change list. Each Transaction child is
            // read in full, other elements are reported, and the reader is left on the closing
            // geaenderteObjekte tag.
            if (xmlR.LocalName == "geaenderteObjekte")
            {
                OnStatusmeldend("Geänderte Objekte");
                string tagName;
                int Zähler = 0;
                while (!xmlR.EOF)
                {
                    Zähler++;
                    xmlR.Read();
                    // Raised with a running count for every node read, whitespace included, so
                    // large change lists produce many status events.
                    OnStatusmeldend("Geänderte Objekte: " + xmlR.NodeType.ToString() +   " " + Zähler.ToString());
                    
                    if (xmlR.LocalName == "geaenderteObjekte" && xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                
                    tagName = xmlR.LocalName;
                    switch (tagName)
                    {
                        case "Transaction":
                            this.LeseTransaction(xmlR);
                            break;
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseGeaenderteObjekte: " + tagName);
                            break;
                    }// end switch
                }

            } // end while
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. geaenderteObjekte erwartet");
            }
        }

        private void LeseFeatureCollection(XmlReader xmlR)
        {
            int Zähler = 0;
            string tagName;
            int i = 0;

            // Opens a progress range of 0 to 100000 and sets i to 10000 / 100 = 100. NumberOfNodes
            // is checked before it is incremented. Starting from 0, the first update therefore
            // comes at the 102nd featureMember, with Zähler = 101; the counter then restarts and
            // the next update comes 101 members later.
            if (xmlR.LocalName == "FeatureCollection")
            {
                LöseLeseXmlInitProgressBarEventAus(0, 100000, 0);
                i = 10000 / 100;

                // A dictionary is created only if none exists, so several collections in one file
                // all add to the same store.
                if (this.featureMember == null)
                {
                    this.featureMember = GetFeatureListe();
                }

                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    if (xmlR.LocalName == "FeatureCollection" && xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    tagName = xmlR.LocalName;
                    switch (tagName)
                    {
                        case "boundedBy":
                            // A boundedBy in the collection replaces the default envelope built at
                            // construction, so its crs and edges are what Write_XML later emits.
                            boundedBy = new gml_boundedBy(xmlR);
                            break;
                        case "featureMember":
                            // NumberOfNodes is a field shared with LeseTransaction and is not
                            // reset at the start of a collection, so the count carries over
                            // between collections and transactions.
                            if (NumberOfNodes > i)
                            {
                                // Tells LeseALKISObjekte(XmlReader) to report the name of the next
                                // object it dispatches, which gives about one status message per
                                // progress step.
                                ShouldNotifyNodeName = true;
                                try
                                {
                                    // Exceptions thrown by progress listeners are swallowed, so
                                    // reading continues.
                                    LöseLeseXmlUpdateProgressBarEventAus(Zähler);
                                }
                                catch
                                {
                                }
                                NumberOfNodes = 0;
                            }
                            NumberOfNodes++;
                            Zähler++;
                            // Hands over with the reader on <featureMember>. LeseALKISObjekte
                            // returns on the member's end tag, and the next Read here moves past
                            // it.
                            this.LeseFeatureMember(xmlR);
                            break;
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseFeatureCollection:" + tagName);
                            break;
                    }// end switch
                }
            } // end while
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:FeatureCollection erwartet");
            }

         }// end LeseFeatureCollection

        private void LeseTransaction(XmlReader xmlR)
        {
            int Zähler = 0;
            if (this.featureMember == null)
            {
                this.featureMember = GetFeatureListe();
            }
            if (xmlR.LocalName == "Transaction")
            {
                LöseLeseXmlInitProgressBarEventAus(0, 100000, 0);
                string tagName;
                // Here the threshold is 100 directly, and the count covers every element the loop
                // reaches at this level, not only the four operations. Progress therefore advances
                // once per 101 counted elements, and ShouldNotifyNodeName is not set on this path.
                int i = 100;

                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    if (xmlR.LocalName == "Transaction" && xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }

                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }

                    if (NumberOfNodes > i)
                    {
                        try
                        {
                            LöseLeseXmlUpdateProgressBarEventAus(Zähler);
                        }
                        catch
                        {
                        }
                        NumberOfNodes = 0;
                    }
                    NumberOfNodes++;
                    Zähler++;
                    tagName = xmlR.LocalName;

                    // Each operation sets the static update mode before its objects are read; the
                    // mode then stays set until the next operation changes it.
                    switch (tagName)
                    {
                        case "Delete":
                            this.LeseDelete(xmlR);
                            break;
                        case "Insert":
                            this.LeseInsert(xmlR);
                            break;
                        case "Replace":
                            this.LeseReplace(xmlR);
                            break;
                        case "Update":
                            this.LeseUpdate(xmlR);
                            break;
                        default:
                            NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseTransaction:" + tagName);
                            break;
                    }// end switch
                }
            } // end while
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. Transaction erwartet");
            }

        }// end LeseTransaction

        private void LeseInsert(XmlNode xmlN)
        {
            // Node overload: makes the same mode switch, then handles every child node of the
            // materialised element through LeseALKISObjekte(XmlNode).
            if (xmlN.LocalName == "Insert")
            {
                AA_Objekt._FortführungsArt = Fortführungsart.HinzufNeu;

                this.LeseALKISObjekte(xmlN);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlN.LocalName + " ist der falsche Nodename. wfs:Insert erwartet");
            }
        }// end LeseInsert

        private void LeseInsert(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Insert")
            {
                // Sets the static mode before any child is handled; constructors and Lese_Filter
                // read it. It is not restored afterwards.
                AA_Objekt._FortführungsArt = Fortführungsart.HinzufNeu;

                this.LeseALKISObjekte(xmlR);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Insert erwartet");
            }
        }// end LeseInsert

        private void LeseReplace(XmlNode xmlN)
        {
            if (xmlN.LocalName == "Replace")
            {
                // Replace uses the AläÜberneNeu mode; reading then proceeds exactly as for Insert.
                AA_Objekt._FortführungsArt = Fortführungsart.AläÜberneNeu;

                this.LeseALKISObjekte(xmlN);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlN.LocalName + " ist der falsche Nodename. wfs:Replace erwartet");
            }
        }// end LeseReplace

        private void LeseReplace(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Replace")
            {
                // Same mode as the node overload above, followed by the streaming read of the
                // enclosed objects.
                AA_Objekt._FortführungsArt = Fortführungsart.AläÜberneNeu;

                this.LeseALKISObjekte(xmlR);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Replace erwartet");
            }
        }// end LeseReplace

        private void LeseDelete(XmlNode xmlN)
        {
            if (xmlN.LocalName == "Delete")
            {
                // Delete uses the Löschung mode, which is the only mode in which Lese_Filter
                // removes the id it finds; the same Filter under any other mode has no effect.
                AA_Objekt._FortführungsArt = Fortführungsart.Löschung;

                this.LeseALKISObjekte(xmlN);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlN.LocalName + " ist der falsche Nodename. wfs:Delete erwartet");
            }
        }// end LeseDelete

        private void LeseDelete(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Delete")
            {
                // Streaming variant; the enclosed Filter elements go to Lese_Filter(XmlReader),
                // which takes the reader table's precedence.
                AA_Objekt._FortführungsArt = Fortführungsart.Löschung;

                this.LeseALKISObjekte(xmlR);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Delete erwartet");
            }
        }// end LeseDelete

        private void LeseUpdate(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Update")
            {
                AA_Objekt._FortführungsArt = Fortführungsart.Änderung;

                // wfsUpdate parses the operation and exposes its changed content as an XmlNode,
                // together with the target id and type name.
                wfsUpdate wfsU = new wfsUpdate(xmlR);
                FM_AA_XmlBase oss;
                AA_Objekt Aj;
                XmlNode xnnn = wfsU.GetxmlNode();

                // Update kann ein Einfügen sein, da Autoguz 3.2 schlecht programmiert ist
                if (this.featureMember.ContainsKey(wfsU.FeatureId))
                {
                    // For a known id, the stored object applies the update node through
                    // ReadXmlNodes, which comes from FM_AA_XmlBase, so updates act only on objects
                    // of that type.
                    Aj = (AA_Objekt)this.featureMember[wfsU.FeatureId];
                    oss = Aj as FM_AA_XmlBase; // Casten für den Zugriff auf die Leseroutinen
                    oss.ReadXmlNodes(wfsU.typeName, xnnn);
                    // An update that sets an end of lifetime retires the object: it is dropped
                    // from the store and is then neither post-processed nor written.
                    if (Aj.lebenszeitintervall.endet != null)
                    {
                        this.featureMember.Remove(wfsU.FeatureId);
                    }
                }
                else
                {
                    // An update that ends the lifetime of an id not in the store is dropped
                    // silently, since there is nothing to retire; any other update for a missing
                    // id is reported.
                    if (!wfsU.IsLebenszeitintervallEndet)
                    {
                        NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler beim Update von:" + xmlR.LocalName + ":\r\nALKIS-Id " + wfsU.FeatureId + " ist nicht vorhanden.");
                    }

                }
                xmlR.Read(); // Nach </wfs:Update> Stellen
                // After one Read, keeps reading until an end tag is current. LeseTransaction's
                // next Read then moves past that tag, so the update's remaining markup is not
                // dispatched again.
                while (!xmlR.EOF)
                {
                    if (xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        break;
                    }
                    xmlR.Read();
                }// end while
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. wfs:Update erwartet");
            }
        }

        private void LeseFeatureMember(XmlNode xmlN)
        {
            if (xmlN.LocalName == "featureMember")
            {
                // featureMember content is always treated as a new addition, whatever mode an
                // earlier Transaction left behind.
                AA_Objekt._FortführungsArt = Fortführungsart.HinzufNeu;

                this.LeseALKISObjekte(xmlN);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlN.LocalName + " ist der falsche Nodename. gml:featureMembern erwartet");
            }
        }// end LeseFeatureMember

        private void LeseFeatureMember(XmlReader xmlR)
        {
            if (xmlR.LocalName == "featureMember")
            {
                // Same as the node overload: the mode is set to new addition before the enclosed
                // feature is read from the stream.
                AA_Objekt._FortführungsArt = Fortführungsart.HinzufNeu;

                this.LeseALKISObjekte(xmlR);
            } // end if
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. gml:featureMembern erwartet");
            }
        }// end LeseFeatureMember

        private FM_Bestand_featureMemberDictionary GetFeatureListe()
        {
            // Always returns a fresh, empty dictionary.
            return new FM_Bestand_featureMemberDictionary();
        }

        #region LeseALKISObjekte
        private void LeseALKISObjekte(XmlNode xmlN)
        {
            int Zähler = 0;
            string NodeName = null;

            // Progress is opened over the child count only when there are at least two children.
            // LeseALKISObjekteUpdateProgressbar checks the same condition before updating, so
            // single-child nodes never touch the progress range.
            if (xmlN.ChildNodes.Count > 1)
            {
                LöseLeseXmlInitProgressBarEventAus( 0, xmlN.ChildNodes.Count, 0);
            }
            foreach (XmlNode x in xmlN.ChildNodes)
            {
                try
                {
                    NodeName = x.LocalName;
                    LeseALKISObjekteUpdateProgressbar(xmlN, Zähler, NodeName); // Außerhalb Zählen oder die NodeInnenTags erwischen
                    Zähler++;

                    // The reader table is tried first. The child's OuterXml is wrapped in a new
                    // XmlReader, which starts in its initial state before the first node.
                    if (JumpTableReader.ContainsKey(NodeName))
                    {
                        Action<XmlReader> l = JumpTableReader[NodeName];
                        l(XmlReader.Create(new System.IO.StringReader(x.OuterXml)));
                    }
                    else if (JumpTable.ContainsKey(NodeName))
                    {
                        Action<XmlNode> i = JumpTable[NodeName];
                        i(x);
                    }
                    else
                    {
                        // Any child matching neither table is reported through
                        // Lese_UnbehandeltesObjektNode, including text and comment nodes, whose
                        // local names are of the #text kind.
                        Lese_UnbehandeltesObjektNode(x);
                    }
                }//end try
                catch (Exception thr)
                {
                    // Failures are caught per child and reported with the child's text, so one bad
                    // object does not stop its siblings from being read.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler beim Lesen von:" + NodeName + "\r\n" + x.InnerText + "\r\n" + thr.ToString());
                }//end catch
            }//end foreach
        } //end LeseALKISObjekte(XmlNode xmlN)

        private void LeseALKISObjekte(XmlReader xmlR)
        {
            string NodeName = null;
            string LN1 = "NULL";
            string LN2 = "NULL";
            int Tiefe = 0;
            bool ObjektOffen = false;

            // Expects the reader on the wrapper element: featureMember, Insert, Replace or Delete.
            // The first Read steps inside it, and the loop below then skips whitespace and
            // comments up to the first element, which is normally the feature.
            xmlR.Read(); // <wfs:Insert>, wenig schön
            while (xmlR.NodeType != XmlNodeType.Element && !xmlR.EOF)
            {
                xmlR.Read();
            }

            while (!xmlR.EOF)
            {
                try
                {
                    ObjektOffen = false;
                    // The first end tag met at this level is the wrapper's closing tag, and
                    // returning leaves the reader on it for the caller's next Read. A wrapper
                    // holding several features is walked one feature after another until that tag.
                    if (xmlR.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }

                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        xmlR.Read();
                        continue;
                    }
                    
                    NodeName = xmlR.LocalName;
                    // Depth of the feature's start tag; the catch block uses it to find its way
                    // back out of a partly read feature.
                    Tiefe = xmlR.Depth;
                    ObjektOffen = true;
                    if (JumpTableReader.ContainsKey(NodeName))
                    {
                        Action<XmlReader> l = JumpTableReader[NodeName];
                        // Reader handlers get the live reader positioned on the start tag. The
                        // Skip after the call steps past whatever node the handler left current,
                        // so if the handler stops on a nested start tag, that whole subtree is
                        // passed over instead of being dispatched as a feature.
                        l(xmlR);
                        LN2 = LN1;
                        LN1 = NodeName;
                        Readed++;
                        if (ShouldNotifyNodeName)
                        {
                            this.OnStatusmeldend(NodeName);
                            ShouldNotifyNodeName = false;
                        }
                        // Neu 16.04.2016, es gibt noch untergeordnete Elemente der Objekte, wie  sonstigeEigenschaft der Scans
                        xmlR.Skip(); 
                    }
                    else if (JumpTable.ContainsKey(NodeName))
                    {
                      Action<XmlNode> i = JumpTable[NodeName];
                        XmlDocument doc = new XmlDocument();
                        // ReadOuterXml returns the whole element and moves the reader past its end
                        // tag. The copy is parsed into a standalone XmlDocument whose FirstChild
                        // is that element, since the string carries no declaration.
                        doc.Load(new System.IO.StringReader(xmlR.ReadOuterXml()));
                        // The reader has already left the element, so a failure in the handler
                        // must not trigger the resynchronisation in the catch block.
                        ObjektOffen = false;
                        i(doc.FirstChild);
                        LN2 = LN1;
                        LN1 = NodeName;
                        Noded++;
                        if (ShouldNotifyNodeName)
                        {
                            this.OnStatusmeldend(NodeName);
                            ShouldNotifyNodeName = false;
                        }
                    }
                    else
                    {
                        // Unhandled elements are reported and consumed whole, leaving the reader
                        // on the next sibling.
                        Lese_UnbehandeltesObjektReader(xmlR);
                    }
                }//end try
                catch (Exception thr)
                {
                    // An exception from any handler is reported, and reading continues with the
                    // next object.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler beim Lesen von:" + NodeName + "\r\n" + thr.ToString());
                    if (ObjektOffen)
                    {
                        // If the failure happened while the reader was still inside the feature,
                        // reading goes forward until the depth is back at the feature's start
                        // level. Example: a feature opened at depth 3 that fails at depth 5 is
                        // read up to its depth-3 end tag, and Skip then steps past that tag to the
                        // next sibling.
                        while (xmlR.Depth > Tiefe && xmlR.Read())
                        {
                        }
                        // Skip is applied only while the reader is still interactive and sits at
                        // the feature's own level; at end of input the outer loop ends.
                        if (xmlR.ReadState == ReadState.Interactive && xmlR.Depth == Tiefe)
                        {
                            xmlR.Skip();
                        }
                    }
                }//end catch
            }//end while
        } //end LeseALKISObjekte(XmlReader xmlR)

        /// <summary>
        /// Shared counter for the throttled progress updates in LeseFeatureCollection and
        /// LeseTransaction. It persists across calls and is set back to 0 only when an update
        /// fires.
        /// </summary>
        int NumberOfNodes = 0;
        /// <summary>
        /// Set when a progress update fires in LeseFeatureCollection and cleared by the first
        /// object dispatched afterwards, so object names appear about once per progress step
        /// instead of once per object.
        /// </summary>
        private bool ShouldNotifyNodeName = false;

        private void LeseALKISObjekteUpdateProgressbar(XmlNode xmlN, int Zähler, string NodeName)
        {
            // Counts calls across all wrapper nodes. Once the count exceeds 1000, it triggers one
            // progress update and one status message with the current node name, then starts over.
            // The update is sent only for multi-child nodes, matching the initialisation in
            // LeseALKISObjekte, and its value is the child index within the current node.
            this.ZähleNodeNames++;
            // nur alle 1000 ausgeben 
            if (this.ZähleNodeNames > 1000)
            {
                if (xmlN.ChildNodes.Count > 1)
                {
                    LöseLeseXmlUpdateProgressBarEventAus(Zähler);
                }
                this.ZähleNodeNames = 0;
                OnStatusmeldend(NodeName);
            }
        }
        #endregion LesenALKISObjekteXML

        public void Accept(IFeatureMemberVisitorInterface Visitor)
        {
            // Hands the visitor every stored object, in whatever order the dictionary's Values
            // yields; each object decides how it dispatches to the visitor.
            foreach (AA_Objekt X in this.featureMember.Values)
            {
                X.Accept(Visitor);
            }
        }

        #endregion XML Schnittstellen


        #region normaler Konstruktor

        private void InitializeInternals()
        {

            // Calls the reset routines of the point and AP_PTO registries and replaces the three
            // member overview lists with empty ones. These are static, so any other instance still
            // in use sees the effect too.
            NortaZa.Reset();
            AP_PTOExtra.ResetAP_PTOs();
            FM_Bestand_featureMemberDictionary.MemberInBereichen = new SortedList<string, IFilteredFeatureList>();
            FM_Bestand_featureMemberDictionary.MemberInArtenGruppen = new SortedList<string, IFilteredFeatureList>();
            FM_Bestand_featureMemberDictionary.MemberNachObjektarten = new SortedList<string, IFilteredFeatureList>();

            // Takes a single clock reading, so the day and the time belong together. Both use the
            // current culture's long date and long time formats, which end up in the generator
            // comment.
            DateTime RJetzt = DateTime.Now;
            this._CreationDay = RJetzt.ToLongDateString();
            this._CreationTime = RJetzt.ToLongTimeString();
            if (featureMember == null)
            {
                this.featureMember = GetFeatureListe();
            }
            // Fresh coordinate system store. The jump tables are built last, and both must exist
            // before any reading, because every dispatch looks them up.
            this.koordinatenangaben = new SortedList<string, AA_Koordinatenreferenzsystemangaben>();
            CreateJumpTable();
            JumpTableReader = CreateJumpTableReader();
        }

        private void InitializeStandardAttributes()
        {
            // Defaults are an empty explanation, an empty application number and erfolgreich
            // false, so a newly built instance writes these header elements with those values.
            erlaeuterung = new FM_NAS_StringAttribut("", "erlaeuterung", "ERL");
            _erfolgreich = new FM_NAS_BooleanAttribut("false", "erfolgreich", "ERF");
            _antragsnummer = new FM_NAS_StringAttribut("", "antragsnummer", "ANT");
            this.allgemeineAngaben = new AX_K_Benutzungsergebnis("BEN");
            this.allgemeineAngaben.xmlBezeichnung = "allgemeineAngaben";
            // The default envelope takes the global default crs at this moment.
            // gml_.VorgabeKoordinatenSystem must therefore be set before construction to appear in
            // the srsName, as the test does.
            this.boundedBy = new gml_boundedBy(gml_.VorgabeKoordinatenSystem);
        }

        public AX_Bestandsdatenauszug()
        {
            // Static and lookup state comes first, then the attributes, which depend on the global
            // crs.
            this.InitializeInternals();

            this.InitializeStandardAttributes();
        }
        #endregion normaler Konsturktor

        #region Konstruktor mit Leseroutine
        public AX_Bestandsdatenauszug(XmlReader xmlR)
        {
            this.InitializeInternals();

            this.InitializeStandardAttributes();

            // Moves past the XML declaration, comments and whitespace to the first element.
            while (!xmlR.EOF)
            {
                if (xmlR.NodeType == XmlNodeType.Element)
                {
                    break;
                }
                xmlR.Read();
            } // end while

            // Only an AX_Bestandsdatenauszug root is read here; any other root leaves the instance
            // empty without an error. LeseBestand called directly also accepts the three other
            // root names and rejects unknown ones.
            if (xmlR.LocalName == "AX_Bestandsdatenauszug")
            {
                this.LeseBestand(xmlR);
            }
        }
        #endregion Konstruktor mit Leseroutine

        #region InitialisierungsRoutinen

        private void CreateJumpTable()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each name may appear
            // only once in this table. When a name is also in JumpTableReader, that entry takes
            // precedence.
            this.JumpTable = new Dictionary<string, Action<XmlNode>>();

            #region Bestand

            #region Konstanten
            // Filter is also in JumpTableReader, which both dispatch routines try first.
            this.JumpTable.Add("Filter", this.Lese_Filter);
            #endregion Konstanten

            #region AAA_Praesentationsobjekte
            this.JumpTable.Add("AP_PPO", this.Lese_AP_PPO);
            this.JumpTable.Add("AP_FPO", this.Lese_AP_FPO);
            this.JumpTable.Add("AP_LTO", this.Lese_AP_LTO);
            this.JumpTable.Add("AP_Darstellung", this.Lese_AP_Darstellung);
            #endregion AAA_Praesentationsobjekte

            #region AAA_Flurstuecksgrenze
            this.JumpTable.Add("AX_Flurstueck", this.Lese_AX_Flurstueck);
            this.JumpTable.Add("AX_BesondereFlurstuecksgrenze", this.Lese_AX_BesondereFlurstuecksgrenze);
            this.JumpTable.Add("AX_Grenzpunkt", this.Lese_AX_Grenzpunkt);
            #endregion AAA_Flurstuecksgrenze

            #region AAA_Lageangaben
            this.JumpTable.Add("AX_LagebezeichnungOhneHausnummer", this.Lese_AX_LagebezeichnungOhneHausnummer);
            this.JumpTable.Add("AX_LagebezeichnungMitHausnummer", this.Lese_AX_LagebezeichnungMitHausnummer);
            this.JumpTable.Add("AX_LagebezeichnungMitPseudonummer", this.Lese_AX_LagebezeichnungMitPseudonummer);
            this.JumpTable.Add("AX_GeoreferenzierteGebaeudeadresse", this.Lese_AX_GeoreferenzierteGebaeudeadresse);
            #endregion AAA_Lageangaben

            #region AAA_VermessungspunkteAllgemein
            this.JumpTable.Add("AX_Aufnahmepunkt", this.Lese_AX_Aufnahmepunkt);
            this.JumpTable.Add("AX_Sicherungspunkt", this.Lese_AX_Sicherungspunkt);
            this.JumpTable.Add("AX_SonstigerVermessungspunkt", this.Lese_AX_SonstigerVermessungspunkt);
            this.JumpTable.Add("AX_Schwere", this.Lese_AX_Schwere);
            // Both names are routed to the report-only handler, so such elements are noted and
            // then dropped.
            this.JumpTable.Add("AX_FortfuehrungsnachweisDeckblatt", this.Lese_UnbehandeltesObjektNode);
            this.JumpTable.Add("AX_Fortfuehrungsfall", this.Lese_UnbehandeltesObjektNode);

            #endregion AAA_VermessungspunkteAllgemein

            #region AAA_VermessungspunkteExtra
            this.JumpTable.Add("AX_Reservierung", this.Lese_AX_Reservierung);
            this.JumpTable.Add("AX_PunktkennungUntergegangen", this.Lese_AX_PunktkennungUntergegangen);
            this.JumpTable.Add("AX_HistorischesFlurstueck", this.Lese_AX_HistorischesFlurstueck);
            this.JumpTable.Add("AX_HistorischesFlurstueckALB", this.Lese_AX_HistorischesFlurstueckALB);
            this.JumpTable.Add("AX_HistorischesFlurstueckOhneRaumbezug", this.Lese_AX_HistorischesFlurstueckOhneRaumbezug);
            this.JumpTable.Add("AX_Lagefestpunkt", this.Lese_AX_Lagefestpunkt);
            this.JumpTable.Add("AX_Hoehenfestpunkt", this.Lese_AX_Hoehenfestpunkt);
            this.JumpTable.Add("AX_Schwerefestpunkt", this.Lese_AX_Schwerefestpunkt);
            this.JumpTable.Add("AX_Referenzstationspunkt", this.Lese_AX_Referenzstationspunkt);
            

            #endregion AAA_VermessungspunkteExtra

            #region AAA_Gebaeude
            this.JumpTable.Add("AX_Skizze", this.Lese_AX_Skizze);
            this.JumpTable.Add("AX_Bauteil", this.Lese_AX_Bauteil);
            this.JumpTable.Add("AX_BesondereGebaeudelinie", this.Lese_AX_BesondereGebaeudelinie);
            this.JumpTable.Add("AX_Firstlinie", this.Lese_AX_Firstlinie);
            this.JumpTable.Add("AX_BesondererGebaeudepunkt", this.Lese_AX_BesondererGebaeudepunkt);
            #endregion AAA_Gebaeude

            #region AAA_Tatsachennutzung
            this.JumpTable.Add("AX_Wohnbauflaeche", this.Lese_AX_Wohnbauflaeche);
            this.JumpTable.Add("AX_IndustrieUndGewerbeflaeche", this.Lese_AX_IndustrieUndGewerbeflaeche);
            this.JumpTable.Add("AX_Halde", this.Lese_AX_Halde);
            this.JumpTable.Add("AX_Bergbaubetrieb", this.Lese_AX_Bergbaubetrieb);
            this.JumpTable.Add("AX_TagebauGrubeSteinbruch", this.Lese_AX_TagebauGrubeSteinbruch);
            this.JumpTable.Add("AX_FlaecheGemischterNutzung", this.Lese_AX_FlaecheGemischterNutzung);
            this.JumpTable.Add("AX_FlaecheBesondererFunktionalerPraegung", this.Lese_AX_FlaecheBesondererFunktionalerPraegung);
            this.JumpTable.Add("AX_SportFreizeitUndErholungsflaeche", this.Lese_AX_SportFreizeitUndErholungsflaeche);
            this.JumpTable.Add("AX_Friedhof", this.Lese_AX_Friedhof);
            this.JumpTable.Add("AX_Strassenverkehr", this.Lese_AX_Strassenverkehr);
            this.JumpTable.Add("AX_Weg", this.Lese_AX_Weg);
            this.JumpTable.Add("AX_Platz", this.Lese_AX_Platz);
            this.JumpTable.Add("AX_Bahnverkehr", this.Lese_AX_Bahnverkehr);
            this.JumpTable.Add("AX_Flugverkehr", this.Lese_AX_Flugverkehr);
            this.JumpTable.Add("AX_Schiffsverkehr", this.Lese_AX_Schiffsverkehr);
            this.JumpTable.Add("AX_Wald", this.Lese_AX_Wald);
            this.JumpTable.Add("AX_Gehoelz", this.Lese_AX_Gehoelz);
            this.JumpTable.Add("AX_Heide", this.Lese_AX_Heide);
            this.JumpTable.Add("AX_Moor", this.Lese_AX_Moor);
            this.JumpTable.Add("AX_Sumpf", this.Lese_AX_Sumpf);
            this.JumpTable.Add("AX_UnlandVegetationsloseFlaeche", this.Lese_AX_UnlandVegetationsloseFlaeche);
            this.JumpTable.Add("AX_Fliessgewaesser", this.Lese_AX_Fliessgewaesser);
            this.JumpTable.Add("AX_Hafenbecken", this.Lese_AX_Hafenbecken);
            this.JumpTable.Add("AX_StehendesGewaesser", this.Lese_AX_StehendesGewaesser);
            this.JumpTable.Add("AX_Meer", this.Lese_AX_Meer);

            #endregion AAA_Tatsachennutzung

            #region AAA_BauwerkeEinrichtungenSonstigeAngaben
            this.JumpTable.Add("AX_Turm", this.Lese_AX_Turm);
            this.JumpTable.Add("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", this.Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe);
            this.JumpTable.Add("AX_VorratsbehaelterSpeicherbauwerk", this.Lese_AX_VorratsbehaelterSpeicherbauwerk);
            this.JumpTable.Add("AX_Transportanlage", this.Lese_AX_Transportanlage);
            this.JumpTable.Add("AX_Leitung", this.Lese_AX_Leitung);
            this.JumpTable.Add("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung", this.Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung);
            this.JumpTable.Add("AX_HistorischesBauwerkOderHistorischeEinrichtung", this.Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung);
            this.JumpTable.Add("AX_HeilquelleGasquelle", this.Lese_AX_HeilquelleGasquelle);
            this.JumpTable.Add("AX_SonstigesBauwerkOderSonstigeEinrichtung", this.Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung);
            this.JumpTable.Add("AX_EinrichtungInOeffentlichenBereichen", this.Lese_AX_EinrichtungInOeffentlichenBereichen);
            this.JumpTable.Add("AX_BesondererBauwerkspunkt", this.Lese_AX_BesondererBauwerkspunkt);
            this.JumpTable.Add("AX_BauwerkImVerkehrsbereich", this.Lese_AX_BauwerkImVerkehrsbereich);
            this.JumpTable.Add("AX_Strassenverkehrsanlage", this.Lese_AX_Strassenverkehrsanlage);
            this.JumpTable.Add("AX_WegPfadSteig", this.Lese_AX_WegPfadSteig);
            this.JumpTable.Add("AX_Bahnverkehrsanlage", this.Lese_AX_Bahnverkehrsanlage);
            this.JumpTable.Add("AX_SeilbahnSchwebebahn", this.Lese_AX_SeilbahnSchwebebahn);
            this.JumpTable.Add("AX_Gleis", this.Lese_AX_Gleis);
            this.JumpTable.Add("AX_Flugverkehrsanlage", this.Lese_AX_Flugverkehrsanlage);
            this.JumpTable.Add("AX_EinrichtungenFuerDenSchiffsverkehr", this.Lese_AX_EinrichtungenFuerDenSchiffsverkehr);
            this.JumpTable.Add("AX_BauwerkImGewaesserbereich", this.Lese_AX_BauwerkImGewaesserbereich);
            this.JumpTable.Add("AX_Vegetationsmerkmal", this.Lese_AX_Vegetationsmerkmal);
            this.JumpTable.Add("AX_Gewaessermerkmal", this.Lese_AX_Gewaessermerkmal);
            this.JumpTable.Add("AX_UntergeordnetesGewaesser", this.Lese_AX_UntergeordnetesGewaesser);
            this.JumpTable.Add("AX_Wasserspiegelhoehe", this.Lese_AX_Wasserspiegelhoehe);
            this.JumpTable.Add("AX_SchifffahrtslinieFaehrverkehr", this.Lese_AX_SchifffahrtslinieFaehrverkehr);
            #endregion AAA_BauwerkeEinrichtungenSonstigeAngaben

            #region AppAlkisRelief
            this.JumpTable.Add("AX_BoeschungKliff", this.Lese_AX_BoeschungKliff);
            this.JumpTable.Add("AX_Boeschungsflaeche", this.Lese_AX_Boeschungsflaeche);
            this.JumpTable.Add("AX_DammWallDeich", this.Lese_AX_DammWallDeich);
            this.JumpTable.Add("AX_Hoehleneingang", this.Lese_AX_Hoehleneingang);
            this.JumpTable.Add("AX_FelsenFelsblockFelsnadel", this.Lese_AX_FelsenFelsblockFelsnadel);
            this.JumpTable.Add("AX_Duene", this.Lese_AX_Duene);
            this.JumpTable.Add("AX_Hoehenlinie", this.Lese_AX_Hoehenlinie);
            this.JumpTable.Add("AX_BesondererTopographischerPunkt", this.Lese_AX_BesondererTopographischerPunkt);
            this.JumpTable.Add("AX_Soll", this.Lese_AX_Soll);
            this.JumpTable.Add("AX_Gelaendekante", this.Lese_AX_Gelaendekante);
            this.JumpTable.Add("AX_MarkanterGelaendepunkt", this.Lese_AX_MarkanterGelaendepunkt);
            this.JumpTable.Add("AX_BesondererHoehenpunkt", this.Lese_AX_BesondererHoehenpunkt);

            #endregion AAA_Relief

            #region AppAlkisOeffVerwaltung
            
            #region Sonderform
            this.JumpTable.Add("AX_KlassifizierungNachStrassenrecht", this.Lese_AX_KlassifizierungNachStrassenrecht);
            this.JumpTable.Add("AX_AndereFestlegungNachStrassenrecht", this.Lese_AX_AndereFestlegungNachStrassenrecht);
            this.JumpTable.Add("AX_KlassifizierungNachWasserrecht", this.Lese_AX_KlassifizierungNachWasserrecht);
            this.JumpTable.Add("AX_AndereFestlegungNachWasserrecht", this.Lese_AX_AndereFestlegungNachWasserrecht);
            this.JumpTable.Add("AX_SchutzgebietNachWasserrecht", this.Lese_AX_SchutzgebietNachWasserrecht);
            this.JumpTable.Add("AX_NaturUmweltOderBodenschutzrecht", this.Lese_AX_NaturUmweltOderBodenschutzrecht);
            this.JumpTable.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", this.Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht);
            this.JumpTable.Add("AX_BauRaumOderBodenordnungsrecht", this.Lese_AX_BauRaumOderBodenordnungsrecht);
            this.JumpTable.Add("AX_Denkmalschutzrecht", this.Lese_AX_Denkmalschutzrecht);
            this.JumpTable.Add("AX_Forstrecht", this.Lese_AX_Forstrecht);
            this.JumpTable.Add("AX_SonstigesRecht", this.Lese_AX_SonstigesRecht);
            this.JumpTable.Add("AX_Schutzzone", this.Lese_AX_Schutzzone);
            #endregion Sonderform
            #endregion AAA_OeffentlichrechtlicheVerwaltung

            #region AppAlkisBodenschaetzung
            this.JumpTable.Add("AX_Bodenschaetzung", this.Lese_AX_Bodenschaetzung);
            this.JumpTable.Add("AX_MusterLandesmusterUndVergleichsstueck", this.Lese_AX_MusterLandesmusterUndVergleichsstueck);
            this.JumpTable.Add("AX_GrablochDerBodenschaetzung", this.Lese_AX_GrablochDerBodenschaetzung);
            this.JumpTable.Add("AX_Bewertung", this.Lese_AX_Bewertung);
            this.JumpTable.Add("AX_Tagesabschnitt", this.Lese_AX_Tagesabschnitt);
            #endregion AAA_Bodenschaetzung

            #region AppAlkisPolVerwaltung
            this.JumpTable.Add("AX_Bundesland", this.Lese_AX_Bundesland);
            this.JumpTable.Add("AX_Regierungsbezirk", this.Lese_AX_Regierungsbezirk);
            this.JumpTable.Add("AX_KreisRegion", this.Lese_AX_KreisRegion);
            this.JumpTable.Add("AX_Gemeinde", this.Lese_AX_Gemeinde);
            this.JumpTable.Add("AX_Gemeindeteil", this.Lese_AX_Gemeindeteil);
            this.JumpTable.Add("AX_Gemarkung", this.Lese_AX_Gemarkung);
            this.JumpTable.Add("AX_GemarkungsteilFlur", this.Lese_AX_GemarkungsteilFlur);
            this.JumpTable.Add("AX_Verwaltungsgemeinschaft", this.Lese_AX_Verwaltungsgemeinschaft);
            this.JumpTable.Add("AX_Buchungsblattbezirk", this.Lese_AX_Buchungsblattbezirk);
            this.JumpTable.Add("AX_Dienststelle", this.Lese_AX_Dienststelle);
            this.JumpTable.Add("AX_LagebezeichnungKatalogeintrag", this.Lese_AX_LagebezeichnungKatalogeintrag);

            #region Scans ob auch Regierungsbezirke etc richtig steht
            this.JumpTable.Add("AX_Landschaft", this.Lese_AX_Landschaft);
            this.JumpTable.Add("AX_KleinraeumigerLandschaftsteil", this.Lese_AX_KleinraeumigerLandschaftsteil);
            this.JumpTable.Add("AX_Wohnplatz", this.Lese_AX_Wohnplatz);
            #endregion Scans ob auch Regierungsbezirke etc richtig steht
            
            this.JumpTable.Add("AX_Baublock", this.Lese_AX_Baublock);
            this.JumpTable.Add("AX_WirtschaftlicheEinheit", this.Lese_AX_WirtschaftlicheEinheit);
            this.JumpTable.Add("AX_KommunalesGebiet", this.Lese_AX_KommunalesGebiet);
            #endregion AAA_PolitischeVerwaltung

            #region AppAlkisMigration
            this.JumpTable.Add("AX_Gebaeudeausgestaltung", this.Lese_AX_Gebaeudeausgestaltung);
            this.JumpTable.Add("AX_TopographischeLinie", this.Lese_AX_TopographischeLinie);
            // AA_Antragsgebiet maps to a handler with an empty body, so these elements are
            // consumed and dropped without any report.
            this.JumpTable.Add("AA_Antragsgebiet", this.Lese_AA_Antragsgebiet);
            #endregion AAA_Migration
            #endregion Bestand

            #region AAA_KSAbgabe
            // KS_SonstigesBauwerk is also in the reader table, which wins, so the object is built
            // by Lese_KS_SonstigesBauwerk.
            this.JumpTable.Add("KS_SonstigesBauwerk", this.Lese_UnbehandeltesObjektNode); 
            #endregion AA_KSAbgabe
        }

        private Dictionary<string, Action<XmlReader>> CreateJumpTableReader()
        {
            // Built as a local dictionary and returned; InitializeInternals assigns it to the
            // field of the same name. Handlers here read directly from the streaming reader,
            // without the intermediate XmlDocument copy that the node table needs.
            Dictionary<string, Action<XmlReader>> JumpTableReader = new Dictionary<string, Action<XmlReader>>();

            #region Bestand

            #region Konstanten
            JumpTableReader.Add("Filter", this.Lese_Filter);
            #endregion Konstanten

            #region AAA_Praesentationsobjekte
            JumpTableReader.Add("AP_LPO", this.Lese_AP_LPO);
            JumpTableReader.Add("AP_PTO", this.Lese_AP_PTO);
            #endregion AAA_Praesentationsobjekte

            #region AAA_Flurstuecksgrenze
            // AX_Grenzpunkt is also in the node table; this reader handler is the one used, and it
            // catches its own failures.
            JumpTableReader.Add("AX_Grenzpunkt", this.Lese_AX_GrenzpunktReader);
            #endregion AAA_Flurstuecksgrenze

            #region AAA_Lageangaben
            JumpTableReader.Add("AX_PunktortAG", this.Lese_AX_PunktortAGReader);
            JumpTableReader.Add("AX_PunktortAU", this.Lese_AX_PunktortAUReader);
            JumpTableReader.Add("AX_PunktortTA", this.Lese_AX_PunktortTAReader);
            #endregion AAA_Lageangaben

            #region AAA_PersonenDaten
            JumpTableReader.Add("AX_Person", this.Lese_AX_PersonReader);
            JumpTableReader.Add("AX_Anschrift", this.Lese_AX_AnschriftReader);
            JumpTableReader.Add("AX_Buchungsblatt", this.Lese_AX_BuchungsblattReader);
            JumpTableReader.Add("AX_Buchungsstelle", this.Lese_AX_BuchungsstelleReader);
            JumpTableReader.Add("AX_Namensnummer", this.Lese_AX_NamensnummerReader);
            JumpTableReader.Add("AX_Verwaltung", this.Lese_AX_VerwaltungReader);
            JumpTableReader.Add("AX_Vertretung", this.Lese_AX_VertretungReader);
     
            #endregion AAA_PersonenDaten

            #region AAA_Gebaeude
            JumpTableReader.Add("AX_Gebaeude", this.Lese_AX_Gebaeude);
            #endregion AAA_Gebaeude

            #region AAA_Tatsachennutzung
            JumpTableReader.Add("AX_Landwirtschaft", this.Lese_AX_Landwirtschaft);

            #endregion AAA_Tatsachennutzung

            #region AAA_BauwerkeEinrichtungenSonstigeAngaben
            JumpTableReader.Add("KS_BauRaumOderBodenordnungsrecht", this.Lese_KS_BauRaumOderBodenordnungsrecht);
            JumpTableReader.Add("KS_BauwerkAnlagenFuerVerUndEntsorgung", this.Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung);
            JumpTableReader.Add("KS_BauwerkImGewaesserbereich", this.Lese_KS_BauwerkImGewaesserbereich);
            JumpTableReader.Add("KS_EinrichtungImBahnverkehr", this.Lese_KS_EinrichtungImBahnverkehr);
            JumpTableReader.Add("KS_EinrichtungImStrassenverkehr", this.Lese_KS_EinrichtungImStrassenverkehr);
            JumpTableReader.Add("KS_EinrichtungInOeffentlichenBereichen", this.Lese_KS_EinrichtungInOeffentlichenBereichen);
            JumpTableReader.Add("KS_KommunalerBesitz", this.Lese_KS_KommunalerBesitz);
            JumpTableReader.Add("KS_SonstigesBauwerk", this.Lese_KS_SonstigesBauwerk);
            JumpTableReader.Add("KS_Vegetationsmerkmal", this.Lese_KS_Vegetationsmerkmal);
            JumpTableReader.Add("KS_Verkehrszeichen", this.Lese_KS_Verkehrszeichen);

            #endregion AAA_BauwerkeEinrichtungenSonstigeAngaben

            #endregion Bestand

            return JumpTableReader;
        }
        #endregion InitialisierungsRoutinen

        #region Handling zweier Events

        // bei Statusveränderungen im Progressbar
        public event LeseXmlInitProgressBarEventHandler LeseXmlStartend;
        /// <summary>
        /// Raised by LöseLeseXmlUpdateProgressBarEventAus with the stored range and a new current
        /// value.
        /// </summary>
        public event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;

        // bei Statusanzeigen zwischendurch
        public event StatusmeldungEventHandler Statusmeldend;
        /// <summary>
        /// Builds the event arguments only when a handler is attached.
        /// </summary>
        private void OnFehlerOderWarnungenGefunden(FehlerOderWarnungenStatus status, String meldung, int FehlerNummer)
        {
            // Eventtriggern Achtung threaksicher
            if (FehlerOderWarnungenGefunden != null)
            {
                FehlerWarnungenEventArgs e = new FehlerWarnungenEventArgs(status, meldung, FehlerNummer);
                FehlerOderWarnungenGefunden(this, e);
            }
        }// end OnErrorUndWarnungs

        // Eventhandler für das Anzeigen von Fehlern in den FM_NAS-Klassen
        public event FehlerWarnungenEventHandler FehlerOderWarnungenGefunden;

        public void LöseLeseXmlInitProgressBarEventAus(int startValue, int endValue, int currentValue)
        {
            // The range is kept so that update events, which pass only a current value, can repeat
            // it.
            this._progressStartValue = startValue;
            this._progressEndValue = endValue;

            this.OnLeseXmlStartend(new LeseXmlInitProgressBarEventArgs(startValue, endValue, currentValue));
        }

        public void OnLeseXmlStartend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            if (this.LeseXmlStartend != null)
            {
                this.LeseXmlStartend(this, leseXmlInitProgressBarArgs);
            }
        }

        public void LöseLeseXmlUpdateProgressBarEventAus(int currentValue)
        {
            // Uses the range from the most recent start event; before any start event, both bounds
            // are 0.
            this.OnLeseXmlFortschreitend(new LeseXmlInitProgressBarEventArgs(this._progressStartValue, this._progressEndValue, currentValue));
        }

        public void OnLeseXmlFortschreitend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            if (this.LeseXmlFortschreitend != null)
            {
                this.LeseXmlFortschreitend(this, leseXmlInitProgressBarArgs);
            }
        }

        public void OnStatusmeldend(string meldung)
        {
            if (Statusmeldend != null)
            {
                // Raised synchronously on the reading thread, among other places once per element
                // in LeseBestand, so a slow handler slows reading down.
                Statusmeldend(this, new StatusmeldungEventArgs(meldung));
            }
        }
        #endregion Handling zweier Events

        #region ClassMethods

        
        #region FM_NAS-Aufbauten

        #region FM_NAS-Modelle

        #region Konstanten & Meta

        #region AA_Überall
        public void Lese_Filter(XmlNode xmlNN)
        {
            // Uses the first child of Filter, reads its fid attribute and keeps the first 16
            // characters as the id; a shorter id makes Substring throw
            // ArgumentOutOfRangeException. Removal happens only in delete mode, so a Filter in any
            // other mode leaves the store unchanged.
            XmlNode xmlJ = xmlNN.ChildNodes[0];
            string Id = NAS_Utility.GetIdFromAttributeId("fid", xmlJ);
            Id = Id.Substring(0, 16);
            if (AA_Objekt._FortführungsArt == Fortführungsart.Löschung)
            {
                this.featureMember.Remove(Id);
            }
        }// end Lese_Filter

        public void Lese_Filter(XmlReader xmlR)
        {
            // The reader variant takes the feature id from ogcFilter as it is, without cutting it
            // to 16 characters, and likewise removes it only in delete mode.
            ogcFilter ogcF = new ogcFilter(xmlR);
            string Id = ogcF.FeatureId;
            if (AA_Objekt._FortführungsArt == Fortführungsart.Löschung)
            {
                this.featureMember.Remove(Id);
            }
        } //Leseroutine
        #endregion AA_Überall
        #endregion Konstanten

        #region AAA_Praesentationsobjekte
        public void Initialize_Praesentatíonsobjekte()
        {
        }
        /// <summary>
        /// Each Lese_ handler below follows one pattern: build the typed object from the node or
        /// the reader, with its constructor doing all the parsing, and add it to featureMember,
        /// where later steps find it by id.
        /// </summary>
        public void Lese_AP_FPO(XmlNode xmlNN)
        {
            AP_FPO pa = new AP_FPO(xmlNN);
            this.featureMember.Add(pa);
        } // Leseroutine

        public void Lese_AP_LPO(XmlReader xmlR)
        {
            // AP_LPO is registered only for the reader path. BildeAlleListen later places it in
            // the private AP_LPOs list by its Objektart.
            AP_LPO pa = new AP_LPO(xmlR);
            this.featureMember.Add(pa);
        } // Leseroutine

        public void Lese_AP_PPO(XmlNode xmlNN)
        {
            // AP_PPO objects later drive OrdneAP_PPOsZu, which marks each object they display.
            AP_PPO pa = new AP_PPO(xmlNN);
            this.featureMember.Add(pa);
        } // Leseroutine

        public void Lese_AP_PTO(XmlReader xmlR)
        {
            // Held through the IAP_PTO interface; the constructor reads from the streaming reader.
            IAP_PTO pa =new AP_PTO(xmlR); 
            this.featureMember.Add(pa);
        } // Leseroutine

        public void Lese_AP_LTO(XmlNode xmlNN)
        {
            AP_LTO pa = new AP_LTO(xmlNN);
            this.featureMember.Add(pa);
        } // Leseroutine

        public void Lese_AP_Darstellung(XmlNode xmlNN)
        {
            // BildeAlleListen collects these into AP_Darstellungen.
            AP_Darstellung pa = new AP_Darstellung(xmlNN);
            this.featureMember.Add(pa);
        } // Leseroutine

        #endregion AAA_Praesentationsobjekte

        #region AAA_Flurstuecksgrenze
        public void Lese_AX_BesondereFlurstuecksgrenze(XmlNode xmlNN)
        {
            // Both this type and AX_Flurstueck land in Flurstuecke, but only AX_Flurstueck objects
            // take part in the overlap test in OrdneMöglicheNutzungsartenZu.
            AX_BesondereFlurstuecksgrenze fg = new AX_BesondereFlurstuecksgrenze(xmlNN);
            this.featureMember.Add(fg);
        } // Leseroutine

        public void Lese_AX_Flurstueck(XmlNode xmlNN)
        {
            // Parcels are compared with every actual-use object in OrdneMöglicheNutzungsartenZu,
            // whose cost grows with the number of parcels times the number of use objects.
            AX_Flurstueck fst = new AX_Flurstueck(xmlNN);
            this.featureMember.Add(fst);
        } // Leseroutine
        #endregion AAA_Flurstuecksgrenze

        #region AAA_Lageangaben
        public void Initialize_AngabenZurLageobjekte()
        {
        }
        #region AX_GeoreferenzierteGebaeudeadresse
        public void Lese_AX_GeoreferenzierteGebaeudeadresse(XmlNode xmlNN)
        {
            AX_GeoreferenzierteGebaeudeadresse ggb = new AX_GeoreferenzierteGebaeudeadresse(xmlNN);
            this.featureMember.Add(ggb);
        }
        #endregion AX_GeoreferenzierteGebaeudeadresse

        #region AX_Lagebezeichnung
        public void Lese_AX_LagebezeichnungMitHausnummer(XmlNode xmlNN)
        {
            AX_LagebezeichnungMitHausnummer ggb = new AX_LagebezeichnungMitHausnummer(xmlNN);
            this.featureMember.Add(ggb);
        }

        public void Lese_AX_LagebezeichnungOhneHausnummer(XmlNode xmlNN)
        {
            AX_LagebezeichnungOhneHausnummer ggb = new AX_LagebezeichnungOhneHausnummer(xmlNN);
            this.featureMember.Add(ggb);
        }
        #endregion AX_Lagebezeichnung

        #region AX_Pseudonummer
        public void Lese_AX_LagebezeichnungMitPseudonummer(XmlNode xmlNN)
        {
            AX_LagebezeichnungMitPseudonummer ggb = new AX_LagebezeichnungMitPseudonummer(xmlNN);
            this.featureMember.Add(ggb);
        }
        #endregion AX_Pseudonummer

        #endregion AAA_Lageangaben

        #region AAA_Vermessungspunkte
        public void Initialize_AngabenZumNetzpunkt()
        {
        }
        #region AAA_VermessungspunkteAllgemein
        #region AX_Aufnahmepunkt
        public void Lese_AX_Aufnahmepunkt(XmlNode xmlN)
        {
            AX_Aufnahmepunkt ap = new AX_Aufnahmepunkt(xmlN);
            this.featureMember.Add(ap);
        }
        #endregion AX_Aufnahmepunkt

        #region AX_Sicherungspunkt
        public void Lese_AX_Sicherungspunkt(XmlNode xmlN)
        {
            AX_Sicherungspunkt sp = new AX_Sicherungspunkt(xmlN);
            this.featureMember.Add(sp);
        }
        #endregion AX_Sicherungspunkt

        #region AX_SonstigerVermessungspunkt
        public void Lese_AX_SonstigerVermessungspunkt(XmlNode xmlN)
        {
            AX_SonstigerVermessungspunkt svp = new AX_SonstigerVermessungspunkt(xmlN);
            this.featureMember.Add(svp);
        } 
        #endregion AX_SonstigerVermessungspunkt

        #region AX_Schwere
        public void Lese_AX_Schwere(XmlNode xmlN)
        {
            AX_Schwere s = new AX_Schwere(xmlN);
            this.featureMember.Add(s);
        }
        #endregion AX_Schwere
        #endregion AAA_VermessungspunkteAllgemein

        #region AAA_VermessungspunkteExtra

        #region AX_Lagefestpunkt
        public void Lese_AX_Lagefestpunkt(XmlNode xmlN)
        {
            AX_Lagefestpunkt lp = new AX_Lagefestpunkt(xmlN);
            this.featureMember.Add(lp);
        }
        #endregion AX_Lagefestpunkt

        #region AX_Hoehenfestpunkt
        public void Lese_AX_Hoehenfestpunkt(XmlNode xmlN)
        {
            AX_Hoehenfestpunkt h = new AX_Hoehenfestpunkt(xmlN);
            this.featureMember.Add(h);
        }
        #endregion AX_Hoehenfestpunkt

        #region AX_Schwerefestpunkt
        public void Lese_AX_Schwerefestpunkt(XmlNode xmlN)
        {
            AX_Schwerefestpunkt s = new AX_Schwerefestpunkt(xmlN);
            this.featureMember.Add(s);
        }
        #endregion AX_Schwerefestpunkt

        #region AX_Reservierung
        public void Lese_AX_Reservierung(XmlNode xmlNN)
        {
            AX_Reservierung ap = new AX_Reservierung(xmlNN);
            this.featureMember.Add(ap);
        }
        #endregion AX_Reservierung

        #region AX_PunktkennungUntergegangen
        public void Lese_AX_PunktkennungUntergegangen(XmlNode xmlNN)
        {
            AX_PunktkennungUntergegangen ap = new AX_PunktkennungUntergegangen(xmlNN);
            this.featureMember.Add(ap);
        }
        #endregion AX_PunktkennungUntergegangen

        #region AX_HistorischesFlurstueck
        public void Lese_AX_HistorischesFlurstueck(XmlNode xmlNN)
        {
            AX_HistorischesFlurstueck ap = new AX_HistorischesFlurstueck(xmlNN);
            this.featureMember.Add(ap);
        }
        #endregion AX_HistorischesFlurstueck

        #region AX_HistorischesFlurstueckALB
        public void Lese_AX_HistorischesFlurstueckALB(XmlNode xmlNN)
        {
            AX_HistorischesFlurstueckALB ap = new AX_HistorischesFlurstueckALB(xmlNN);
            this.featureMember.Add(ap);
        }
        #endregion AX_HistorischesFlurstueckALB

        #region AX_HistorischesFlurstueckOhneRaumbezug
        public void Lese_AX_HistorischesFlurstueckOhneRaumbezug(XmlNode xmlNN)
        {
            AX_HistorischesFlurstueckOhneRaumbezug ap = new AX_HistorischesFlurstueckOhneRaumbezug(xmlNN);
            this.featureMember.Add(ap);
        }
        #endregion AX_HistorischesFlurstueckOhneRaumbezug

        #region AX_Referenzstationspunkt

        public void Lese_AX_Referenzstationspunkt(XmlNode xmlN)
        {
            AX_Referenzstationspunkt rsp = new AX_Referenzstationspunkt(xmlN);
            this.featureMember.Add(rsp);
        }
        #endregion AX_Referenzstationspunkt
        #endregion AX_VermessungspunkteExtra

        public void Lese_AX_GrenzpunktReader(XmlReader xmlR)
        {
            try
            {
               // Failures while building a Grenzpunkt are caught here and written to the console,
               // so LeseALKISObjekte never sees them. Its resynchronising catch does not run, and
               // its Skip continues from wherever the constructor stopped.
               AX_Grenzpunkt gsp = new AX_Grenzpunkt(xmlR);
              
               this.featureMember.Add(gsp);

            } // try
            catch (Exception Ex)
            {
                  System.Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESE_AX_GRENZPUNKTREADER\r\n" + Ex.ToString());
            }

        }

        #region Es bleiben die generalisierten Punkte, die "eigentlichen" Flurstücksgrenzdaten kann man ebenfalls ignorieren, wenn die FlurstücksGeometrieobjekte vorliegen.
        public void Lese_AX_Grenzpunkt(XmlNode xmlN)
        {
            try
            {
            // The node variant has the same local catch; the failure is printed to the console
            // only, not to the unhandled-tags report.
            AX_Grenzpunkt gsp = new AX_Grenzpunkt(xmlN);
            this.featureMember.Add(gsp);

            } // try
            catch (Exception Ex)
            {
                  System.Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESE_AX_GRENZPUNKT\r\n" + Ex.ToString());
            }

        }
        #endregion Es bleiben die generalisierten Punkte, die "eigentlichen" Flurstücksgrenzdaten kann man ebenfalls ignorieren, wenn die FlurstücksGeometrieobjekte vorliegen.
        #endregion AAA_Vermessungspunkte

        #region Gebaeude
        public void Initialize_Gebaeude()
        {
        }

        #region AX_Skizze
        public void Lese_AX_Skizze(XmlNode xmlNN)
        {
            AX_Skizze sk = new AX_Skizze(xmlNN);
            this.featureMember.Add(sk);
        }
        #endregion AX_Skizze

        #region AX_Bauteil
        public void Lese_AX_Bauteil(XmlNode xmlNN)
        {
            AX_Bauteil bw = new AX_Bauteil(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Bauteil

        #region AX_BesondereGebaeudelinie
        public void Lese_AX_BesondereGebaeudelinie(XmlNode xmlNN)
        {
            AX_BesondereGebaeudelinie nua = new AX_BesondereGebaeudelinie(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_BesondereGebaeudelinie
        #region AX_Firstlinie
        public void Lese_AX_Firstlinie(XmlNode xmlNN)
        {
            AX_Firstlinie nua = new AX_Firstlinie(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Firstlinie

        #region AX_Gebaeude
        public void Lese_AX_Gebaeude(XmlReader xmlNN)
        {
            AX_Gebaeude ge = new AX_Gebaeude(xmlNN);
            this.featureMember.Add(ge);
        }
        #endregion AX_Gebaeude
        #region AX_BesondererGebaeudepunkt
        public void Lese_AX_BesondererGebaeudepunkt(XmlNode xmlN)
        {
            AX_BesondererGebaeudepunkt bg = new AX_BesondererGebaeudepunkt(xmlN);
            this.featureMember.Add(bg);
        }
        #endregion AX_BesondererGebaeudepunkt

        #region AX_BesondererBauwerkspunkt
        public void Lese_AX_BesondererBauwerkspunkt(XmlNode xmlN)
        {
            AX_BesondererBauwerkspunkt bbp = new AX_BesondererBauwerkspunkt(xmlN);
            this.featureMember.Add(bbp);
        }
        #endregion AX_BesondererBauwerkspunkt
        #endregion AAA_Gebaeude

        #region AT_PMXT_PN_NUAA
        public void Initialize_PrimäresDGM()
        {
        }

        #region AX_BesondererHoehenpunkt
        public void Lese_AX_BesondererHoehenpunkt(XmlNode xmlNN)
        {
            AX_BesondererHoehenpunkt nua = new AX_BesondererHoehenpunkt(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_BesondererHoehenpunkt
        #region AX_BoeschungKliff
        public void Lese_AX_BoeschungKliff(XmlNode xmlNN)
        {
            AX_BoeschungKliff nua = new AX_BoeschungKliff(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_BoeschungKliff
        #region AX_Boeschungsflaeche
        public void Lese_AX_Boeschungsflaeche(XmlNode xmlNN)
        {
            AX_Boeschungsflaeche nua = new AX_Boeschungsflaeche(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Boeschungsflaeche
        #region AX_DammWallDeich
        public void Lese_AX_DammWallDeich(XmlNode xmlNN)
        {
            AX_DammWallDeich nua = new AX_DammWallDeich(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_DammWallDeich
        #region AX_Duene
        public void Lese_AX_Duene(XmlNode xmlNN)
        {
            AX_Duene nua = new AX_Duene(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Duene
        #region AX_FelsenFelsblockFelsnadel
        public void Lese_AX_FelsenFelsblockFelsnadel(XmlNode xmlNN)
        {
            AX_FelsenFelsblockFelsnadel nua = new AX_FelsenFelsblockFelsnadel(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_FelsenFelsblockFelsnadel
        #region AX_Gelaendekante
        public void Lese_AX_Gelaendekante(XmlNode xmlNN)
        {
            AX_Gelaendekante nua = new AX_Gelaendekante(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Gelaendekante
        #region AX_Hoehenlinie
        public void Lese_AX_Hoehenlinie(XmlNode xmlNN)
        {
            AX_Hoehenlinie nua = new AX_Hoehenlinie(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Hoehenlinie
        #region AX_Hoehleneingang
        public void Lese_AX_Hoehleneingang(XmlNode xmlNN)
        {
            AX_Hoehleneingang nua = new AX_Hoehleneingang(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Hoehleneingang
        #region AX_MarkanterGelaendepunkt
        public void Lese_AX_MarkanterGelaendepunkt(XmlNode xmlNN)
        {
            AX_MarkanterGelaendepunkt nua = new AX_MarkanterGelaendepunkt(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_MarkanterGelaendepunkt
        #region AX_BesondererTopographischerPunkt
        public void Lese_AX_BesondererTopographischerPunkt(XmlNode xmlNN)
        {
            AX_BesondererTopographischerPunkt nua = new AX_BesondererTopographischerPunkt(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_BesondererTopographischerPunkt

        #region AX_Soll
        public void Lese_AX_Soll(XmlNode xmlNN)
        {
            AX_Soll nua = new AX_Soll(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Soll
        #endregion AAA_Relief

        #region AT_PMXT_PN_OV
        #region Eigentuemer

        public void Initialize_Eigentümer()
        {
        }

        public void Lese_AX_AnschriftReader(XmlReader xmlR)
        {
            // Person and address records are read only through the reader table, straight from the
            // stream.
            AX_Anschrift a = new AX_Anschrift(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_BuchungsblattReader(XmlReader xmlR)
        {
            AX_Buchungsblatt a = new AX_Buchungsblatt(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_BuchungsstelleReader(XmlReader xmlR)
        {
            AX_Buchungsstelle a = new AX_Buchungsstelle(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_NamensnummerReader(XmlReader xmlR)
        {
            AX_Namensnummer a = new AX_Namensnummer(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_PersonReader(XmlReader xmlR)
        {
            AX_Person a = new AX_Person(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_VerwaltungReader(XmlReader xmlR)
        {
            AX_Verwaltung a = new AX_Verwaltung(xmlR);
            this.featureMember.Add(a);
        }
        public void Lese_AX_VertretungReader(XmlReader xmlR)
        {
            AX_Vertretung a = new AX_Vertretung(xmlR);
            this.featureMember.Add(a);
        }
        #endregion Eigentuemer
        #endregion AT_PMXT_PN_OV

        #region AT_PMXT_PN
        #region Punktorte
        public void Initialize_AngabenZumPunktort()
        {
        }

        public void Lese_AX_PunktortAUReader(XmlReader xmlR)
        {
            // The three Punktort kinds are read only from the stream. VereinigePunkte later
            // attaches each one to the point named first in its istTeilVon, and AX_PunktortTA is
            // tried first when the standard coordinate system is chosen.
            AX_PunktortAU pau = new AX_PunktortAU(xmlR);
            this.featureMember.Add(pau);
        }
        public void Lese_AX_PunktortAGReader(XmlReader xmlR)
        {
            AX_PunktortAG pau = new AX_PunktortAG(xmlR);
            this.featureMember.Add(pau);
        }
        public void Lese_AX_PunktortTAReader(XmlReader xmlR)
        {
            AX_PunktortTA pau = new AX_PunktortTA(xmlR);
            this.featureMember.Add(pau);
        }
        #endregion Punktorte
        #endregion AT_PMXT_PN

        #region AT_ALB_PN
        #region Politische_Verwaltung

        #region AX_Buchungsblattbezirk
        public void Lese_AX_Buchungsblattbezirk(XmlNode xmlNN)
        {
            AX_Buchungsblattbezirk nua = new AX_Buchungsblattbezirk(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Buchungsblattbezirk

        #region AX_Bundesland
        public void Lese_AX_Bundesland(XmlNode xmlNN)
        {
            AX_Bundesland nua = new AX_Bundesland(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Bundesland

        #region AX_Dienststelle
        public void Lese_AX_Dienststelle(XmlNode xmlNN)
        {
            AX_Dienststelle nua = new AX_Dienststelle(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Dienststelle

        #region AX_Gemarkung
        public void Lese_AX_Gemarkung(XmlNode xmlNN)
        {
            AX_Gemarkung nua = new AX_Gemarkung(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Gemarkung

        #region AX_Gemeinde
        public void Lese_AX_Gemeinde(XmlNode xmlNN)
        {
            AX_Gemeinde nua = new AX_Gemeinde(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Gemeinde
        #region AX_Gemeindeteil
        public void Lese_AX_Gemeindeteil(XmlNode xmlNN)
        {
            AX_Gemeindeteil nua = new AX_Gemeindeteil(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Gemeindeteil
        #region AX_GemarkungsteilFlur
        public void Lese_AX_GemarkungsteilFlur(XmlNode xmlNN)
        {
            AX_GemarkungsteilFlur nua = new AX_GemarkungsteilFlur(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_GemarkungsteilFlur

        #region AX_Verwaltungsgemeinschaft
        public void Lese_AX_Verwaltungsgemeinschaft(XmlNode xmlNN)
        {
            AX_Verwaltungsgemeinschaft nua = new AX_Verwaltungsgemeinschaft(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Verwaltungsgemeinschaft
        #region AX_KreisRegion
        public void Lese_AX_KreisRegion(XmlNode xmlNN)
        {
            AX_KreisRegion nua = new AX_KreisRegion(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_KreisRegion
        #region AX_LagebezeichnungKatalogeintrag
        public void Lese_AX_LagebezeichnungKatalogeintrag(XmlNode xmlNN)
        {
            AX_LagebezeichnungKatalogeintrag nua = new AX_LagebezeichnungKatalogeintrag(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_LagebezeichnungKatalogeintrag
        #region AX_Regierungsbezirk
        public void Lese_AX_Regierungsbezirk(XmlNode xmlNN)
        {
            AX_Regierungsbezirk nua = new AX_Regierungsbezirk(xmlNN);
            this.featureMember.Add(nua);
        }
        #endregion AX_Regierungsbezirk
        #endregion Politische_Verwaltung
        #endregion AT_ALB_PN

        #region AT_PMXT_PN_OV
        #region Bodenschaetzung

        public void Initialize_Bodenschaetzungen()
        {
        }

        public void Lese_AX_Bewertung(XmlNode xmlNN)
        {
            AX_Bewertung bwt = new AX_Bewertung(xmlNN);
            this.featureMember.Add(bwt);
        } // Leseroutine

        public void Lese_AX_Bodenschaetzung(XmlNode xmlNN)
        {
            AX_Bodenschaetzung bs = new AX_Bodenschaetzung(xmlNN);
            this.featureMember.Add(bs);
        } // Leseroutine

        public void Lese_AX_GrablochDerBodenschaetzung(XmlNode xmlNN)
        {
            AX_GrablochDerBodenschaetzung bs = new AX_GrablochDerBodenschaetzung(xmlNN);
            this.featureMember.Add(bs);
        } // Leseroutine

        public void Lese_AX_MusterLandesmusterUndVergleichsstueck(XmlNode xmlNN)
        {
            AX_MusterLandesmusterUndVergleichsstueck bs = new AX_MusterLandesmusterUndVergleichsstueck(xmlNN);
            this.featureMember.Add(bs);
        } // Leseroutine

        public void Lese_AX_Tagesabschnitt(XmlNode xmlNN)
        {
            AX_Tagesabschnitt bs = new AX_Tagesabschnitt(xmlNN);
            this.featureMember.Add(bs);
        } // Leseroutine
        #endregion Bodenschaetzung
        #endregion AT_PMXT_PN_OV

        #region TN
        #region TatsaechlicheNutzung
        public void Initialize_TatsächlicheNutzungen()
        {
        }

        #region AX_Bahnverkehr
        public void Lese_AX_Bahnverkehr(XmlNode xmlNN)
        {
            AX_Bahnverkehr tn = new AX_Bahnverkehr(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Bahnverkehr

        #region AX_Bergbaubetrieb
        public void Lese_AX_Bergbaubetrieb(XmlNode xmlNN)
        {
            AX_Bergbaubetrieb tn = new AX_Bergbaubetrieb(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Bergbaubetrieb

        #region AX_FlaecheBesondererFunktionalerPraegung
        public void Lese_AX_FlaecheBesondererFunktionalerPraegung(XmlNode xmlNN)
        {
            AX_FlaecheBesondererFunktionalerPraegung tn = new AX_FlaecheBesondererFunktionalerPraegung(xmlNN);
            this.featureMember.Add(tn);
        } // Leseroutine
        #endregion AX_FlaecheBesondererFunktionalerPraegung

        #region AX_FlaecheGemischterNutzung
        public void Lese_AX_FlaecheGemischterNutzung(XmlNode xmlNN)
        {
            AX_FlaecheGemischterNutzung tn = new AX_FlaecheGemischterNutzung(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_FlaecheGemischterNutzung

        #region AX_Fliessgewaesser
        public void Lese_AX_Fliessgewaesser(XmlNode xmlNN)
        {
            AX_Fliessgewaesser tn = new AX_Fliessgewaesser(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Fliessgewaesser
        #region AX_Flugverkehr
        public void Lese_AX_Flugverkehr(XmlNode xmlNN)
        {
            AX_Flugverkehr tn = new AX_Flugverkehr(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Flugverkehr
        #region AX_Friedhof
        public void Lese_AX_Friedhof(XmlNode xmlNN)
        {
            AX_Friedhof tn = new AX_Friedhof(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Friedhof
        #region AX_Gehoelz
        public void Lese_AX_Gehoelz(XmlNode xmlNN)
        {
            AX_Gehoelz tn = new AX_Gehoelz(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Gehoelz
        #region AX_Hafenbecken
        public void Lese_AX_Hafenbecken(XmlNode xmlNN)
        {
            AX_Hafenbecken tn = new AX_Hafenbecken(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Hafenbecken

        #region AX_Heide
        public void Lese_AX_Heide(XmlNode xmlNN)
        {
            AX_Heide tn = new AX_Heide(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Heide

        #region AX_Halde
        public void Lese_AX_Halde(XmlNode xmlNN)
        {
            AX_Halde tn = new AX_Halde(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Halde

        #region AX_IndustrieUndGewerbeflaeche
        public void Lese_AX_IndustrieUndGewerbeflaeche(XmlNode xmlNN)
        {
            AX_IndustrieUndGewerbeflaeche tn = new AX_IndustrieUndGewerbeflaeche(xmlNN);
            this.featureMember.Add(tn);
        } // Leseroutine
        #endregion AX_IndustrieUndGewerbeflaeche

        #region AX_Landwirtschaft
        public void Lese_AX_Landwirtschaft(XmlReader xmlR)
        {
            // AX_Landwirtschaft is read through the reader table; the other actual-use types in
            // this group go through XmlNode handlers.
            AX_Landwirtschaft tn = new AX_Landwirtschaft(xmlR);
            this.featureMember.Add(tn);
        }
        #endregion AX_Landwirtschaft

        #region AX_Meer
        public void Lese_AX_Meer(XmlNode xmlNN)
        {
            AX_Meer tn = new AX_Meer(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Meer

        #region AX_Moor
        public void Lese_AX_Moor(XmlNode xmlNN)
        {
            AX_Moor tn = new AX_Moor(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Moor

        #region AX_Platz
        public void Lese_AX_Platz(XmlNode xmlNN)
        {
            AX_Platz tn = new AX_Platz(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Platz

        #region AX_Schiffsverkehr
        public void Lese_AX_Schiffsverkehr(XmlNode xmlNN)
        {
            AX_Schiffsverkehr tn = new AX_Schiffsverkehr(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Schiffsverkehr

        #region AX_SportFreizeitUndErholungsflaeche
        public void Lese_AX_SportFreizeitUndErholungsflaeche(XmlNode xmlNN)
        {
            AX_SportFreizeitUndErholungsflaeche tn = new AX_SportFreizeitUndErholungsflaeche(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_SportFreizeitUndErholungsflaeche

        #region AX_Sumpf
        public void Lese_AX_Sumpf(XmlNode xmlNN)
        {
            AX_Sumpf tn = new AX_Sumpf(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Sumpf

        #region AX_StehendesGewaesser
        public void Lese_AX_StehendesGewaesser(XmlNode xmlNN)
        {
            AX_StehendesGewaesser tn = new AX_StehendesGewaesser(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_StehendesGewaesser

        #region AX_Strassenverkehr
        public void Lese_AX_Strassenverkehr(XmlNode xmlNN)
        {
            AX_Strassenverkehr tn = new AX_Strassenverkehr(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Strassenverkehr

        #region AX_TagebauGrubeSteinbruch
        public void Lese_AX_TagebauGrubeSteinbruch(XmlNode xmlNN)
        {
            AX_TagebauGrubeSteinbruch tn = new AX_TagebauGrubeSteinbruch(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_TagebauGrubeSteinbruch

        #region AX_UnlandVegetationsloseFlaeche
        public void Lese_AX_UnlandVegetationsloseFlaeche(XmlNode xmlNN)
        {
            AX_UnlandVegetationsloseFlaeche tn = new AX_UnlandVegetationsloseFlaeche(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_UnlandVegetationsloseFlaeche

        #region AX_Wald
        public void Lese_AX_Wald(XmlNode xmlNN)
        {
            AX_Wald tn = new AX_Wald(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Wald
        #region AX_Weg
        public void Lese_AX_Weg(XmlNode xmlNN)
        {
            AX_Weg tn = new AX_Weg(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Weg

        #region AX_Wohnbauflaeche
        public void Lese_AX_Wohnbauflaeche(XmlNode xmlNN)
        {
            AX_Wohnbauflaeche tn = new AX_Wohnbauflaeche(xmlNN);
            this.featureMember.Add(tn);
        }
        #endregion AX_Wohnbauflaeche
        #endregion TatsaechlicheNutzung
        #endregion TN

        #region BWEuSA
        #region BauwerkeEinrichtungenUndSonstigeAngaben

        public void Initialize_BauwerkeEinrichtungenUndSonstigeAngaben()
        {
        }

        #region AX_BauwerkImGewaesserbereich
        public void Lese_AX_BauwerkImGewaesserbereich(XmlNode xmlNN)
        {
            AX_BauwerkImGewaesserbereich bw = new AX_BauwerkImGewaesserbereich(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_BauwerkImGewaesserbereich

        #region AX_BauwerkImVerkehrsbereich
        public void Lese_AX_BauwerkImVerkehrsbereich(XmlNode xmlNN)
        {
            AX_BauwerkImVerkehrsbereich bw = new AX_BauwerkImVerkehrsbereich(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_BauwerkImVerkehrsbereich
        #region AX_BauwerkOderAnlageFuerIndustrieUndGewerbe
        public void Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlNode xmlNN)
        {
            AX_BauwerkOderAnlageFuerIndustrieUndGewerbe bw = new AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_BauwerkOderAnlageFuerIndustrieUndGewerbe
        #region AX_BauwerkOderAnlageFuerSportFreizeitUndErholung
        public void Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(XmlNode xmlNN)
        {
            AX_BauwerkOderAnlageFuerSportFreizeitUndErholung bw = new AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_BauwerkOderAnlageFuerSportFreizeitUndErholung
        #region AX_EinrichtungenFuerDenSchiffsverkehr
        public void Lese_AX_EinrichtungenFuerDenSchiffsverkehr(XmlNode xmlNN)
        {
            AX_EinrichtungenFuerDenSchiffsverkehr bw = new AX_EinrichtungenFuerDenSchiffsverkehr(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_EinrichtungenFuerDenSchiffsverkehr
        #region AX_EinrichtungInOeffentlichenBereichen
        public void Lese_AX_EinrichtungInOeffentlichenBereichen(XmlNode xmlNN)
        {
            AX_EinrichtungInOeffentlichenBereichen bw = new AX_EinrichtungInOeffentlichenBereichen(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_EinrichtungInOeffentlichenBereichen
        #region AX_Flugverkehrsanlage
        public void Lese_AX_Flugverkehrsanlage(XmlNode xmlNN)
        {
            AX_Flugverkehrsanlage bw = new AX_Flugverkehrsanlage(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Flugverkehrsanlage
        #region AX_Gewaessermerkmal
        public void Lese_AX_Gewaessermerkmal(XmlNode xmlNN)
        {
            AX_Gewaessermerkmal bw = new AX_Gewaessermerkmal(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Gewaessermerkmal
        #region AX_Gleis
        public void Lese_AX_Gleis(XmlNode xmlNN)
        {
            AX_Gleis bw = new AX_Gleis(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Gleis
        #region Lese_AX_HeilquelleGasquelle
        public void Lese_AX_HeilquelleGasquelle(XmlNode xmlNN)
        {
            AX_HeilquelleGasquelle bw = new AX_HeilquelleGasquelle(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion Lese_AX_HeilquelleGasquelle
        #region AX_HistorischesBauwerkOderHistorischeEinrichtung
        public void Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung(XmlNode xmlNN)
        {
            AX_HistorischesBauwerkOderHistorischeEinrichtung bw = new AX_HistorischesBauwerkOderHistorischeEinrichtung(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_HistorischesBauwerkOderHistorischeEinrichtung
        #region AX_Leitung
        public void Lese_AX_Leitung(XmlNode xmlNN)
        {
            AX_Leitung bw = new AX_Leitung(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Leitung
        #region AX_SchifffahrtslinieFaehrverkehr
        public void Lese_AX_SchifffahrtslinieFaehrverkehr(XmlNode xmlNN)
        {
            AX_SchifffahrtslinieFaehrverkehr bw = new AX_SchifffahrtslinieFaehrverkehr(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_SchifffahrtslinieFaehrverkehr
        #region AX_SeilbahnSchwebebahn
        public void Lese_AX_SeilbahnSchwebebahn(XmlNode xmlNN)
        {
            AX_SeilbahnSchwebebahn bw = new AX_SeilbahnSchwebebahn(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_SeilbahnSchwebebahn
        #region AX_SonstigesBauwerkOderSonstigeEinrichtung
        public void Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung(XmlNode xmlNN)
        {
            AX_SonstigesBauwerkOderSonstigeEinrichtung bw = new AX_SonstigesBauwerkOderSonstigeEinrichtung(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_SonstigesBauwerkOderSonstigeEinrichtung
        #region AX_Strassenverkehrsanlage
        public void Lese_AX_Strassenverkehrsanlage(XmlNode xmlNN)
        {
            AX_Strassenverkehrsanlage bw = new AX_Strassenverkehrsanlage(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Strassenverkehrsanlage
        #region AX_Transportanlage
        public void Lese_AX_Transportanlage(XmlNode xmlNN)
        {
            AX_Transportanlage bw = new AX_Transportanlage(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Transportanlage
        #region AX_Turm
        public void Lese_AX_Turm(XmlNode xmlNN)
        {
            AX_Turm bw = new AX_Turm(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Turm

        #region AX_UntergeordnetesGewaesser
        public void Lese_AX_UntergeordnetesGewaesser(XmlNode xmlNN)
        {
            AX_UntergeordnetesGewaesser bw = new AX_UntergeordnetesGewaesser(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_UntergeordnetesGewaesser
        #region AX_Vegetationsmerkmal
        public void Lese_AX_Vegetationsmerkmal(XmlNode xmlNN)
        {
            AX_Vegetationsmerkmal bw = new AX_Vegetationsmerkmal(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Vegetationsmerkmal
        #region AX_VorratsbehaelterSpeicherbauwerk
        public void Lese_AX_VorratsbehaelterSpeicherbauwerk(XmlNode xmlNN)
        {
            AX_VorratsbehaelterSpeicherbauwerk bw = new AX_VorratsbehaelterSpeicherbauwerk(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_VorratsbehaelterSpeicherbauwerk
        #region AX_Wasserspiegelhoehe
        public void Lese_AX_Wasserspiegelhoehe(XmlNode xmlNN)
        {
            AX_Wasserspiegelhoehe bw = new AX_Wasserspiegelhoehe(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Wasserspiegelhoehe
        #region AX_WegPfadSteig
        public void Lese_AX_WegPfadSteig(XmlNode xmlNN)
        {
            AX_WegPfadSteig bw = new AX_WegPfadSteig(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_WegPfadSteig
        #region AX_Bahnverkehrsanlage
        public void Lese_AX_Bahnverkehrsanlage(XmlNode xmlNN)
        {
            AX_Bahnverkehrsanlage bw = new AX_Bahnverkehrsanlage(xmlNN);
            this.featureMember.Add(bw);
        }
        #endregion AX_Bahnverkehrsanlage

        #endregion BauwerkeEinrichtungenUndSonstigeAngaben
        #endregion BWEuSA

        #region ALA_PN_OV

        #region OeffentlichRechtlicheVerwaltung
        public void Initialize_ÖffentlichRechtlicheFestlegungen()
        {
        }

        #region AX_AndereFestlegungNachStrassenrecht
        public void Lese_AX_AndereFestlegungNachStrassenrecht(XmlNode xmlNN)
        {
            AX_AndereFestlegungNachStrassenrecht il = new AX_AndereFestlegungNachStrassenrecht(xmlNN);
            this.featureMember.Add(il);
        } // Leseroutine
        #endregion AX_AndereFestlegungNachStrassenrecht

        #region AX_AndereFestlegungNachWasserrecht
        public void Lese_AX_AndereFestlegungNachWasserrecht(XmlNode xmlNN)
        {
            AX_AndereFestlegungNachWasserrecht il = new AX_AndereFestlegungNachWasserrecht(xmlNN);
            this.featureMember.Add(il);
        } // Leseroutine
        #endregion AX_AndereFestlegungNachWasserrecht
        #region AX_BauRaumOderBodenordnungsrecht
        public void Lese_AX_BauRaumOderBodenordnungsrecht(XmlNode xmlNN)
        {
            AX_BauRaumOderBodenordnungsrecht il = new AX_BauRaumOderBodenordnungsrecht(xmlNN);
            this.featureMember.Add(il);
        } // Leseroutine
        #endregion AX_BauRaumOderBodenordnungsrecht
        #region AX_Denkmalschutzrecht
        public void Lese_AX_Denkmalschutzrecht(XmlNode xmlNN)
        {
            AX_Denkmalschutzrecht il = new AX_Denkmalschutzrecht(xmlNN);
            this.featureMember.Add(il);
        } // Leseroutine
        #endregion AX_Denkmalschutzrecht
        #region AX_Forstrecht
        public void Lese_AX_Forstrecht(XmlNode xmlNN)
        {
            AX_Forstrecht il = new AX_Forstrecht(xmlNN);
            this.featureMember.Add(il);
        } // Leseroutine
        #endregion AX_Forstrecht

        #region AX_KlassifizierungNachStrassenrecht
        public void Lese_AX_KlassifizierungNachStrassenrecht(XmlNode xmlNN)
        {
            AX_KlassifizierungNachStrassenrecht kl_S = new AX_KlassifizierungNachStrassenrecht(xmlNN);
            this.featureMember.Add(kl_S);
        } // Leseroutine
        #endregion AX_KlassifizierungNachStrassenrecht

        #region AX_KlassifizierungNachWasserrecht
        public void Lese_AX_KlassifizierungNachWasserrecht(XmlNode xmlNN)
        {
            AX_KlassifizierungNachWasserrecht kl_W = new AX_KlassifizierungNachWasserrecht(xmlNN);
            this.featureMember.Add(kl_W);
        } // Leseroutine
        #endregion AX_KlassifizierungNachWasserrecht

        #region AX_NaturUmweltOderBodenschutzrecht
        public void Lese_AX_NaturUmweltOderBodenschutzrecht(XmlNode xmlNN)
        {
            AX_NaturUmweltOderBodenschutzrecht kl_W = new AX_NaturUmweltOderBodenschutzrecht(xmlNN);
            this.featureMember.Add(kl_W);
        } // Leseroutine
        #endregion AX_NaturUmweltOderBodenschutzrecht

        #region AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
        public void Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlNode xmlNN)
        {
            AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht kl_W = new AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(xmlNN);
            this.featureMember.Add(kl_W);
        } // Leseroutine
        #endregion AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht

        #region AX_SchutzgebietNachWasserrecht
        public void Lese_AX_SchutzgebietNachWasserrecht(XmlNode xmlNN)
        {
            AX_SchutzgebietNachWasserrecht kl_W = new AX_SchutzgebietNachWasserrecht(xmlNN);
            this.featureMember.Add(kl_W);
        } // Leseroutine
        #endregion AX_SchutzgebietNachWasserrecht

        #region Schutzzone
        public void Lese_AX_Schutzzone(XmlNode xmlNN)
        {
            AX_Schutzzone kl_W = new AX_Schutzzone(xmlNN);
            this.featureMember.Add(kl_W);
        } // Leseroutine
        #endregion Schutzzone

        #region AX_SonstigesRecht
        public void Lese_AX_SonstigesRecht(XmlNode xmlNN)
        {
            AX_SonstigesRecht kl_S = new AX_SonstigesRecht(xmlNN);
            this.featureMember.Add(kl_S);
        } // Leseroutine
        #endregion AX_SonstigesRecht
        #endregion OeffentlichRechtlicheVerwaltung
        #endregion ALA_PN

        #region MP
        #region Migration
        public void Initialize_Migrationsobjekte()
        {
        }

        #region AX_Gebaeudeausgestaltung
        public void Lese_AX_Gebaeudeausgestaltung(XmlNode xmlNN)
        {
            AX_Gebaeudeausgestaltung mp = new AX_Gebaeudeausgestaltung(xmlNN);
            this.featureMember.Add(mp);
        }
        #endregion AX_Gebaeudeausgestaltung

        #region AX_TopographischeLinie
        public void Lese_AX_TopographischeLinie(XmlNode xmlNN)
        {
            AX_TopographischeLinie mp = new AX_TopographischeLinie(xmlNN);
            this.featureMember.Add(mp);
        }
        #endregion AX_TopographischeLinie
        #endregion Migration

        #region AA_Antragsgebietklasse
        #region Antragsgebiet
        public void Lese_AA_Antragsgebiet(XmlNode xmlNN)
        {
        }
        #endregion Antragsgebiet
        #endregion AA_Antragsgebietklasse
        #endregion MP

        #region GeographischeGebietseinheiten
        public void Initialize_GeographischeGebietseinheiten()
        {
        }

        #region AX_Landschaft
        public void Lese_AX_Landschaft(XmlNode xmlNN)
        {
            AX_Landschaft ggg = new AX_Landschaft(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_Landschaft
        #region AX_KleinraeumigerLandschaftsteil
        public void Lese_AX_KleinraeumigerLandschaftsteil(XmlNode xmlNN)
        {
            AX_KleinraeumigerLandschaftsteil ggg = new AX_KleinraeumigerLandschaftsteil(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_KleinraeumigerLandschaftsteil
        #region AX_Wohnplatz
        public void Lese_AX_Wohnplatz(XmlNode xmlNN)
        {
            AX_Wohnplatz ggg = new AX_Wohnplatz(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_Wohnplatz
        #endregion GeographischeGebietseinheiten

        #region AdministrativeGebietseinheiten
        public void Initialize_AdministrativeGebietseinheiten()
        {
        }

        #region AX_Baublock
        public void Lese_AX_Baublock(XmlNode xmlNN)
        {
            AX_Baublock ggg = new AX_Baublock(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_Baublock
        #region AX_WirtschaftlicheEinheit
        public void Lese_AX_WirtschaftlicheEinheit(XmlNode xmlNN)
        {
            AX_WirtschaftlicheEinheit ggg = new AX_WirtschaftlicheEinheit(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_WirtschaftlicheEinheit
        #region AX_KommunalesGebiet
        public void Lese_AX_KommunalesGebiet(XmlNode xmlNN)
        {
            AX_KommunalesGebiet ggg = new AX_KommunalesGebiet(xmlNN);
            this.featureMember.Add(ggg);
        } // Leseroutine
        #endregion AX_KommunalesGebiet
        #endregion AdministrativeGebietseinheiten
        #endregion FM_NAS-Modelle

        #region Abgabe

        #region KS_Abgabemodell
        #region KS_BauRaumOderBodenordnungsrecht
        public void Lese_KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
        {
            // KS_ objects are read only through the reader table and are then sorted by
            // BildeAlleListen like any other object, by Objektart and group.
            KS_BauRaumOderBodenordnungsrecht ks = new KS_BauRaumOderBodenordnungsrecht(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_BauRaumOderBodenordnungsrecht

        #region KS_BauwerkAnlagenFuerVerUndEntsorgung
        public void Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR)
        {
            KS_BauwerkAnlagenFuerVerUndEntsorgung ks = new KS_BauwerkAnlagenFuerVerUndEntsorgung(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_BauwerkAnlagenFuerVerUndEntsorgung

        #region KS_BauwerkImGewaesserbereich
        public void Lese_KS_BauwerkImGewaesserbereich(XmlReader xmlR)
        {
            KS_BauwerkImGewaesserbereich ks = new KS_BauwerkImGewaesserbereich(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_BauwerkImGewaesserbereich

        #region KS_EinrichtungImBahnverkehr
        public void Lese_KS_EinrichtungImBahnverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImBahnverkehr ks = new KS_EinrichtungImBahnverkehr(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_EinrichtungImBahnverkehr

        #region KS_EinrichtungImStrassenverkehr
        public void Lese_KS_EinrichtungImStrassenverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImStrassenverkehr ks = new KS_EinrichtungImStrassenverkehr(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_EinrichtungImStrassenverkehr

        #region KS_EinrichtungInOeffentlichenBereichen
        public void Lese_KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
        {
            KS_EinrichtungInOeffentlichenBereichen ks = new KS_EinrichtungInOeffentlichenBereichen(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_EinrichtungInOeffentlichenBereichen

        #region KS_KommunalerBesitz
        public void Lese_KS_KommunalerBesitz(XmlReader xmlR)
        {
            KS_KommunalerBesitz ks = new KS_KommunalerBesitz(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_KommunalerBesitz

        #region KS_SonstigesBauwerk
        public void Lese_KS_SonstigesBauwerk(XmlReader xmlR)
        {
            KS_SonstigesBauwerk ks = new KS_SonstigesBauwerk(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_SonstigesBauwerk

        #region KS_Vegetationsmerkmal
        public void Lese_KS_Vegetationsmerkmal(XmlReader xmlR)
        {
            KS_Vegetationsmerkmal ks = new KS_Vegetationsmerkmal(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_Vegetationsmerkmal

        #region KS_Verkehrszeichen
        public void Lese_KS_Verkehrszeichen(XmlReader xmlR)
        {
            KS_Verkehrszeichen ks = new KS_Verkehrszeichen(xmlR);
            this.featureMember.Add(ks);
        } // Leseroutine
        #endregion KS_Verkehrszeichen

        #endregion KS_Abgabemodell
        #endregion Abgabe
        #endregion FM_NAS-Aufbauten

        #endregion ClassMethods

        #region IAX_Bestandsdatenauszug

        #region InfoOutput
        public string Erläuterung
        {
            // Reads and writes the wrapped explanation text that Write_XML_VorFeatures emits.
            get { return this.erlaeuterung.Text; }
            set { this.erlaeuterung.Text = value; }
        }

        public bool Erfolgreich
        {
            // Reads the wrapped boolean; an erfolgreich element in the input overwrites it through
            // this setter.
            get { return this._erfolgreich.Wert; }
            set { this._erfolgreich.Wert = value; }
        }

        public string Antragsnummer
        {
            // Backed by the wrapped application number, which LeseBestand fills from an
            // antragsnummer element.
            get { return this._antragsnummer.Text; }
            set { this._antragsnummer.Text = value; }
        }

        /// <summary>
        /// Delegates to allgemeineAngaben, so a value set before a read is lost when an
        /// allgemeineAngaben element replaces that object.
        /// </summary>
        public bool EmpfängerDirekt { get { return this.allgemeineAngaben.EmpfängerDirekt; } set { this.allgemeineAngaben.EmpfängerDirekt = value; } }

        #endregion InfoOutput

        #region Hinzufuegung
        public IAA_Objekt AddFeature(IAA_Objekt AA_Objekt)
        {
            // Adds the object without any post-processing and returns the same object, so a caller
            // can chain on it, as the test does when it sets id right after adding.
            featureMember.Add(AA_Objekt);
            return AA_Objekt;
        }

        public int AbschlussAktion()
        {
            // Runs the post-processing steps in a fixed order, announcing each one to listeners,
            // to the console and to the unhandled-tags report.
            OnStatusmeldend("Abschlussaktion: " + DateTime.Now.ToString());
            NAS_Utility.ReportUnbehandelteNAS_Tags("Abschlussaktion: " + DateTime.Now.ToString());
            if (this.featureMember != null)
            {
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BaueMemberlistenAuf");
                OnStatusmeldend("Baue Memberlisten auf: " + DateTime.Now.ToString());
                featureMember.BaueMemberlistenAuf();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BaueMemberlistenAuf: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BildeAlleListen");
                OnStatusmeldend("Bilde alle Listen: " + DateTime.Now.ToString());
                // BildeAlleListen must run before the following steps. OrdneAP_PPOsZu reads
                // AP_PPOs, VereinigePunkte reads Vermessungspunkte and Punktorte,
                // FindeKoordinatensysteme reads Punktorte, and OrdneMöglicheNutzungsartenZu reads
                // Flurstuecke and TatsächlicheNutzungen, all of which BildeAlleListen creates.
                this.BildeAlleListen();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BildeAlleListen: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor OrdneAP_PPOsZu");
                OnStatusmeldend("Ordne AP_PPOs zu: " + DateTime.Now.ToString());
                this.OrdneAP_PPOsZu();
                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneAP_PPOsZu: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor VereinigePunkte");
                OnStatusmeldend("Vereinige Punkte: " + DateTime.Now.ToString());
                this.VereinigePunkte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("VereinigePunkte: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor FindeKoordinatensysteme");
                OnStatusmeldend("Finde Koordinatensysteme: " + DateTime.Now.ToString());
                this.FindeKoordinatensysteme();
                NAS_Utility.ReportUnbehandelteNAS_Tags("FindeKoordinatensysteme: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor OrdneMöglicheNutzungsartenZu");
                OnStatusmeldend("Ordne mögliche Nutzungsarten zu Flurstücken zu (kann dauern): " + DateTime.Now.ToString());
                this.OrdneMöglicheNutzungsartenZu();
                NAS_Utility.ReportUnbehandelteNAS_Tags("Ordne mögliche Nutzungsarten zu Flurstücken zu: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor OrdneRelationenZu");
                OnStatusmeldend("Ordne RelationenZu: " + DateTime.Now.ToString());
                // References are resolved against the complete store only after everything has
                // been read, so an object can refer to one that appears later in the file.
                this.OrdneRelationenZu();
                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneRelationenZu: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor ErzeugeFehlendePräsentationsobjekte");
                OnStatusmeldend("Erzeuge fehlende Präsentationsobjekte: " + DateTime.Now.ToString());
                // Runs last, after relations are resolved, and collects errors per object rather
                // than stopping.
                this.ErzeugeFehlendePräsentationsobjekte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("ErzeugeFehlendePräsentationsobjekte: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor Gebe Modellarten aus");
                NAS_Utility.ReportUnbehandelteNAS_Tags(" ");
                // Writes every model kind seen to the report, in the sorted key order of
                // AA_Objekt.AlleModellArten.
                foreach (string X in ((SortedList<string, string>)AA_Objekt.AlleModellArten).Keys)
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION " + X);
                }
            }
            else
            {
                OnStatusmeldend("Keine Feature gelesen." + DateTime.Now.ToString());
                NAS_Utility.ReportUnbehandelteNAS_Tags("Keine Feature gelesen.");

            }
            OnStatusmeldend("Abschlussaktion beendet: " + DateTime.Now.ToString());
            // Returns the number of stored objects, counted after updates and deletions.
            return this.featureMember.Count;
        }// end AbschlussAktion

        private void OrdneRelationenZu()
        {
            // Each object resolves its own references against the full store; the loop only
            // supplies that store.
            foreach (AA_Objekt X in featureMember.Values)
            {
                X.LöseReferenzenAuf(this.featureMember);
            }
        }

        private void BildeAlleListen()
        {
            // Every list is replaced, so calling AbschlussAktion again sorts from scratch instead
            // of adding duplicates.
            this._AP_PPOs = new FeatureListe();
            this.AP_LPOs = new FeatureListe();
            this.AP_FPOs = new FeatureListe();
            this._AP_PTOs = new FeatureListe();
            this._AP_LTOs = new FeatureListe();
            this.AP_Darstellungen = new FeatureListe();
            this.Flurstuecke = new FeatureListe();
            this.Vermessungspunkte = new Dictionary<string, IAX_Punkte>();
            this.Punktorte = new Dictionary<string, AX_Punktort>();
            this.Gebaeude = new FeatureListe();
            this.TatsächlicheNutzungen = new FeatureListe();
            this.BauwerkeEinrichtungenUndSonstigeAngaben = new FeatureListe();
            this.ÖffentlichRechtlicheFestlegungen = new FeatureListe();
            this.Bodenschaetzungen = new FeatureListe();
            this.Relief = new FeatureListe();
            this.Anschriften = new FeatureListe();
            this.PersonenDaten = new FeatureListe();
            this.Migrationsobjekte = new FeatureListe();
            this.GeographischeGebietseinheiten = new FeatureListe();
            this.AdministrativeGebietseinheiten = new FeatureListe();
            string Objektart;
            foreach (AA_Objekt Obj in this.featureMember.Values)
            {
                Objektart = Obj.Objektart;
                // An exact Objektart match is tried first, and each case ends with continue, so a
                // matched object skips the prefix switch below. Objektart must be neither null nor
                // empty here, since Substring(0, 1) below needs one character.
                switch (Objektart)
                {
                    case "02310": // AP_PPO
                        this.AP_PPOs.Add(Obj);
                        continue;
                    case "02320": // AP_LPO
                        this.AP_LPOs.Add(Obj);
                        continue;
                    case "02330": // AP_FPO
                        this.AP_FPOs.Add(Obj);
                        continue;
                    case "02341": // AP_PTO
                        this.AP_PTOs.Add(Obj);
                        continue;
                    case "02342": // AP_LTO
                        this.AP_LTOs.Add(Obj);
                        continue;
                    case "02350": // AP_Darstellung
                        this.AP_Darstellungen.Add(Obj);
                        continue;
                    case "11002": // AX_BesondereFlurstücksgrenze
                        this.Flurstuecke.Add(Obj);
                        continue;
                    case "11001": // AX_Flurstueck
                        this.Flurstuecke.Add(Obj);
                        continue;
                    case "11003":
                        // Objects with these codes are stored by id and cast to IAX_Punkte. An
                        // object with one of these codes that does not implement the interface
                        // throws InvalidCastException, which nothing here catches.
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "13001":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "13002":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "13003":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "21003":
                        // Objektart 21003 is the only code placed in two lists, Anschriften and
                        // PersonenDaten; the continue keeps the prefix rule from adding it to
                        // PersonenDaten a second time.
                        this.Anschriften.Add(Obj);
                        this.PersonenDaten.Add(Obj);
                        continue;
                    case "31005":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "51011":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                    case "61009":
                        this.Vermessungspunkte[Obj.id] = (IAX_Punkte)Obj;
                        continue;
                }
                // Otherwise the first digit decides. Example: an Objektart of the form 4xxxx that
                // is not listed above goes to TatsächlicheNutzungen, and one of the form 5xxxx
                // goes to BauwerkeEinrichtungenUndSonstigeAngaben. Leading characters other than 2
                // to 6 fall through to the object-group switch.
                switch (Objektart.Substring(0, 1))
                {
                    case "2": // Anschrift, Namensnummer, Person, Verwaltung, Vertretung
                        this.PersonenDaten.Add(Obj);
                        break;
                    case "3": // Gebäude: Bauteil, BesondereGebäudelinie, BesondererGebäudepunkt, Gebäude, Gebäudeausgestaltung, Gebäudeergänzung
                        this.Gebaeude.Add(Obj);
                        break;
                    case "4": // TatsächlicheNutzung: ...Flächen..., Gewässer: .., Mensch: .., Vegetation: .., Weg Pfad Steig, U.s.w. 
                        this.TatsächlicheNutzungen.Add(Obj);
                        break;
                    case "5": // Einrichtungen, Bauwerke: Brunnen, Leitung, Turm, ..
                        this.BauwerkeEinrichtungenUndSonstigeAngaben.Add(Obj);
                        break;
                    case "6": // Relief: DGM, Böschung, ..
                        this.Relief.Add(Obj);
                        break;
                    default:
                        // Groups not named here put the object in none of the lists; it still
                        // stays in featureMember and is still written.
                        switch (Obj.Objektartengruppe)
                        {
                            case "14": // Lagebeziehungen
                                // Group 14 objects other than Objektart 14005 are cast to
                                // AX_Punktort; an object of this group that is not one throws
                                // InvalidCastException.
                                if (Obj.Objektart != "14005")
                                {
                                    this.Punktorte[Obj.id] = (AX_Punktort)Obj;
                                }
                                break;
                            case "71": // ÖRV, Baubeschrnkung, ÖARV, Fluren.
                                this.ÖffentlichRechtlicheFestlegungen.Add(Obj);
                                break;
                            case "72": // Bodenschätzung: ...
                                this.Bodenschaetzungen.Add(Obj);
                                break;
                            case "74": // Geographische Namen
                                this.GeographischeGebietseinheiten.Add(Obj);
                                break;
                            case "75": // Administrative Einheiten: AX_Baublock, AX_Bundesland, .., AX_Wirtschaftliche Einheit, 
                                this.AdministrativeGebietseinheiten.Add(Obj);
                                break;
                            case "91": // Migration
                                this.Migrationsobjekte.Add(Obj);
                                break;

                        }
                        break;

                }

            }
            NAS_Utility.ReportUnbehandelteNAS_Tags("vor BaueListePunkteNachPKNauf: " + DateTime.Now.ToString());
            // Built last because it reads the finished Vermessungspunkte.
            this.BaueListePunkteNachPKNauf();
        } // end BildeAlleListen

        private void BaueListePunkteNachPKNauf()
        {
            this.VermessungspunktePKN = new SortedList<string, IAX_Punkte>();
            foreach (IAX_Punkte p in this.Vermessungspunkte.Values)
            {
                // Points without a PKN are left out. For a repeated PKN, the point met later in
                // Vermessungspunkte order replaces the earlier one.
                if (!string.IsNullOrEmpty(p.PKN))
                {
                    this.VermessungspunktePKN[p.PKN] = p;
                }
            }
        }
        private void OrdneAP_PPOsZu()
        {
            // For each AP_PPO, every displayed object is marked and given that AP_PPO; null
            // entries in dientZurDarstellungVon are skipped. An object displayed by several
            // AP_PPOs keeps the last one in list order.
            foreach (IAP_PPO X in this.AP_PPOs)
            {
                foreach (IAA_Objekt Y in  X.dientZurDarstellungVon.Objekte)
                {
                    if (Y != null)
                    {
                        Y.Hat_AP_PPO = true;
                        Y.AP_PPO = X;
                    } 
                }
            }
        }

        private void VereinigePunkte()
        {
            string tempKey;
            IAX_Punkte tempPunkt;

            foreach (IAX_Punkte pt in this.Vermessungspunkte.Values)
            {
                if (pt != null)
                {
                    // ResetPunktorte runs on every point before any SetPunktOrt call below.
                    pt.ResetPunktorte();
                }
            }

            tempPunkt = null;
            foreach (AX_Punktort pktOrt in this.Punktorte.Values)
            {
                if (pktOrt != null)
                {
                    if (pktOrt.istTeilVon.Count > 0)
                    {
                        // Only the first key of istTeilVon is used, as the id of the owning point;
                        // a Punktort without any entry is reported and skipped.
                        tempKey = pktOrt.istTeilVon.GetKey(0);
                    }
                    else
                    {
                        tempKey = null;
                        NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE Punktort:ID " + pktOrt.id + " Kein Punkt");
                    }
                    if (tempKey != null)
                    {
                        // A key with no matching point is skipped silently; a match whose Punktort
                        // has a null crs is reported instead of attached.
                        if (Vermessungspunkte.ContainsKey(tempKey))
                        {
                            tempPunkt = Vermessungspunkte[tempKey];
                            if (pktOrt.crs != null)
                            {
                                tempPunkt.SetPunktOrt(pktOrt);
                            }
                            else
                            {
                                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE *****  crs NULL VereinP  Punktort:ID " + pktOrt.id + " Punkt:Id " + tempPunkt.id + " " + gml_.VorgabeKoordinatenSystem);
                            }// end if
                        }// end if
                    }// end if
                }// end if
            }// end foreach
        } // end VereinigePunkte

        private void FindeKoordinatensysteme()
        {
            // A standard system that is already known, for example from a koordinatenangaben
            // element marked standard, skips both searches. Otherwise the first AX_PunktortTA with
            // an unlisted crs is tried, then any other geometry object. In every case the
            // remaining Punktort systems are registered afterwards.
            bool WarStandard = false;
            if (this.StandardKoordinatenSystem != null)
            {
                WarStandard = true;
            } // end if

            if (!WarStandard)
            {
                WarStandard = this.FindeKoordinatensystem_InAX_PunktortTA();
            } // end if
            
            if (!WarStandard)
            {
                WarStandard = this.FindeKoordinatensystem_InSonstigenGeometrieobjekten();
            } // end if

            this.FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(WarStandard);

        } // end FindeKoordinatensysteme

        private bool FindeKoordinatensystem_InAX_PunktortTA()
        {
            bool WarStandard = false;
            foreach (AX_Punktort PO in this.Punktorte.Values)
            {
                if (PO.Objekt_Klassenname == "AX_PunktortTA")
                {
                    // A PunktortTA whose crs is already listed is passed over; the first one with
                    // a new crs becomes the standard entry and ends the search.
                    if (!this.koordinatenangaben.ContainsKey(PO.Position.Point.crs))
                    {
                        AA_Koordinatenreferenzsystemangaben temp = new AA_Koordinatenreferenzsystemangaben(PO.Position.Point.crs, true);
                        this.koordinatenangaben[PO.Position.crs] = temp;
                        this.StandardKoordinatenSystem = PO.Position.crs;
                        WarStandard = true;
                        break;
                    }
                }
            }
            return WarStandard;
        } // end FindeKoordinatensystem_InAX_PunktortTA

        private bool FindeKoordinatensystem_InSonstigenGeometrieobjekten()
        {
            AX_FM_BasisGeometrieobjekt AFMBYY;
            bool WarStandard = false;
            foreach (IAA_Objekt x in this.featureMember.Values)
            {
                try
                {
                    // Objects that are not geometry objects, or whose position access fails, throw
                    // inside the try and are ignored. Punktort objects are excluded because the
                    // final step handles them.
                    AFMBYY = (AX_FM_BasisGeometrieobjekt)x;
                    if (!AFMBYY.Objekt_Klassenname.StartsWith("AX_Punktort"))
                    {
                        if (!this.koordinatenangaben.ContainsKey(AFMBYY.Position.crs))
                        {
                            // WarStandard is still false here, so the first unlisted crs found is
                            // registered as standard and the loop stops. Unlike the PunktortTA
                            // search, this does not set StandardKoordinatenSystem itself; the
                            // NamenDerKoordinatensysteme getter picks it up later.
                            AA_Koordinatenreferenzsystemangaben temp = new AA_Koordinatenreferenzsystemangaben(AFMBYY.Position.crs, !WarStandard);
                            this.koordinatenangaben[AFMBYY.Position.crs] = temp;
                            WarStandard = true;
                            break;
                        }
                    } // end if
                } // end try
                catch
                {
                } // end catch
            } // end foreach
            return WarStandard;
        } // end FindeKoordinatensystem_InSonstigenGeometrieobjekten

        private void FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(bool WarStandard)
        {
            foreach (AX_Punktort PO in this.Punktorte.Values)
            {
                if (PO.Objekt_Klassenname != "AX_PunktortTA")
                {
                    if (!this.koordinatenangaben.ContainsKey(PO.Position.crs))
                    {
                        // The first new crs becomes standard only when no standard was found
                        // before; every later one is non-standard. Example: with WarStandard false
                        // and Punktorte in systems A, B, A, entry A is standard, B is not, and the
                        // second A is already listed.
                        AA_Koordinatenreferenzsystemangaben temp = new AA_Koordinatenreferenzsystemangaben(PO.Position.crs, !WarStandard);
                        this.koordinatenangaben[PO.Position.crs] = temp;
                        WarStandard = true;
                    }

                }
            } // end foreach
        } // end Finde Koordinatensystem_SucheÜbrigeKoordinatensysteme

        private void ErzeugeFehlendePräsentationsobjekte()
        {
            int Zähler = 0, ZählerHT = 0;
            // Status is throttled. Zähler is checked before it is incremented, so the first id is
            // reported at the 102nd object and then once every 101 objects.
            foreach (AA_Objekt X in this.featureMember.Values)
            {
                if (Zähler > 100)
                {
                    OnStatusmeldend(X.id);
                    Zähler = 0;
                }
                try
                {
                    // Errors are reported with class name and id, and the loop goes on with the
                    // next object.
                    X.ErzeugeFehlendePräsentationsobjekte();
                }
                catch (Exception Excp)
                {
                    NAS_Utility.ReportUnbehandelteNAS_Tags(X.Objekt_Klassenname + ": " + X.id + " " + Excp.ToString());
                }
                Zähler++;
                ZählerHT++;

            }

        } // end ErzeugeFehlendePräsentationsobjekte

        private void OrdneMöglicheNutzungsartenZu()
        {
            List<AX_TatsaechlicheNutzung> Liste = new List<AX_TatsaechlicheNutzung>();
            int Zähler1 = 0, Zähler3 = 0, Vgl = 0;
            // Earlier results on both sides are cleared first, so repeated runs rebuild the
            // assignment instead of adding to it. The foreach casts, which sit outside the try
            // block, require every entry of TatsächlicheNutzungen to be an AX_TatsaechlicheNutzung
            // and every entry of Flurstuecke to be an AX_FM_BasisGeometrieobjekt.
            foreach (AX_TatsaechlicheNutzung Obj in this.TatsächlicheNutzungen)
            {
                Obj.möglichesFlurstück.Clear();
            } // end foreach
            foreach (AX_FM_BasisGeometrieobjekt Obj in this.Flurstuecke)
            {
                // Only Objektart 11001 takes part; the 11002 entries kept in the same list are
                // skipped.
                if (Obj.Objektart == "11001") // AX_Flurstueck
                {
                    AX_Flurstueck Fst = (AX_Flurstueck)Obj;
                    Fst.möglicheNutzungsart.Clear();
                    Fst.NutzungsartFlächen.Clear();
                    Zähler3++;
                    Liste.Clear();
                    Array TNpoly = null;
                    // Every parcel is tested against every use object, so the work is parcels
                    // times uses. For example, 200 parcels and 500 use objects mean 100000
                    // Overlaps calls, all counted in Vgl.
                    foreach (AX_TatsaechlicheNutzung TN in this.TatsächlicheNutzungen)
                    {
                        Vgl++;
                        try
                        {
                            if (Fst.Overlaps((AX_FM_BasisGeometrieobjekt)TN))
                            {
                                // On overlap, the use id is recorded on the parcel. Each of the
                                // use's polygons is stored under the use id, an underscore and the
                                // polygon index, with that polygon's full area rather than the
                                // overlapping part, and the parcel id is recorded on the use.
                                Fst.möglicheNutzungsart.Add(TN.id, null);
                                TNpoly = TN.dientZurDarstellung;
                                foreach (SimplePolygon poly in TNpoly)
                                {
                                    Fst.NutzungsartFlächen.Add(TN.id + "_" + poly.Index.ToString(), poly.Area);
                                } // end foreach
                                TN.möglichesFlurstück.Add(Fst.id, null);
                                Liste.Add(TN);
                                Zähler1++;
                            }
                        }
                        catch (Exception err)
                        {
                            // A failure for one parcel-use pair is reported, to both the report
                            // and the console, with the two ids, and the comparison goes on with
                            // the next use object.
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ORDNEMÖGLICHENUTZUNGSARTENZU \r\n" + err.ToString());
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ORDNEMÖGLICHENUTZUNGSARTENZU " + Fst.id + " " + TN.id);
                            System.Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ORDNEMÖGLICHENUTZUNGSARTENZU \r\n" + err.ToString());
                            System.Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ORDNEMÖGLICHENUTZUNGSARTENZU " + Fst.id + " " + TN.id);
                        }

                    }// end foreach TN
                }// end if
            }// end foreach Flurstücke
            // Prints, once at the end, the number of parcels tested, comparisons made and hits
            // found.
            System.Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ORDNEMÖGLICHENUTZUNGSARTENZU Flurstücke: " + Zähler3.ToString() + " Vergleiche: " + Vgl.ToString() + " Treffer: " + Zähler1);
        } // end OrdneMöglicheNutzungsartenZu

        #endregion Hinzufuegung
        #endregion IAX_Bestandsdatenauszug

        #region WriteXMLSchnittsellen
    
        public string Write_XML()
        {
            // Assembles the whole document in memory in four parts. It does not require
            // AbschlussAktion to have run and writes whatever the store holds.
            StringBuilder xml_out = new StringBuilder();

            Write_XML_Kopf(xml_out);
            Write_XML_VorFeatures(xml_out, "\t");
            Write_XML_Features(xml_out, "\t");
            Write_XML_Fuss(xml_out);

            return xml_out.ToString();
        } // Write_XML

        private void Write_XML_Kopf(StringBuilder xml_out)
        {
            xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            // The same generator comment appears again in the footer; the test pins both by
            // setting the four private fields.
            xml_out.AppendLine("<!-- Erzeugt von " + this._MainProgrammAndVersion + ", lizensiert für " + this._Lizenznehmer + ", erzeugt am " + this._CreationDay + " " + this._CreationTime + " -->");
            xml_out.Append("<");
            // AppendLine ends lines with Environment.NewLine, so the output matches the test's
            // expected text, which is built with carriage return plus line feed, only where that
            // is the platform's line ending.
            xml_out.AppendLine("AX_Bestandsdatenauszug");
            xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
            xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
            xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
            xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
            xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");
            xml_out.AppendLine("\txmlns:ows=\"http://www.opengis.net/ows\"");
            xml_out.AppendLine("\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"");
            xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"");
            xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
            xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
            xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
            xml_out.AppendLine("\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
            xml_out.AppendLine("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"");
            xml_out.AppendLine("\t>");
            xml_out.AppendLine("<!-- Aufbau der Datei -->");
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            xml_out.AppendLine("<!-- ######################### Features ######################### -->");
            xml_out.AppendLine("<!-- ######################### Fussdaten ######################### -->");
            xml_out.AppendLine("");
        } // end write_Xml_Kopf

        private void Write_XML_VorFeatures(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            // Header elements go out in a fixed order, followed by one block per coordinate system
            // in key order; auftragsnummer and Portionskennung are not written.
            this.erlaeuterung.Write_XML(xml_out, tabs);
            this._erfolgreich.Write_XML(xml_out, tabs);
            this._antragsnummer.Write_XML(xml_out, tabs);
            this.allgemeineAngaben.Write_XML(xml_out, tabs);
            foreach (AA_Koordinatenreferenzsystemangaben x in this.koordinatenangaben.Values)
            {
                x.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("");
            xml_out.AppendLine("");
        } // end Write_XML_VorFeatures

        private void Write_XML_Features(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<enthaelt>");

            // The collection id is a fixed literal, not derived from the data.
            xml_out.AppendLine(tabs + "\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">");

            try
            {
                // The envelope is written only when IsValid holds. Any exception while checking or
                // writing it is swallowed, which leaves the collection without a complete
                // boundedBy.
                if (this.boundedBy.IsValid)
                {
                    this.boundedBy.Write_XML(xml_out, tabs + "\t\t");
                }
            } // try
            catch
            {
            } // catch

            // Objects are written in the order of UnsortierteFeatureListe; the test expects them
            // in the order they were added.
            foreach (IAA_Objekt X in this.featureMember.UnsortierteFeatureListe)
            {
                // Objects whose Objektart is Comment are written without the featureMember wrapper
                // and without indentation.
                if (X.Objektart != "Comment")
                {
                    xml_out.AppendLine(tabs + "\t\t<gml:featureMember>");
                    X.Write_XML(xml_out, tabs + "\t\t\t");
                    xml_out.AppendLine(tabs + "\t\t</gml:featureMember>");
                }
                else
                {
                    X.Write_XML(xml_out, "");
                }

            } // end foreach

            xml_out.AppendLine(tabs + "\t</wfs:FeatureCollection>");
            xml_out.AppendLine(tabs + "</enthaelt>");
        } // end Write_XML_Features
        private void Write_XML_Fuss(StringBuilder xml_out)
        {
            // Repeats the header's generator comment before the root element is closed.
            xml_out.AppendLine("<!-- Erzeugt von " + this._MainProgrammAndVersion + ", lizensiert für " + this._Lizenznehmer + ", erzeugt am " + this._CreationDay + " " + this._CreationTime + " -->");
            xml_out.AppendLine("</AX_Bestandsdatenauszug>");
        }



        #endregion WriteXMLSchnittsellen

        /// <summary>
        /// NUnit fixture nested in the class, with Expect supplied by AssertionHelper. Because it
        /// is nested, it can set the private generator fields of the outer class directly.
        /// </summary>
        [TestFixture]
        public sealed class AX_Bestandsdatenauszug_WriteXml_Tests : AssertionHelper
        {
            private AX_Bestandsdatenauszug AX_Bestandsdatenauszug1;
            private string Eingabe;

            /// <summary>
            /// Not marked as SetUp; each test calls its own init method explicitly.
            /// </summary>
            public void Init1Constructed()
            {
                // The static flag and the global crs are set before construction, because the
                // default envelope copies the global crs when the instance is created.
                NortaZa.XanaDu = false;
                Eingabe = GetEingabeConstructed();
                gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                AX_Bestandsdatenauszug1 = new AX_Bestandsdatenauszug();
                AX_Bestandsdatenauszug1._Lizenznehmer = "UnitTestLizenz";
                AX_Bestandsdatenauszug1._MainProgrammAndVersion = "UnitTestProgramm";
                // Construction stamped the current time; overwriting these fields makes the
                // generator comments deterministic.
                AX_Bestandsdatenauszug1._CreationDay = "Sonntag, 11. September 2016";
                AX_Bestandsdatenauszug1._CreationTime = "14:36:01";
                AX_Bestandsdatenauszug1.Erläuterung = "Erläuterung";
                AX_Bestandsdatenauszug1.Erfolgreich = true;
                AX_Bestandsdatenauszug1.Antragsnummer = "Antragsnummer";
                AX_Bestandsdatenauszug1.EmpfängerDirekt = false;
                // The edges 1.23, 4.23, 2.23 and 6.23 become the two positions 1.230 2.230 and
                // 4.230 6.230 in the expected text, with the global crs as srsName.
                AX_Bestandsdatenauszug1.boundedByLinks = 1.23;
                AX_Bestandsdatenauszug1.boundedByRechts = 4.23;
                AX_Bestandsdatenauszug1.boundedByUnten = 2.23;
                AX_Bestandsdatenauszug1.boundedByOben = 6.23;
                // StandardKoordinatenSystem is still null, so this creates a non-standard entry
                // with two decimal places, matching standard false in the expected text.
                AX_Bestandsdatenauszug1.AddKoordinatensystem("Hallo", 2);
                // Resets the static id counter, so generated gml ids, such as POS1 in the expected
                // text, come out the same on every run.
                gml_._ID_Static = 0;
                // AddFeature returns the added object, so the id is assigned after the object is
                // already in the store.
                AX_Bestandsdatenauszug1.AddFeature(new AX_PunktortAU()).id = "DE_0000000000001";
                AX_Bestandsdatenauszug1.AddFeature(new AX_Anschrift()).id = "DEBBAL680003HZG6";
            } // SetUp

            private string GetEingabeConstructed()
            {
                // Expected output, which must match Write_XML character for character, including
                // tabs and line endings.
                string Ret = "";
                Ret += "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                Ret += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Ret += "<AX_Bestandsdatenauszug\r\n";
                Ret += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Ret += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Ret += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                Ret += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                Ret += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                Ret += "\txmlns:ows=\"http://www.opengis.net/ows\"\r\n";
                Ret += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
                Ret += "\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
                Ret += "\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
                Ret += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                Ret += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                Ret += "\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
                Ret += "\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
                Ret += "\t>\r\n";
                Ret += "<!-- Aufbau der Datei -->\r\n";
                Ret += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Ret += "<!-- ######################### Features ######################### -->\r\n";
                Ret += "<!-- ######################### Fussdaten ######################### -->\r\n";
                Ret += "\r\n";
                Ret += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Ret += "\t<erlaeuterung>Erläuterung</erlaeuterung>\r\n";
                Ret += "\t<erfolgreich>true</erfolgreich>\r\n";
                Ret += "\t<antragsnummer>Antragsnummer</antragsnummer>\r\n";
                Ret += "\t<allgemeineAngaben>\r\n";
                Ret += "\t\t<AX_K_Benutzungsergebnis>\r\n";
                Ret += "\t\t\t<adv:empfaenger>\r\n";
                Ret += "\t\t\t\t<adv:AA_Empfaenger>\r\n";
                Ret += "\t\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
                Ret += "\t\t\t\t</adv:AA_Empfaenger>\r\n";
                Ret += "\t\t\t</adv:empfaenger>\r\n";
                Ret += "\t\t</AX_K_Benutzungsergebnis>\r\n";
                Ret += "\t</allgemeineAngaben>\r\n";
                Ret += "\t<adv:koordinatenangaben>\r\n";
                Ret += "\t\t<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Ret += "\t\t\t<adv:crs xlink:href=\"urn:adv:crs:Hallo\"></adv:crs>\r\n";
                Ret += "\t\t\t<adv:anzahlDerNachkommastellen>2</adv:anzahlDerNachkommastellen>\r\n";
                Ret += "\t\t\t<adv:standard>false</adv:standard>\r\n";
                Ret += "\t\t</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Ret += "\t</adv:koordinatenangaben>\r\n";
                Ret += "\r\n";
                Ret += "\r\n";
                Ret += "\t<enthaelt>\r\n";
                Ret += "\t\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
                Ret += "\t\t\t<gml:boundedBy>\r\n";
                Ret += "\t\t\t\t<gml:Envelope>\r\n";
                Ret += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
                Ret += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
                Ret += "\t\t\t\t</gml:Envelope>\r\n";
                Ret += "\t\t\t</gml:boundedBy>\r\n";
                Ret += "\t\t\t<gml:featureMember>\r\n";
                Ret += "\t\t\t\t<AX_PunktortAU gml:id=\"DE_0000000000001\">\r\n";
                Ret += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000001</gml:identifier>\r\n";
                Ret += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t<modellart>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t</modellart>\r\n";
                Ret += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Ret += "\t\t\t\t\t<position>\r\n";
                Ret += "\t\t\t\t\t\t<gml:Point gml:id=\"POS1\">\r\n";
                Ret += "\t\t\t\t\t\t\t<gml:pos>0.000 0.000</gml:pos>\r\n";
                Ret += "\t\t\t\t\t\t</gml:Point>\r\n";
                Ret += "\t\t\t\t\t</position>\r\n";
                Ret += "\t\t\t\t\t<kartendarstellung>true</kartendarstellung>\r\n";
                Ret += "\t\t\t\t</AX_PunktortAU>\r\n";
                Ret += "\t\t\t</gml:featureMember>\r\n";
                Ret += "\t\t\t<gml:featureMember>\r\n";
                Ret += "\t\t\t\t<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                Ret += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Ret += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t<modellart>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t</modellart>\r\n";
                Ret += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Ret += "\t\t\t\t</AX_Anschrift>\r\n";
                Ret += "\t\t\t</gml:featureMember>\r\n";
                Ret += "\t\t</wfs:FeatureCollection>\r\n";
                Ret += "\t</enthaelt>\r\n";
                Ret += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Ret += "</AX_Bestandsdatenauszug>\r\n";
                return Ret;
            }
            [Test]
            public void DirektConstructed_Init1()
            {
                Init1Constructed();
                // Write_XML is called twice, once for the console and once for the comparison, so
                // both calls must produce the same text.
                System.Console.WriteLine("DirektConstructed_Init1 Ausgabe\r\n" + AX_Bestandsdatenauszug1.Write_XML());
                Expect(AX_Bestandsdatenauszug1.Write_XML(), Is.EqualTo(Eingabe));
            }
            public void Init2Reader()
            {
                NortaZa.XanaDu = false;
                // The reader test feeds the expected text itself to the reader constructor and
                // expects Write_XML to reproduce it: a read-write round trip without
                // AbschlussAktion.
                Eingabe = GetEingabeReader();
                gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                StringReader stringReader = new StringReader(Eingabe);
                XmlReader xmlR = XmlReader.Create(stringReader);
                // The constructor reads the whole document, including the koordinatenangaben entry
                // marked standard, which sets StandardKoordinatenSystem and the global crs during
                // reading.
                AX_Bestandsdatenauszug1 = new AX_Bestandsdatenauszug(xmlR);
                // Set after reading, because construction overwrote the timestamp with the current
                // time.
                AX_Bestandsdatenauszug1._Lizenznehmer= "UnitTestLizenz";
                AX_Bestandsdatenauszug1._MainProgrammAndVersion = "UnitTestProgramm";
                AX_Bestandsdatenauszug1._CreationDay = "Sonntag, 11. September 2016";
                AX_Bestandsdatenauszug1._CreationTime = "14:36:01";
            } // SetUp 
            private string GetEingabeReader()
            {
                // Differs from the constructed case in the explanation text, the standard flag of
                // the crs entry and the fully populated features, among other values, all of which
                // must survive the round trip unchanged.
                string Ret = "";
                Ret += "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                Ret += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Ret += "<AX_Bestandsdatenauszug\r\n";
                Ret += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Ret += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Ret += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                Ret += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                Ret += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                Ret += "\txmlns:ows=\"http://www.opengis.net/ows\"\r\n";
                Ret += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
                Ret += "\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
                Ret += "\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
                Ret += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                Ret += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                Ret += "\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
                Ret += "\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
                Ret += "\t>\r\n";
                Ret += "<!-- Aufbau der Datei -->\r\n";
                Ret += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Ret += "<!-- ######################### Features ######################### -->\r\n";
                Ret += "<!-- ######################### Fussdaten ######################### -->\r\n";
                Ret += "\r\n";
                Ret += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Ret += "\t<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
                Ret += "\t<erfolgreich>true</erfolgreich>\r\n";
                Ret += "\t<antragsnummer>Antragsnummer</antragsnummer>\r\n";
                Ret += "\t<allgemeineAngaben>\r\n";
                Ret += "\t\t<AX_K_Benutzungsergebnis>\r\n";
                Ret += "\t\t\t<adv:empfaenger>\r\n";
                Ret += "\t\t\t\t<adv:AA_Empfaenger>\r\n";
                Ret += "\t\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
                Ret += "\t\t\t\t</adv:AA_Empfaenger>\r\n";
                Ret += "\t\t\t</adv:empfaenger>\r\n";
                Ret += "\t\t</AX_K_Benutzungsergebnis>\r\n";
                Ret += "\t</allgemeineAngaben>\r\n";
                Ret += "\t<adv:koordinatenangaben>\r\n";
                Ret += "\t\t<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Ret += "\t\t\t<adv:crs xlink:href=\"urn:adv:crs:Hallo\"></adv:crs>\r\n";
                Ret += "\t\t\t<adv:anzahlDerNachkommastellen>2</adv:anzahlDerNachkommastellen>\r\n";
                Ret += "\t\t\t<adv:standard>true</adv:standard>\r\n";
                Ret += "\t\t</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Ret += "\t</adv:koordinatenangaben>\r\n";
                Ret += "\r\n";
                Ret += "\r\n";
                Ret += "\t<enthaelt>\r\n";
                Ret += "\t\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
                Ret += "\t\t\t<gml:boundedBy>\r\n";
                Ret += "\t\t\t\t<gml:Envelope>\r\n";
                Ret += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
                Ret += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
                Ret += "\t\t\t\t</gml:Envelope>\r\n";
                Ret += "\t\t\t</gml:boundedBy>\r\n";
                Ret += "\t\t\t<gml:featureMember>\r\n";
                Ret += "\t\t\t\t<AX_PunktortAU gml:id=\"DE_0000000000001\">\r\n";
                Ret += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000001</gml:identifier>\r\n";
                Ret += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t<modellart>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t</modellart>\r\n";
                Ret += "\t\t\t\t\t<anlass>9999</anlass>\r\n";
                Ret += "\t\t\t\t\t<position>\r\n";
                Ret += "\t\t\t\t\t\t<gml:Point gml:id=\"POS1\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Ret += "\t\t\t\t\t\t\t<gml:pos>1.345 5.432</gml:pos>\r\n";
                Ret += "\t\t\t\t\t\t</gml:Point>\r\n";
                Ret += "\t\t\t\t\t</position>\r\n";
                Ret += "\t\t\t\t\t<kartendarstellung>true</kartendarstellung>\r\n";
                Ret += "\t\t\t\t</AX_PunktortAU>\r\n";
                Ret += "\t\t\t</gml:featureMember>\r\n";
                Ret += "\t\t\t<gml:featureMember>\r\n";
                Ret += "\t\t\t\t<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                Ret += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Ret += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t\t\t<beginnt>2012-02-10T11:13:00Z</beginnt>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Ret += "\t\t\t\t\t<modellart>\r\n";
                Ret += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Ret += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Ret += "\t\t\t\t\t</modellart>\r\n";
                Ret += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Ret += "\t\t\t\t\t<ort_Post>Musterstadt</ort_Post>\r\n";
                Ret += "\t\t\t\t\t<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n";
                Ret += "\t\t\t\t\t<bestimmungsland>DEUTSCHLAND</bestimmungsland>\r\n";
                Ret += "\t\t\t\t\t<strasse>Musterstraße</strasse>\r\n";
                Ret += "\t\t\t\t\t<hausnummer>1</hausnummer>\r\n";
                Ret += "\t\t\t\t\t<qualitaetsangaben>\r\n";
                Ret += "\t\t\t\t\t\t<AX_DQOhneDatenerhebung>\r\n";
                Ret += "\t\t\t\t\t\t\t<herkunft>\r\n";
                Ret += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t<gmd:processor>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Grundbuchamt</gco:CharacterString>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t\t</gmd:processor>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                Ret += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
                Ret += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
                Ret += "\t\t\t\t\t\t\t</herkunft>\r\n";
                Ret += "\t\t\t\t\t\t</AX_DQOhneDatenerhebung>\r\n";
                Ret += "\t\t\t\t\t</qualitaetsangaben>\r\n";
                Ret += "\t\t\t\t</AX_Anschrift>\r\n";
                Ret += "\t\t\t</gml:featureMember>\r\n";
                Ret += "\t\t</wfs:FeatureCollection>\r\n";
                Ret += "\t</enthaelt>\r\n";
                Ret += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Ret += "</AX_Bestandsdatenauszug>\r\n";
                return Ret;
            }

            [Test]
            public void Reader_Init2()
            {
                Init2Reader();
                // Passes only if reading and writing are exact inverses for this input, including
                // the envelope taken from the file.
                Expect(AX_Bestandsdatenauszug1.Write_XML(), Is.EqualTo(Eingabe));
            }
        }
    }
}
