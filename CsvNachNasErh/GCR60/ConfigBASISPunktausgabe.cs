/*
 * Keeps an input path, an output path, a ConfigListeLagestaten and a list of file-name filter
 * patterns, raising change notifications through MvvmLight's Set. Setting either path to a
 * non-blank value that differs from the current one adds that path's extension to DateiFilter as a
 * lower-case "*.ext" pattern, unless it is already there. GetDateiFilter joins the patterns into
 * one pipe-separated filter string of description and pattern pairs.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using System.Xml.Serialization;
using System.Windows;
using System.Xml;
using System.IO;

namespace GCR60
{
    [Serializable]
    public class ConfigBASISPunktausgabe : ObservableObject
    {

        #region Configdateien
        #endregion Configdateien

        #region additional

        /// <summary>
        /// Starts as "" from the constructor, while _Eingabedatei stays null until first set.
        /// </summary>
        protected string _Ausgabedatei;

        protected string _Eingabedatei;

        protected ConfigListeLagestaten _ListeLagestaten;

        // Konstruktor

        public ConfigBASISPunktausgabe()
            : base()
        {
            
            // DateiFilter must exist before either path setter runs, because both call
            // NeueDateiEndung, which reads it.
            DateiFilter = new List<String>();
            _ListeLagestaten = new ConfigListeLagestaten();
            _Ausgabedatei = "";
        }

        #endregion additional
        #region Filter und Endungen

        [XmlIgnore]
        public virtual string Ausgabedatei 
        {


            get
            {
                return _Ausgabedatei;
            }
            set
            {
                // Set returns true only when the value actually changed, so assigning the same
                // path again adds no filter.
                if (Set("Ausgabedatei", ref _Ausgabedatei, value ))
                {
                    if (!String.IsNullOrWhiteSpace(value))
                    {
                        NeueDateiEndung(value);
                    }

                }

            }
        }



        public virtual String Eingabedatei
        {
            get
            {
                return _Eingabedatei;
            }
            set
            {
                if (Set("Eingabedatei", ref _Eingabedatei, value))
                {
                    if (!String.IsNullOrWhiteSpace(value))
                    {
                        // Im Filter sind nur unterschiedliche Enungen enthalten
                        NeueDateiEndung(value);
                    }

                }

            }

        }


        /// <summary>
        /// With this attribute each entry is written as its own element, with no wrapping list
        /// element.
        /// </summary>
        [XmlElement(typeof(string))]
        public List<String> DateiFilter;

        public virtual ConfigListeLagestaten ListeLagestaten
        {
            get
            {
                // Recreates the list if it was set to null, so readers never get null here.
                if (_ListeLagestaten == null)
                {
                    _ListeLagestaten = new ConfigListeLagestaten();
                }
                return _ListeLagestaten;
            }
            set
            {
                Set("ListeLagestaten", ref _ListeLagestaten, value);

            }

        }






        public void NeueDateiEndung(String sEndung)
        {
            // Example: "C:\Daten\Punkte.CSV" gives "*.csv"; a name with no extension gives just
            // "*".
            String sDatei = "*" + Path.GetExtension(sEndung).ToLower();

            Int32 i;
            Boolean bEndungEnthalten = false;
            // Exact, case-sensitive comparison; patterns added by this method are already
            // lower-case.
            for (i = 0; i <= DateiFilter.Count - 1; i++)
            {
                if (DateiFilter[i] == sDatei)
                {
                    bEndungEnthalten = true;
                    break;
                }
            }

            if (!bEndungEnthalten)
            {
                DateiFilter.Add(sDatei);
            }
        }

        public String GetDateiFilter()
        {
            String Dateifilterkomplett = "";
            for (Int32 i = 0; i <= DateiFilter.Count - 1; i++)
            {
                if (i != 0)
                {
                    Dateifilterkomplett += "|";
                }

                // Example: entries "*.csv" and "*.txt" give "Datei (*.csv)|*.csv|Datei
                // (*.txt)|*.txt"; an empty list gives "".
                Dateifilterkomplett = Dateifilterkomplett + "Datei (" + DateiFilter[i] + ")|" + DateiFilter[i];
            }
            return Dateifilterkomplett;
        }


        public void UpdateDateiFilter(List<String> _DateiFilter)
        {

            // Each entry is reduced to its lower-case extension pattern, so "*.CSV" is stored as
            // "*.csv" and duplicates are skipped.
            for (Int32 i = 0; i <=  _DateiFilter.Count - 1; i++)
            {
                NeueDateiEndung(_DateiFilter[i]);
            }

        }



        #endregion Filter und Endungen

    }
}
