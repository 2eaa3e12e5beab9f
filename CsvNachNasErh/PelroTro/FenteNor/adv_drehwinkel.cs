/*
 * Holds a rotation angle together with its unit and gives that pair to the Iadv_drehwinkel
 * interface. A new instance starts at 0 in rad, and SetEinheit turns any unit text into rad. The
 * nested NUnit fixture builds a new instance before each test and checks these defaults.
 */
namespace PelroTro.FenteNor
{
    using NUnit.Framework;

    /// <summary> Drehwinkel</summary>
    public sealed class adv_drehwinkel : Iadv_drehwinkel
    {
        public adv_drehwinkel()
        {
            // The unit is set before the angle, so a new instance always reports rad together with
            // 0.0.
            WinkelEinheit = WinkelEinheit.rad;
            Winkel = 0.0;
        }

        #region Schnittstellen-Implementationen

        /// <summary> Die Einheit, in der der Winkel gemessen wird,
        ///           wird mit einem Sinnbildzeichen angegeben, das auf eine der Einheiten verweist,
        ///           die in der Norm DIN 1315 zugelassen ist.</summary>
        public WinkelEinheit WinkelEinheit
        {
            get
            {
                return _WinkelEinheit;
            }
            set
            {
                _WinkelEinheit = value;
            }
        }
        private WinkelEinheit _WinkelEinheit;

        public double Winkel
        {
            get
            {
                return _Winkel;
            }
            set
            {
                _Winkel = value;
            }
        }
        double _Winkel;

        #endregion Schnittstellen-Implementationen

        /// <summary>
        /// Every input, including an unknown text or null, ends in the default branch or the "rad"
        /// case, so the unit always becomes rad.
        /// </summary>
        public void SetEinheit (string _Einheit)
        {
            switch (_Einheit)
            {
                case "rad":
                    WinkelEinheit = WinkelEinheit.rad;
                    break;
                default:
                    WinkelEinheit = WinkelEinheit.rad;
                    break;
            }
        }

        [TestFixture]
        public class adv_drehwinkelTests : AssertionHelper
        {
            protected Iadv_drehwinkel adv_drehwinkel;

            /// <summary>
            /// Runs before each test, so every test gets a new instance with the default values.
            /// </summary>
            [SetUp]
            public void Init()
            {
                adv_drehwinkel = new adv_drehwinkel();
            }
            [Test]
            public void Init_Winkel()
            {
                Expect(adv_drehwinkel.Winkel, Is.EqualTo(0.0));
            }

            [Test]
            public void Init_WinkelEinheit()
            {
                Expect(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }

            [Test]
            public void Init_SetWinkelEinheitRad()
            {
                adv_drehwinkel.SetEinheit("rad");
                Expect(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }

            [Test]
            public void Init_SetWinkelEinheitWrong()
            {
                // An unknown unit name does not throw; the unit stays rad.
                adv_drehwinkel.SetEinheit("Wrong");
                Expect(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }

        }
    }
}
