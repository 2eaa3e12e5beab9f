using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Similarity transformation between control points, given as source and target
    /// easting/northing lists of equal length.
    /// </summary>
    public sealed class Helmerttransformation
    {
        #region Attribute
        /// <summary>
        /// Rechtswerte der Quellkoordinaten der Passpunkte
        /// </summary>
        private List<double> RechtsQuell;
        /// <summary>
        /// Hochwerte der Quellkoordinaten der Passpunkte
        /// </summary>
        private List<double> HochQuell;
        /// <summary>
        /// Rechtswerte der Zielkoordinaten der Passpunkte
        /// </summary>
        private List<double> RechtsZiel;
        /// <summary>
        /// Hochwerte der Zielkoordinaten der Passpunkte
        /// </summary>
        private List<double> HochZiel;
        /// <summary>
        /// Starts at 1.0 in the constructor.
        /// </summary>
        public double FaktorRestklaffenverteilung;
        #region Werte für die Iteration
        /// <summary>
        /// Zu berechnender Vektor Rechts a0 innerhalb der Helmerttransformation
        /// </summary>
        private double a0;
        /// <summary>
        /// Zu berechnender Vektor Hoch b0 innerhalb der Helmerttransformation
        /// </summary>
        private double b0;
        /// <summary>
        /// Zu berechnender Vektor Rechts a1 innerhalb der Helmerttransformation
        /// </summary>
        private double a1;
        /// <summary>
        /// Zu berechnender Vektor Hoch b1 innerhalb der Helmerttransformation
        /// </summary>
        private double b1;
        /// <summary>
        /// Zu berechnender Vektor Rechts a2 innerhalb der Helmerttransformation
        /// </summary>
        private double a2;
        /// <summary>
        /// Zu berechnender Vektor Hoch b2 innerhalb der Helmerttransformation
        /// </summary>
        private double b2;
        /// <summary>
        /// Lokale Variable für Berechnungen der Transformationswerte in Helmerttransformation
        /// </summary>
        private double loc_mass1;
        /// <summary>
        /// Lokale Variable für Berechnungen der Transformationswerte in Helmerttransformation
        /// </summary>
        private double loc_mass2;
        /// <summary>
        /// Lokale Variable für Berechnungen der Transformationswerte in Helmerttransformation
        /// </summary>
        private double loc_mass3;
        /// <summary>
        /// Lokale Variable für Berechnungen der Transformationswerte in Helmerttransformation
        /// </summary>
        private double loc_mass4;
        /// <summary>
        /// Rechtswert der Zielkoordinate in Helmerttransformation
        /// </summary>
        private double GK_S_ZR;
        /// <summary>
        /// Hochwert der Zielkoordinate in Helmerttransformation
        /// </summary>
        private double GK_S_ZH;
        /// <summary>
        /// Rechtswert der Quellkoordinate in Helmerttransformation
        /// </summary>
        private double GK_S_QR;
        /// <summary>
        /// Hochwert der Quellkoordinate in Helmerttransformation
        /// </summary>
        private double GK_S_QH;
        /// <summary>
        /// Rechtswert der Quellkoordinate in Helmerttransformation
        /// </summary>
        private double[] altr;
        /// <summary>
        /// Hochwert der Quellkoordinate in Helmerttransformation
        /// </summary>
        private double[] alth;
        /// <summary>
        /// Neuer Rechtswert der Transformation in Helmerttransformation
        /// </summary>
        private double[] neur;
        /// <summary>
        /// Neuer Hochwert der Transformation in Helmerttransformation
        /// </summary>
        private double[] neuh;
        /// <summary>
        /// Lösungsvektor, aus dem die Transformationsparameter gelesen werden
        /// </summary>
        private double[] xl2;
        /// <summary>
        /// Restklaffen in Helmerttransformation
        /// </summary>
        private double[] VL2;

        /// <summary>
        /// These flags are not read or written in the code of this class.
        /// </summary>
        private bool VM_OPT_GK;
        private bool Is_Grob;
        private bool stutz;
        /// <summary>
        /// Anzahl der Passpunkte
        /// </summary>
        private int ident;
        /// <summary>
        /// Anzahl der Transformationsparameter
        /// </summary>
        private int Is_Aen;
        #endregion Werte für die Iteration
        #endregion Attribute

        #region Konstruktoren
        /// <summary>
        /// The four lists are filled in parallel by AddPasspunkte, so index i refers to the same
        /// control point in each.
        /// </summary>
        public Helmerttransformation()
        {
            this.RechtsQuell = new List<double>();
            this.HochQuell = new List<double>();
            this.RechtsZiel = new List<double>();
            this.HochZiel = new List<double>();
            FaktorRestklaffenverteilung = 1.0;
        }
        #endregion Konstruktoren

        #region Properties
        /// <summary>
        /// Größter Wert der Restklaffenliste gemessen in der Rechtsrichtung
        /// </summary>
        public double MaxRestklaffeRechts
        {
            get
            {
                return GetMaxRestklaffeRechts();
            }
        }
        /// <summary>
        /// Größter Wert der Restklaffenliste gemessen in der Hochrichtung
        /// </summary>
        public double MaxRestklaffeHoch
        {
            get
            {
                return GetMaxRestklaffeHoch();
            }
        }
        /// <summary>
        /// Wert des transformierten Maßstabes
        /// </summary>
        public double Maßstab
		{
		    get
		    {
                return GetMaßstab();
            }
		}
        /// <summary>
        /// Wert des zweiten transformierten Maßstabes
        /// </summary>
        public double Maßstab2
        {
            get
            {
                return GetMaßstab2();
            }
        }

        /// <summary>
        /// Entspricht der Anzahl der Passpunkte
        /// </summary>
        public int ZahlDerPasspunkte
        {
            get
            {
                return GetZahlDerPasspunkte();
            }
        }
        #endregion Properties

        #region Methoden
        /// <summary>
        /// Fügt einem Koordinatentupel die Informationen für eine Passpunktliste hinzu
        /// </summary>
        /// <param name="RechtsQuell">Rechtskoordinate Quelle</param>
        /// <param name="HochQuell">Hochkoordinate Quelle</param>
        /// <param name="RechtsZiel">Rechtskoordinate Ziel</param>
        /// <param name="HochZiel">Hochkoordinate Ziel</param>
        public void AddPasspunkte(double RechtsQuell, double HochQuell, double RechtsZiel, double HochZiel)
        {
            this.RechtsQuell.Add(RechtsQuell);
            this.HochQuell.Add(HochQuell);
            this.RechtsZiel.Add(RechtsZiel);
            this.HochZiel.Add(HochZiel);
        }
        /// <summary>
        /// Ausgleichung nach kleinsten Quadraten über die Passpunkte, auf ihre Schwerpunkte
        /// reduziert. Mit 6 Parametern erhält jede Achse eigene Drehung und eigenen Maßstab, sonst
        /// gibt es eine Drehung und einen Maßstab. Die Unbekannten stehen so, wie
        /// HoleTransformationsParameter xl2 liest; die ersten ident Zeilen beobachten die Hochwerte,
        /// die nächsten ident die Rechtswerte, wie VL2 gelesen wird. Gibt die Kurtosis der
        /// Restklaffen zurück; ohne Passpunkte wird alles NaN.
        /// </summary>
        public double ErmittleTransformationsparameter(int Is_Aen)
        {
            this.Is_Aen = Is_Aen;
            ident = RechtsQuell.Count;
            altr = RechtsQuell.ToArray();
            alth = HochQuell.ToArray();
            neur = RechtsZiel.ToArray();
            neuh = HochZiel.ToArray();
            // Schwerpunkte: Summen über die Passpunkte, geteilt durch ident.
            GK_S_QR = 0.0;
            GK_S_QH = 0.0;
            GK_S_ZR = 0.0;
            GK_S_ZH = 0.0;
            for (int i = 0; i < ident; i++)
            {
                GK_S_QR += altr[i];
                GK_S_QH += alth[i];
                GK_S_ZR += neur[i];
                GK_S_ZH += neuh[i];
            }
            GK_S_QR = GK_S_QR / ident;
            GK_S_QH = GK_S_QH / ident;
            GK_S_ZR = GK_S_ZR / ident;
            GK_S_ZH = GK_S_ZH / ident;
            int AnzahlUnbekannte = Is_Aen == 6 ? 6 : 4;
            double[][] Koeffizienten = new double[2 * ident][];
            double[] Beobachtungen = new double[2 * ident];
            for (int i = 0; i < ident; i++)
            {
                double h = alth[i] - GK_S_QH;
                double r = altr[i] - GK_S_QR;
                Beobachtungen[i] = neuh[i] - GK_S_ZH;
                Beobachtungen[ident + i] = neur[i] - GK_S_ZR;
                if (AnzahlUnbekannte == 6)
                {
                    Koeffizienten[i] = new double[] { 1, h, r, 0, 0, 0 };
                    Koeffizienten[ident + i] = new double[] { 0, 0, 0, 1, h, r };
                }
                else
                {
                    Koeffizienten[i] = new double[] { 1, 0, h, -r };
                    Koeffizienten[ident + i] = new double[] { 0, 1, r, h };
                }
            }
            // Normalgleichungen; gk_inv kehrt die Matrix an Ort und Stelle um.
            double[][] Normalgleichungen = new double[AnzahlUnbekannte][];
            double[] RechteSeite = new double[AnzahlUnbekannte];
            for (int j = 0; j < AnzahlUnbekannte; j++)
            {
                Normalgleichungen[j] = new double[AnzahlUnbekannte];
                for (int k = 0; k < 2 * ident; k++)
                {
                    RechteSeite[j] += Koeffizienten[k][j] * Beobachtungen[k];
                    for (int m = 0; m < AnzahlUnbekannte; m++)
                        Normalgleichungen[j][m] += Koeffizienten[k][j] * Koeffizienten[k][m];
                }
            }
            gk_inv(Normalgleichungen, AnzahlUnbekannte);
            xl2 = new double[AnzahlUnbekannte];
            for (int j = 0; j < AnzahlUnbekannte; j++)
                for (int m = 0; m < AnzahlUnbekannte; m++)
                    xl2[j] += Normalgleichungen[j][m] * RechteSeite[m];
            // Restklaffe = transformiert minus Ziel.
            VL2 = new double[2 * ident];
            for (int k = 0; k < 2 * ident; k++)
            {
                for (int j = 0; j < AnzahlUnbekannte; j++)
                    VL2[k] += Koeffizienten[k][j] * xl2[j];
                VL2[k] -= Beobachtungen[k];
            }
            HoleTransformationsParameter();
            return gk_kurt(ident);
        }
        /// <summary>
        /// Wendet die Parameter des letzten ErmittleTransformationsparameter an, wie
        /// KoordinatenTransformationCallback.
        /// </summary>
        public void Transformiere(double Ra, double Ha, ref double Rn, ref double Hn)
        {
            if (Is_Aen == 6)
            {
                Rn = b0 + a2 * Ha + b2 * Ra;
                Hn = a0 + a1 * Ha + b1 * Ra;
            }
            else
            {
                Rn = b0 + b1 * Ha + a1 * Ra;
                Hn = a0 + a1 * Ha - b1 * Ra;
            }
        }
        /// <summary>
        /// Kurtosis of the squared residuals: mean of the fourth powers divided by the squared mean
        /// of the squares. VL2 must hold at least 2*IDENT values. If all residuals are zero, 2.0 is
        /// returned instead of dividing by zero.
        /// </summary>
        private double gk_kurt(int IDENT)
        {
            double SM0, SM1, SM2;
            //Ermitteln der KURTOSIS
            SM1 = 0.0F;
            SM2 = 0.0F;

            int i;

            // Covers both coordinate directions, hence 2*IDENT entries.
            for (i = 0; i <= IDENT * 2 - 1; i++)
            {
                double SM3;
                SM3 = VL2[i] * VL2[i];
                SM1 += SM3;
                SM2 += SM3 * SM3;
            }

            // With IDENT zero this divides zero by zero and gives NaN.
            SM1 = SM1 / (IDENT * 2);
            SM2 = SM2 / (IDENT * 2);

            if (SM1 == 0.0F)
            {
                SM0 = 2.0F;
            }
            else
            {
                SM0 = SM2 / (SM1 * SM1);
            }
            return SM0;
        }
        /// <summary>
        /// Inverts the N x N matrix in place by pivoting on each diagonal element in turn, with no
        /// row exchange; a zero pivot yields infinity or NaN.
        /// </summary>
        private void gk_inv(double[][] AO, int N)
        {
            int I, J, K;

            for (I = 0; I <= N - 1; I++)
            {
                // The pivot is replaced by its reciprocal first, because the row, the remaining
                // elements and the column all scale with it.
                AO[I][I] = (double)1 / AO[I][I];
                for (J = 0; J <= N - 1; J++)
                {
                    if (J != I)
                    {
                        AO[I][J] = AO[I][J] * (-1 * AO[I][I]);
                    }
                }

                for (K = 0; K <= N - 1; K++)
                {
                    if (K != I)
                    {
                        for (J = 0; J <= N - 1; J++)
                        {
                            if (J != I)
                            {
                                AO[K][J] = AO[K][J] + (AO[I][J] * AO[K][I]);
                            }
                        }
                    }
                }
                for (K = 0; K <= N - 1; K++)
                {
                    if (K != I)
                    {
                        AO[K][I] = AO[K][I] * AO[I][I];
                    }
                }
            }
        }
        /// <summary>
        /// Ermittelt die größte Restklaffe in x-Richtung der Transformierten Koordinaten in Bezug auf die vorhandene Passpunktliste mit Zielkoordinaten.
        /// </summary>
        private double GetMaxRestklaffeRechts()
        {
            double result;
            int i;

            result = 0.0F;

            // Easting residuals take the second half of VL2, indices ident to 2*ident-1; with
            // ident 3 that is 3, 4, 5.
            for (i = ident; i <= ident + (ident - 1); i++)
            {
                double max = Math.Abs(VL2[i]);
                if (max > result)
                {
                    result = max;
                }
            }
            return result;
        }
        /// <summary>
        /// Gibt die Restklaffe in Rechtsrichtung zum Passpunkt zurück.
        /// </summary>
        /// <param name="i">Index des Passpunktes</param>
        private double Get_RestklaffeRechts(int i)
        {
            // The sign is flipped, so a positive result means the target lies beyond the
            // transformed point.
            return -VL2[i + this.ident];
        }
        /// <summary>
        /// Gibt die Restklaffe in Hochrichtung zum Passpunkt zurück.
        /// </summary>
        /// <param name="i">Index des Passpunktes</param>
        private double Get_RestklaffeHoch(int i)
        {
            return -VL2[i];
        }
        /// <summary>
        /// Ermittelt die größte Restklaffe in y-Richtung der Transformierten Koordinaten in Bezug auf die vorhandene Passpunktliste mit Zielkoordinaten.
        /// </summary>
        private double GetMaxRestklaffeHoch()
        {
            double result;
            int i;

            result = 0.0F;

            // Northing residuals take the first half of VL2, indices 0 to ident-1.
            for (i = 0; i <= ident - 1; i++)
            {
                double max = Math.Abs(VL2[i]);
                if (max > result)
                {
                    result = max;
                }

            }
            return result;
        }
        /// <summary>
        /// Holt sich die Werte für die Transformationsparameter aus dem xl2-Vektor
        /// </summary>
        private void HoleTransformationsParameter()
        {

            // The parameter count 3 and 4 read the same positions of xl2; the offsets are computed
            // back from the centroids GK_S_*.
            if (Is_Aen == 3)
            {
                this.a1 = xl2[2];
                this.b1 = xl2[3];
                this.a0 = GK_S_ZH - a1 * GK_S_QH + b1 * GK_S_QR;
                this.b0 = GK_S_ZR - b1 * GK_S_QH - a1 * GK_S_QR;
            }

            if (Is_Aen == 4)
            {
                this.a1 = xl2[2];
                this.b1 = xl2[3];
                this.a0 = GK_S_ZH - a1 * GK_S_QH + b1 * GK_S_QR;
                this.b0 = GK_S_ZR - b1 * GK_S_QH - a1 * GK_S_QR;
            }

            // With 6 parameters, both directions have their own rotation and scale terms, read
            // from xl2 positions 1, 2, 4 and 5.
            if (Is_Aen == 6)
            {
                this.a1 = xl2[1];
                this.b1 = xl2[2];
                this.a2 = xl2[4];
                this.b2 = xl2[5];
                this.b0 = GK_S_ZR - a2 * GK_S_QH - b2 * GK_S_QR;
                this.a0 = GK_S_ZH - a1 * GK_S_QH - b1 * GK_S_QR;
            }

            if (Is_Aen < 6)
            {
                // Scale is the length of (a1, b1); loc_mass1 is its deviation in parts per
                // million, e.g. 1.000012 gives 12.
                this.loc_mass3 = Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(b1, 2));
                this.loc_mass1 = (loc_mass3 - 1) * Math.Pow(10, 6);
            }

            if (Is_Aen == 6)
            {
                // Two scales, one per axis; Maßstab2 is only set in this case.
                this.loc_mass3 = Math.Sqrt(Math.Pow(a1, 2) + Math.Pow(a2, 2));
                this.loc_mass1 = (loc_mass3 - 1) * Math.Pow(10, 6);
                this.loc_mass4 = Math.Sqrt(Math.Pow(b1, 2) + Math.Pow(b2, 2));
                this.loc_mass2 = (loc_mass4 - 1) * Math.Pow(10, 6);
            }
        }
        /// <summary>
        /// Gibt den Maßstab zurück
        /// </summary>
        private double GetMaßstab()
        {
            return this.loc_mass3;
        }
        /// <summary>
        /// Gibt den zweiten Maßstab zurück
        /// </summary>
        private double GetMaßstab2()
        {
            return this.loc_mass4;
        }
        /// <summary>
        /// Gibt die Zahl der Passpunkte zurück
        /// </summary>
        private int GetZahlDerPasspunkte()
        {
            return this.ident;
        }
        #endregion Methoden
    }
}
