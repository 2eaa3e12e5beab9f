using System;
using System.Collections.Generic;
using System.Text;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{

    /// <summary>
    /// Basisklasse für Punkteausgaben als Textdateien
    /// wobei eine Konkretisierung dann die Daten im Detail passeignet zustellt
    /// </summary>
    public abstract class PunkteAlsTextdateiBasis : IPunkteAlsTextdatei
    {


        protected System.IO.StreamWriter sr;
        protected StringBuilder SB;

        protected IAX_Punkte Punkt;
        protected IAX_Bestandsdatenauszug oBestand;


        // erweitert durch Abfrage auf Ausgabe eines Zweitkoordinatensystems und der nach allen Seiten offenen Koordinate
        protected bool MitZweitSystem = false;
        protected string _ZweitSystem;
        protected bool _OK = false;



        /// <summary>
        /// In den Konstructor wird der gewünschte Zieldateiname sowie das anzuschließende Modell übergeben
        /// </summary>
        /// <param name="DateiName">Zieldatei; inkl. der Pfadangabe</param>
        /// <param name="Bestand">Das anzuschließende Modell</param>
        public PunkteAlsTextdateiBasis(string DateiName, IAX_Bestandsdatenauszug Bestand)
        {
            sr = new System.IO.StreamWriter(DateiName);
            oBestand = Bestand;
        }

        public virtual string ZweitSystem
        {
            set
            {
                this._ZweitSystem = value;
                this.MitZweitSystem = true;
            }
        }

        public virtual bool OK
        {
            get
            {
                return _OK;
            }
        }


        /// <summary>
        /// generische Funktion
        /// Stellt sicher, dass die gemachten Angaben in die die Daten in die Zieldatei geschrieben werden
        /// und anschließend die Zieldatei geschlossen wird
        /// </summary>
        public virtual void StarteAusgabe()
        {
            this.SB = new StringBuilder();
            this.SchreibePunkte();
            this.sr.Write(this.SB.ToString());
            this.sr.Close();
        }

        protected virtual void  SchreibePunkte()
        {
            SortedList<string, IAX_Punkte> Temp = new SortedList<string, IAX_Punkte>();
            foreach (IAX_Punkte Punkt in this.oBestand.Vermessungspunkte.Values)
            {
                try
                {
                    if (Punkt.punktkennung.HasValue)
                    {
                        Temp.Add(Punkt.punktkennung.Text + Punkt.id, Punkt);
                    }
                    else
                    {
                        Temp.Add("".PadLeft(15, '0') + Punkt.id, Punkt);
                    }
                }
                catch (Exception ist)
                {
                    System.Console.WriteLine(ist.ToString());
                }
            }
            foreach (IAX_Punkte Punkt in Temp.Values)
            {
                this.Punkt = Punkt;
                for (bool _OK = this.Punkt.SetzeErstenPunktort(this.oBestand.StandardKoordinatenSystem); _OK;
                    _OK = this.Punkt.SetzeNächstenPunktort(this.oBestand.StandardKoordinatenSystem))
                {
                   this.SchreibePunkt();
                }
            }
            _OK = true;
        }

        protected virtual void SchreibePunkt()
        {

        }

        protected virtual void WriteZweitSystem()
        {

        }

        protected virtual void WriteZusatzAngaben()
        {

        }

    }
}
