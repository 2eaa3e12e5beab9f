/*
 * Holds the signature data a feature hands out for display: three structs for PPO, LPO and PTO
 * signatures and a class with names and positioning rules per geometry kind. Each value has a flag
 * telling whether it is set, and callers should test the flag rather than the string, since the
 * setters differ on null: the PPO and LPO setters set the flag for any value, while the PTO
 * setters and the class clear it on null but keep the old text. The structs are copied on
 * assignment and return, so changing a copy leaves the source alone.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// PPO-Signatur 
    /// </summary>
    public struct PPO_Signatur
    {
        /// <summary>
        /// default(PPO_Signatur) has both flags false and both strings null, so an object without a
        /// PPO signature can return a plain default value.
        /// </summary>
        private string _Positionierungsregel;
        private bool _IstPositionierungsregel;
        private string _Signatur;
        private bool _IstSignatur;

        public string Positionierungsregel
        {
            get
            {
                return _Positionierungsregel;
            }
            // The flag is set on any assignment, null included: Positionierungsregel = null leaves
            // IstPositionierungsregel true while the getter returns null.
            set
            {
                _IstPositionierungsregel = true;
                _Positionierungsregel = value;
            }
        }

        public bool IstPositionierungsregel
        {
            get
            {
                return _IstPositionierungsregel;
            }
        }

        public string Signatur
        {
            get
            {
                return _Signatur;
            }
            // As above, any assignment sets IstSignatur, so the flag means assigned, not non-null.
            set
            {
                _IstSignatur = true;
                _Signatur = value;
            }
        }
        public bool IstSignatur
        {
            get
            {
                return _IstSignatur;
            }
        }
    }

    public struct LPO_Signatur
    {
        /// <summary>
        /// LPO_Signatur keeps only a name and one flag; as in PPO_Signatur, assigning null still
        /// sets IstSignatur to true.
        /// </summary>
        private string _Signatur;
        private bool _IstVorhanden;
        public string Signatur
        {
            get
            {
                return _Signatur;
            }
            set
            {
                _IstVorhanden = true;
                _Signatur = value;
            }
        }

        public bool IstSignatur
        {
            get
            {
                return _IstVorhanden;
            }
        }
    }

    public struct PTO_Signatur
    {
        /// <summary>
        /// Each of the three values has its own flag, so a PTO signature can have, say, text but no
        /// positioning rule.
        /// </summary>
        private bool _IstVorhanden;
        private string _Signatur;

        private bool _IstSchrift;
        private string _Schriftinhalt;

        private bool _IstPositionierungsregel;
        private string _Positionierungsregel;

        public string Signatur
        {
            get
            {
                return _Signatur;
            }
            // Null clears the flag but leaves the stored name: after Signatur = "x" and then
            // Signatur = null, IstSignatur is false and Signatur still returns "x".
            set
            {
                if (value == null)
                {
                    _IstVorhanden = false;
                }
                else
                {
                    _IstVorhanden = true;
                    _Signatur = value;
                }
            }
        }

        public string Schriftinhalt
        {
            get
            {
                return _Schriftinhalt;
            }
            // Schriftinhalt and Positionierungsregel below follow the same null rule as Signatur.
            set
            {
                if (value == null)
                {
                    _IstSchrift = false;
                }
                else
                {
                    _IstSchrift = true;
                    _Schriftinhalt = value;
                }
            }
        }

        public string Positionierungsregel
        {
            get
            {
                return _Positionierungsregel;
            }
            set
            {
                if (value == null)
                {
                    _IstPositionierungsregel = false;
                }
                else
                {
                    _IstPositionierungsregel = true;
                    _Positionierungsregel = value;
                }
            }
        }

        public bool IstSignatur
        {
            get
            {
                return _IstVorhanden;
            }
        }
        public bool IstSchrift
        {
            get
            {
                return _IstSchrift;
            }
        }

        public bool IstPositionierungsregel
        {
            get
            {
                return _IstPositionierungsregel;
            }
        }
    }

    public class FM_ALKIS_SignaturNummern
    {
        #region gemeinsam

        /// <summary>
        /// The backing fields are protected, so a derived class can write a name without touching
        /// its flag, as SetDefaultLiniensignatur does within this class.
        /// </summary>
        protected  string _SchriftSignaturName;  
        protected  string _FlächenSignaturName;
        protected  string _LinienSignaturName;
        protected   string _PunktSignaturName;
 
        protected   string _LinenSymbolName;
        protected   string _PositionierungsregelFläche;
        protected   string _PositionierungsregelSymboleAnLinien;
        protected   string _PositionierungsregelLinie;
        protected   string _PositionierungsregelSchrift;

        /// <summary>
        /// IsPositionierungsregelLinie is declared apart from the other flags but is set the same
        /// way, by PositionierungsregelLinie.
        /// </summary>
        public bool IsPositionierungsregelLinie { get; set; }

        /// <summary>
        /// A new instance starts with every flag false; IsPositionierungsregelSchrift is not
        /// assigned here but starts false as a bool default. Every name and array starts null.
        /// </summary>
        public FM_ALKIS_SignaturNummern ()
        {
            IsFlächenSignatur = false;
            IsLinienSignatur = false;
            IsPunktSignatur = false;
            IsSchriftsignatur = false ;
            IsPositionierungsregelLinie = false;
            IsLinienSymbol = false ;
            IsPositionierungsregelSymboleAnLinien = false  ;
            IsPositionierungsregelFläche = false  ;
        }

        public bool IsSchriftsignatur { get; set; }

        public string SchriftSignaturName
        {
            get
            {
                return _SchriftSignaturName;
            }
            // A non-null value sets the flag and stores it; null only clears the flag and keeps
            // the earlier name, so the getter can return a name while IsSchriftsignatur is false.
            // The other name setters below work the same way.
            set
            {
                if (value != null)
                {
                    IsSchriftsignatur = true;
                    _SchriftSignaturName = value;
                }
                else
                {
                    IsSchriftsignatur = false;
                }
            }
        }

        /// <summary>
        /// The Is flags have public setters of their own, so a caller can make a flag and its name
        /// disagree, e.g. IsFlächenSignatur = true while FlächenSignaturName is still null.
        /// </summary>
        public bool IsFlächenSignatur { get; set; }
        public string FlächenSignaturName
        {
            get
            {
                return _FlächenSignaturName;
            }
            set
            {
                if (value != null)
                {
                    IsFlächenSignatur = true;
                    _FlächenSignaturName = value;
                }
                else
                {
                    IsFlächenSignatur = false;
                }
            }
        }

        public bool IsLinienSignatur { get; set; }
        public string LinienSignaturName
        {
            get
            {
                return _LinienSignaturName;
            }
            set
            {
                if (value != null)
                {
                    IsLinienSignatur = true;
                    _LinienSignaturName = value;
                }
                else
                {
                    IsLinienSignatur = false;
                }
            }
        }

        public bool IsPunktSignatur { get; set; }
        public string PunktSignaturName
        {
            get
            {
                return _PunktSignaturName;
            }
            set
            {
                if (value != null)
                {
                    IsPunktSignatur = true;
                    _PunktSignaturName = value;
                }
                else
                {
                    IsPunktSignatur = false;
                }
            }
        }

        public bool IsLinienSymbol { get; set; }
        public string LinenSymbolName
        {
            get
            {
                return _LinenSymbolName;
            }
            set
            {
                if (value != null)
                {
                    IsLinienSymbol = true;
                    _LinenSymbolName = value;
                    // The name is split at every comma with no trimming: "a,b" gives ["a","b"],
                    // "a, b" gives ["a"," b"] and "" gives one empty entry. Null leaves
                    // LinenSymbolNamen holding its earlier array.
                    LinenSymbolNamen = value.Split(',');
                }
                else
                {
                    IsLinienSymbol = false;
                }
            }
        }

        /// <summary>
        /// This array has its own public setter, so it can be changed apart from LinenSymbolName
        /// and then no longer match it.
        /// </summary>
        public string[] LinenSymbolNamen { get; set; }

        public bool IsPositionierungsregelFläche { get; set; }
        public string PositionierungsregelFläche
        {
            get
            {
                return _PositionierungsregelFläche;
            }
            set
            {
                if (value != null)
                {
                    IsPositionierungsregelFläche = true;
                    _PositionierungsregelFläche = value;
                }
                else
                {
                    IsPositionierungsregelFläche = false;
                }
            }
        }

        public bool IsPositionierungsregelSymboleAnLinien { get; set; }
        public string PositionierungsregelSymboleAnLinien
        {
            get
            {
                return _PositionierungsregelSymboleAnLinien;
            }
            set
            {
                if (value != null)
                {
                    IsPositionierungsregelSymboleAnLinien = true;
                    _PositionierungsregelSymboleAnLinien = value;
                    // Split the same way as LinenSymbolName: "r1,r2" gives two rules.
                    PositionierungsregelnSymboleAnLinien = value.Split(',');
                }
                else
                {
                    IsPositionierungsregelSymboleAnLinien = false;
                }
            }
        }

        public string[] PositionierungsregelnSymboleAnLinien { get; set; }

        public string PositionierungsregelLinie
        {
            get
            {
                return _PositionierungsregelLinie;
            }
            set
            {
                if (value != null)
                {
                    IsPositionierungsregelLinie = true;
                    _PositionierungsregelLinie = value;
                }
                else
                {
                    IsPositionierungsregelLinie = false;
                }
            }
        }

        public bool IsPositionierungsregelSchrift { get; set; }
        public string PositionierungsregelSchrift
        {
            get
            {
                return _PositionierungsregelSchrift;
            }
            set
            {
                if (value != null)
                {
                    IsPositionierungsregelSchrift = true;
                    _PositionierungsregelSchrift = value;
                }
                else
                {
                    IsPositionierungsregelSchrift = false;
                }
            }
        }

        public bool Vorhanden
        {
            get
            {
                // Only the area and line flags count: an instance with just PunktSignaturName or
                // SchriftSignaturName set still reports false.
                return IsFlächenSignatur || IsLinienSignatur;
            }
        }

        #endregion

        #region Mustersignaturzeugs

        /// <summary>
        /// Writes the fixed name "DefaultLinie" straight to the backing field and sets the flag,
        /// replacing any earlier line name; afterwards Vorhanden is true.
        /// </summary>
        public void SetDefaultLiniensignatur()
        {
            IsLinienSignatur = true;
            _LinienSignaturName = "DefaultLinie";
        }

        /// <summary>
        /// Same for areas with "DefaultFläche"; this also makes Vorhanden true.
        /// </summary>
        public void SetDefaultFlächensignatur()
        {
            IsFlächenSignatur = true;
            _FlächenSignaturName = "DefaultFläche";
        }
        #endregion
    }
}
