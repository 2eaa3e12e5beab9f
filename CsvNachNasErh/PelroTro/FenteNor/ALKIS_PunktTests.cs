/*
 * NUnit tests that build a point with fixed coordinates before each test and compare the exact
 * strings from GetCommentString and GetCommentString_Alt. The comparisons are made before and
 * after SaveOld and a set of attribute changes. The expected texts use commas as decimal
 * separators, so they match only when the current culture formats numbers that way.
 */
using NUnit.Framework;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Description of ALKIS_PunktTests.
  /// </summary>
  [TestFixture]
  public sealed class ALKIS_PunktTests : AssertionHelper
  {
    ALKIS_Punkt ALKIS_PunktTest;
    /// <summary>
    /// Runs before every test, so each test starts from a new point with the constructor defaults
    /// plus these coordinates.
    /// </summary>
    [SetUp]
    public void Init()
    {
      ALKIS_PunktTest = new ALKIS_Punkt();
      ALKIS_PunktTest.Rechts = 312345.987;
      ALKIS_PunktTest.Hoch = 5656123.456;
    }
    [Test]
    public void Init_True()
    {
      Expect(ALKIS_PunktTest != null, Is.True);
    }
    [Test]
    public void Comment_()
    {
      string erg = ALKIS_PunktTest.GetCommentString();
      string soll = "Neu: 123456789 02345 R 312345,987 H 5656123,456 GST: " + "    " + " VMA: " + "    " + " LZK: " + " " + " BZA: " + "    " + " herkunft: " + "    " + " KST: " + "    ";
      Expect(erg, Is.EqualTo(soll));
    }
    [Test]
    public void Comment_Alt_0()
    {
      ALKIS_PunktTest.SaveOld();
      string erg = ALKIS_PunktTest.GetCommentString_Alt();
      string soll = "Alt: 123456789 02345 R 312345,987 H 5656123,456 GST: " + "    " + " VMA: " + "    " + " LZK: " + " " + " BZA: " + "    " + " herkunft: " + "    " + " KST: " + "    ";
      Expect(erg, Is.EqualTo(soll));
    }
    [Test]
    public void Comment_2()
    {
      ALKIS_PunktTest.SaveOld();
      ChangeALKIS_Punkt();
      string erg = ALKIS_PunktTest.GetCommentString();
      // PKN is never changed, so the prefix stays "123456789 02345" while the coordinates and
      // codes show the values set in ChangeALKIS_Punkt.
      string soll = "Neu: 123456789 02345 R 212345,987 H 6656123,456 GST: 2100 VMA: 9600 LZK: 0 BZA: 4000 herkunft: 3000 KST: 1100";
      Expect(erg, Is.EqualTo(soll));
    }
    [Test]
    public void Comment_Alt_2()
    {
      // SaveOld runs before the changes, so the old string must still show the constructor
      // defaults and the coordinates from Init.
      ALKIS_PunktTest.SaveOld();
      ChangeALKIS_Punkt();
      string erg = ALKIS_PunktTest.GetCommentString_Alt();
      string soll = "Alt: 123456789 02345 R 312345,987 H 5656123,456 GST: " + "    " + " VMA: " + "    " + " LZK: " + " " + " BZA: " + "    " + " herkunft: " + "    " + " KST: " + "    ";
      Expect(erg, Is.EqualTo(soll));
    }
    /// <summary>
    /// Changes both coordinates and every coded attribute that the comment strings print, leaving
    /// PKN as it is.
    /// </summary>
    private void ChangeALKIS_Punkt()
    {
      ALKIS_PunktTest.Rechts = 212345.987;
      ALKIS_PunktTest.Hoch = 6656123.456;
      ALKIS_PunktTest.GST = "2100";
      ALKIS_PunktTest.Vermarkung = "9600";
      ALKIS_PunktTest.LZK = "0";
      ALKIS_PunktTest.BZA = "4000";
      ALKIS_PunktTest.herkunft = "3000";
      ALKIS_PunktTest.koordinatenstatus = "1100";
    }
  }
}
