/*
 * Keeps a static registry of survey points and recalculates every point's working coordinates from
 * its fixed originals by shifting, scaling, or passing them through a caller's transform. Each
 * coordinate (Rechts, Hoch, Höhe) has a working value and a fixed value. The setters write both,
 * while the bulk operations rewrite only the working value, always starting from the fixed one, so
 * repeated calls replace each other instead of adding up. Getters round to even whole numbers
 * while the static XanaDu switch is on. The nested NUnit fixture traces these calculations with
 * concrete numbers.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class NortaZa
    {
        /// <summary>
        /// Every constructed point adds itself here and is only removed by Reset. All the static
        /// *AllePunkte methods therefore also reach points from earlier work that were never
        /// cleared.
        /// </summary>
        public static List<NortaZa> AllePunkte = new List<NortaZa>();

        #region Diverse Lager-Einheiten
        /// <summary>
        /// Builds a position-only point; Höhe and its fixed value stay NaN.
        /// </summary>
        public NortaZa(double Rechts, double Hoch)
        {
            this.Rechts = Rechts;
            this.Hoch = Hoch;
            AllePunkte.Add(this);
        }

        /// <summary>
        /// Builds a height-only point; Rechts, Hoch and their fixed values stay NaN.
        /// </summary>
        public NortaZa(double Höhe)
        {
            this.Höhe = Höhe;
            AllePunkte.Add(this);            
        }
        #endregion

        public double Rechts
        {
            // Writes the working and fixed values together, so a plain assignment also becomes the
            // base that later shifts and scales start from.
            set
            {
                _Rechts = value;
                _RechtsFix = _Rechts;
            }
            get
            {
                if (XanaDu == false)
                {
                    return _Rechts;
                }
                else
                {
                    // Rounds to the nearest even integer: 125.25 * 0.5 = 62.625 rounds to 63, and
                    // 63 * 2 gives 126. Exact midpoints go through Math.Round's default to-even
                    // rule. Only the returned value is rounded; the stored working value keeps its
                    // decimals.
                    return Math.Round(_Rechts * 0.5, 0) * 2;
                }
            }
        }

        /// <summary>
        /// The originally assigned value, unaffected by Schieben, Varia, VariaSchiebe or a
        /// transform, and never rounded.
        /// </summary>
        internal double RechtsFix
        {
            get { return _RechtsFix; }
        }

        public string RechtsStringMitPunkt
        {
            get
            {
                // ToString follows the current culture, so a decimal comma is swapped for a dot. A
                // whole number gets a trailing dot, so 1000 becomes "1000." and 0 becomes "0.".
                // The rounded getter value is what gets formatted.
                string s = Rechts.ToString().Replace(',', '.');
                if (!s.Contains(".")) { s += "."; }
                return s;
            }
        }

        public double Hoch
        {
            set
            {
                _Hoch = value;
                _HochFix = _Hoch;
            }

            get
            {
                if (XanaDu == false)
                {
                    return _Hoch;
                }
                else
                {
                    // Same even rounding as Rechts: 123.25 gives 61.625, which rounds to 62 and
                    // returns 124.
                    return Math.Round(_Hoch * 0.5, 0) * 2;
                }
            }
        }

        internal double HochFix
        {
            get { return _HochFix; }
        }

        public string HochStringMitPunkt
        {
            get
            {
                string s = Hoch.ToString().Replace(',', '.');
                if (!s.Contains(".")) { s += "."; }
                return s;

            }
        }

        /// <summary>
        /// Height has no bulk operation of its own; Fixen, Schieben, Varia and transforms leave it
        /// unchanged.
        /// </summary>
        public double Höhe
        {
            set
            {
                _Höhe = value;
                _HöheFix = _Höhe;
            }
            get
            {
                if (XanaDu == false)
                {
                    return _Höhe;
                }
                else
                {
                    return Math.Round(_Höhe * 0.5, 0) * 2;
                }
            }
        }

        public double HöheFix
        {
            get
            { return _HöheFix; }
        }
        public string HöheStringMitPunkt
        {
            get
            {
                string s = Höhe.ToString().Replace(',', '.');
                if (!s.Contains(".")) { s += "."; }
                return s;
            }
        }

        /// <summary>
        /// Static, so switching it affects the getters of every point at once; it starts out true.
        /// </summary>
        public static bool XanaDu = true;
        public static bool VariaDu = false;

        /// <summary>
        /// NaN marks a coordinate the chosen constructor did not set.
        /// </summary>
        private double _Rechts = Double.NaN;
        private double _RechtsFix = Double.NaN;
        private double _Hoch = Double.NaN;
        private double _HochFix = Double.NaN;
        private double _Höhe = Double.NaN;
        private double _HöheFix = Double.NaN;

        /// <summary>
        /// The callback receives each point's fixed Rechts and Hoch and writes the new working
        /// values through ref parameters; Höhe is not passed.
        /// </summary>
        public static void TransformiereAllePunkte(KoordinatenTransformationCallback TransformFunkt)
        {
            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.TransformierePunkte(TransformFunkt);
            }
        }

        public static void FixeAllePunkte()
        {
            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.Fixen();
            }
        }

        public static void SchiebeAllePunkte(double DeltaR, double DeltaH)
        {
            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.Schieben(DeltaR, DeltaH);
            }
        }

        public static void SchiebeAllePunkte(double DeltaR)
        {
            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.Schieben(DeltaR);
            }
        }

        /// <summary>
        /// Throws away any shift, scale or transform by setting the working values back to the
        /// fixed ones.
        /// </summary>
        public void Fixen()
        {
            _Rechts = RechtsFix;
            _Hoch = HochFix;
        }
        
        /// <summary>
        /// Adds the deltas to the fixed values, not the current ones, so calling twice with 2.5
        /// still gives fixed + 2.5.
        /// </summary>
        public void Schieben(double DeltaR, double DeltaH)
        {
            _Rechts = (RechtsFix + DeltaR);
            _Hoch = (HochFix  + DeltaH);
        }

        /// <summary>
        /// Only Rechts moves; Hoch keeps whatever working value it already had.
        /// </summary>
        public void Schieben(double DeltaR)
        {
            _Rechts = (RechtsFix + DeltaR);
        }

        public void TransformierePunkte(KoordinatenTransformationCallback TransformFunkt)
        {
            TransformFunkt(this.RechtsFix, this.HochFix,
                                       ref this._Rechts, ref this._Hoch);
        }

        public static void RechneMaßstabrausAllePunkte(double MittlererRechtswert)
        {
            // The mean Rechts value is divided by 1000 before use.
            MittlererRechtswert = MittlererRechtswert / 1000;
            // Worked case: 500000 becomes 500, the squared term is 0, and the bracket times 0.9996
            // gives 0.9996.
            double Faktor =
                    (1 + (Math.Pow((MittlererRechtswert - 500), 2))
                    / (2 * Math.Pow(6380, 2))) * 0.9996;
            // The factor is inverted, so coordinates are divided by the bracket value; for 500000
            // each coordinate is divided by 0.9996, and 999.6 becomes about 1000.
            Faktor = 1 / Faktor;
            
            // Passes the computed factor as a text message to gml_.ReportUnbehandelteNAS_Tags
            // before the points are scaled.
            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.NORTAZA.RECHNEMAßSTABRAUSALLEPUNKTE Faktor " + Faktor.ToString());

            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.Varia (Faktor);
            }
        }

        /// <summary>
        /// Empties the registry; the points themselves keep their values.
        /// </summary>
        public static void Reset()
        {
            AllePunkte.Clear();
        }

        /// <summary>
        /// Scales the fixed values; with factor 10, a fixed 1.234 becomes 12.34. Höhe is left
        /// alone.
        /// </summary>
        public void Varia(double Faktor)
        {
            _Rechts = RechtsFix * Faktor;
            _Hoch = HochFix * Faktor;
        }

        /// <summary>
        /// Scales first and then shifts: 1.234 * 10 + 2 = 14.34.
        /// </summary>
        public void VariaSchiebe(double Faktor, double DeltaR, double DeltaH)
        {
            _Rechts = RechtsFix * Faktor + DeltaR;
            _Hoch = HochFix * Faktor + DeltaH;
        }

        public static void RechneMaßstabrausUndSchiebeAllePunkte
        (double  MittlererRechtswert, double DeltaR, double DeltaH)
        {
            // Same factor as RechneMaßstabrausAllePunkte, but each point is shifted after scaling.
            // For 500000 with deltas 100.9 and 200, 999.6 becomes about 1100.9 and 1200.
            MittlererRechtswert = MittlererRechtswert / 1000;
            double Faktor =
                    (1 + (Math.Pow((MittlererRechtswert - 500), 2))
                    / (2 * Math.Pow(6380, 2))) * 0.9996;
            Faktor = 1 / Faktor;
            
            gml_.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.NORTAZA.RECHNEMAßSTABRAUSUNDSCHIEBEALLEPUNKTE Faktor " + Faktor .ToString());

            foreach (NortaZa Punkt in AllePunkte)
            {
                Punkt.VariaSchiebe (Faktor, DeltaR, DeltaH);
            }
        }



        [TestFixture]
        public class NortaZaTests : AssertionHelper
        {
            protected NortaZa NortaZaTest;

            /// <summary>
            /// XanaDu is static and starts out true, so the fixture turns it off; without that, the
            /// unrounded expectations such as 1.1234 would fail.
            /// </summary>
            public NortaZaTests()
            {
                NortaZa.XanaDu = false;            
            }

            /// <summary>
            /// Turns XanaDu off again because some tests switch it on and the static value carries
            /// over into later tests.
            /// </summary>
            public void Init_Lage0()
            {
                NortaZa.XanaDu = false;
                // The point also joins the static registry, so bulk calls in a test touch points
                // from earlier tests as well; only NortaZaTest is checked.
                NortaZaTest = new NortaZa(0,0);
            }

            [Test]
            public void Rechts_0()
            {
                Init_Lage0();
                Expect(NortaZaTest.Rechts, Is.EqualTo(0));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("0."));
            }

            [Test]
            public void Hoch_0()
            {
                Init_Lage0();
                Expect(NortaZaTest.Hoch, Is.EqualTo(0));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("0."));
            }

            [Test]
            public void Höhe_NaN()
            {
                Init_Lage0();
                // The position constructor never sets Höhe, so it keeps its NaN start value.
                Expect(NortaZaTest.Höhe, Is.EqualTo(Double.NaN));
            }

            [Test]
            public void SetRechts_1()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.1234;
                Expect (NortaZaTest.Rechts, Is.EqualTo (1.1234));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1.1234"));

            }

            [Test]
            public void SetHoch_2()
            {
                Init_Lage0();
                NortaZaTest.Hoch = 2.5012;
                Expect(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("2.5012"));
            }

            [Test]
            public void XanaDuHoch_123_25()
            {
                Init_Lage0();
                // Switched on after construction; the rounding is applied only when a value is
                // read.
                NortaZa.XanaDu = true;
                NortaZaTest.Hoch = 123.25;
                Expect(NortaZaTest.Hoch, Is.EqualTo(124));
                Expect(NortaZaTest.HochFix, Is.EqualTo(123.25));                
            }

            [Test]
            public void XanaDuRechts_125_25()
            {
                Init_Lage0();
                NortaZa.XanaDu = true;
                NortaZaTest.Rechts = 125.25;
                Expect(NortaZaTest.Rechts, Is.EqualTo(126));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(125.25));                
            }

            [Test]
            public void Schieben()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                // Shifts from the fixed values: 1.234 + 2.5 = 3.734 and 2.5012 - 3.8 = -1.2988,
                // while the fixed values stay the same.
                NortaZa.SchiebeAllePunkte(2.5, -3.8);

                Expect(NortaZaTest.Rechts, Is.EqualTo(3.734));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.Hoch, Is.EqualTo(-1.2988));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
            }

            [Test]
            public void SchiebenAlle()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);

                Expect(NortaZaTest.Rechts, Is.EqualTo(3.734));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.Hoch, Is.EqualTo(-1.2988));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
            }


            [Test]
            public void Schieben_Fixen()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);
                // After Fixen, the working values equal the fixed ones again, so the shift is
                // gone.
                NortaZaTest.Fixen();

                Expect(NortaZaTest.Rechts, Is.EqualTo(1.234));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
            }


            [Test]
            public void Schieben_FixenAlle()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Schieben(2.5, -3.8);
                NortaZa.FixeAllePunkte();

                Expect(NortaZaTest.Rechts, Is.EqualTo(1.234));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.Hoch, Is.EqualTo(2.5012));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
            }

            [Test]
            public void Varia()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.Varia (10);

                Expect(NortaZaTest.Rechts, Is.EqualTo(12.34));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("12.34"));
                Expect(NortaZaTest.Hoch, Is.EqualTo(25.012));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("25.012"));
            }

            [Test]
            public void VariaSchiebe()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 1.234;
                NortaZaTest.Hoch = 2.5012;
                NortaZaTest.VariaSchiebe(10, 2, 1);

                Expect(NortaZaTest.Rechts, Is.EqualTo(14.34));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(1.234));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("14.34"));
                Expect(NortaZaTest.Hoch, Is.EqualTo(26.012));
                Expect(NortaZaTest.HochFix, Is.EqualTo(2.5012));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("26.012"));
            }

            [Test]
            public void RechneMaßstab_500()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                // 500000 gives a factor of 1/0.9996, so 999.6 is expected to read as 1000 and
                // print as "1000.".
                NortaZa.RechneMaßstabrausAllePunkte (500000);

                Expect(NortaZaTest.Rechts, Is.EqualTo(1000));                
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1000."));
                Expect(NortaZaTest.Hoch, Is.EqualTo(1000));
                Expect(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1000."));
            }

            [Test]
            public void RechneMaßstabundSchiebe_500()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                NortaZa.RechneMaßstabrausUndSchiebeAllePunkte (500000, 100.9,200);

                Expect(NortaZaTest.Rechts, Is.EqualTo(1100.9));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1100.9"));
                Expect(NortaZaTest.Hoch, Is.EqualTo(1200));
                Expect(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1200."));
            }

            /// <summary>
            /// Matches the callback shape: it reads the fixed values and writes the new ones
            /// through ref, adding 500 and 600.
            /// </summary>
            public void KoordinatenTransformation (double Ra, double Ha, ref double Rn, ref double Hn)
            {
                Rn = Ra + 500;
                Hn = Ha + 600;
            }

            [Test]
            public void KoordinatenTransformation_1()
            {
                Init_Lage0();
                NortaZaTest.Rechts = 999.6;
                NortaZaTest.Hoch = 999.6;
                // 999.6 + 500 = 1499.6 and 999.6 + 600 = 1599.6, while the fixed values are
                // unchanged.
                NortaZa.TransformiereAllePunkte(KoordinatenTransformation);

                Expect(NortaZaTest.Rechts, Is.EqualTo(1499.6));
                Expect(NortaZaTest.RechtsFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.RechtsStringMitPunkt, Is.EqualTo("1499.6"));
                Expect(NortaZaTest.Hoch, Is.EqualTo(1599.6));
                Expect(NortaZaTest.HochFix, Is.EqualTo(999.6));
                Expect(NortaZaTest.HochStringMitPunkt, Is.EqualTo("1599.6"));
            }


            public void Init_Höhe0()
            {
                NortaZa.XanaDu = false;
                NortaZaTest = new NortaZa(0);
            }

            [Test]
            public void Rechts_NaN()
            {
                // A height-only point leaves Rechts as NaN.
                Init_Höhe0();
                Expect(NortaZaTest.Rechts, Is.EqualTo(Double.NaN));
            }

            [Test]
            public void Hoch_NaN()
            {
                Init_Höhe0();
                Expect(NortaZaTest.Hoch, Is.EqualTo(Double.NaN));
            }

            [Test]
            public void Höhe_0()
            {
                Init_Höhe0();
                Expect(NortaZaTest.Höhe, Is.EqualTo(0));
                Expect(NortaZaTest.HöheStringMitPunkt, Is.EqualTo("0."));
            }

            [Test]
            public void SetHöhe_2()
            {
                // Höhe can be set on a point built with the position constructor; this replaces
                // its NaN.
                Init_Lage0();
                NortaZaTest.Höhe = 3.5021;
                Expect(NortaZaTest.Höhe, Is.EqualTo(3.5021));
                Expect(NortaZaTest.HöheStringMitPunkt, Is.EqualTo("3.5021"));
            }

            [Test]
            public void XanaDuHöhe_123_25()
            {
                Init_Lage0();                
                NortaZa.XanaDu = true;
                NortaZaTest.Höhe = 123.25;
                Expect(NortaZaTest.Höhe, Is.EqualTo(124));
                Expect(NortaZaTest.HöheFix, Is.EqualTo(123.25));
            }
        }
    }
}
