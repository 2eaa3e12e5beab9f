/*
 * Holds one point's current attributes alongside a snapshot of selected earlier values, and
 * renders both as single-line text. Objektart is the only property whose setter checks its value.
 * The constructor fills the string attributes that the text methods read, so those methods can run
 * right after construction. SaveOld copies the current coordinates and six coded attributes into
 * the _A properties, and GetCommentString_Alt reads those copies. SaveOld must therefore run
 * before later edits for the two strings to differ.
 */
using System;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Description of ALKIS_Punkt.
  /// </summary>
  public sealed class ALKIS_Punkt
  {
    /// <summary>
    /// Punktkennung neu
    /// </summary>
    public string PKN { get; set; }
    private double _Rechts;
    public double Rechts
    {
      get { return _Rechts; }
      set { _Rechts = value; }
    }
    /// <summary>
    /// Rechts alt
    /// </summary>
    public double _Rechts_A { get; set; }
    private double _Hoch;
    public double Hoch
    {
      get { return _Hoch; }
      set { _Hoch = value; }
    }
    /// <summary>
    /// Hoch alt
    /// </summary>
    public double _Hoch_A { get; set; }
    private string _Lagestatus;
    public string Lagestatus
    {
      get { return _Lagestatus; }
      set { _Lagestatus = value; }
    }
    /// <summary>
    /// Lagestatus alt
    /// </summary>
    public string _Lagestatus_A { get; set; }
    private string _Objektart;
    public string Objektart
    {
      get { return _Objektart; }
      set
      {
        // Errors are collected in e and thrown afterwards by ThrowException. A rejected value
        // leaves _Objektart unchanged, and the caller gets an ArgumentOutOfRangeException.
        Exception e = null;
        string Formenliste = @"11003;13001;13002;13003;31005;51011;61009;";
        // A value passes when the value followed by a semicolon occurs in the list. For example,
        // "13002" passes because "13002;" is present, while "99999" fails because "99999;" is
        // absent.
        if (!Formenliste.Contains(value + ";"))
          e = new ArgumentOutOfRangeException("Objektart", value, "Objektart hat falschen Wert");
        else
          _Objektart = value;
        // Called on both branches; it throws only when the check above created an exception.
        ThrowException(e);
      }
    }
    /// <summary>
    /// Objektart alt
    /// </summary>
    public string _Objektart_A { get; set; }
    /// <summary>
    /// Werft aus wenn Exception != null
    /// </summary>
    private void ThrowException(System.Exception Exception)
    {
      // Null means the setter found nothing wrong, so nothing is thrown.
      if (Exception != null)
        throw (Exception);
    }
    private string _Vermarkung;
    public string Vermarkung
    {
      get { return _Vermarkung; }
      set { _Vermarkung = value; }
    }
    /// <summary>
    /// Vermarkung alt
    /// </summary>
    public string _Vermarkung_A { get; set; }
    private string _Lagegenauigkeit;
    /// <summary>
    /// Lagegenauigkeit
    /// </summary>
    public string Lagegenauigkeit
    {
      get { return _Lagegenauigkeit; }
      set { _Lagegenauigkeit = value; }
    }
    /// <summary>
    /// Lagegenauigkeit alt
    /// </summary>
    public string _Lagegenauigkeit_A { get; set; }
    private string _GST;
    public string GST
    {
      get { return _GST; }
      set { _GST = value; }
    }
    /// <summary>
    /// GST alt
    /// </summary>
    public string _GST_A { get; set; }
    private string _herkunft;
    public string herkunft
    {
      get { return _herkunft; }
      set { _herkunft = value; }
    }
    /// <summary>
    /// herkunft alt
    /// </summary>
    public string _herkunft_A { get; set; }
    private string _koordinatenstatus;
    /// <summary>
    /// koordinatenstatus
    /// </summary>
    public string koordinatenstatus
    {
      get { return _koordinatenstatus; }
      set { _koordinatenstatus = value; }
    }
    /// <summary>
    /// koordinatenstatus alt
    /// </summary>
    public string _koordinatenstatus_A { get; set; }
    private string _LZK;
    /// <summary>
    /// LZK
    /// </summary>
    public string LZK
    {
      get { return _LZK; }
      set { _LZK = value; }
    }
    /// <summary>
    /// LZK alt
    /// </summary>
    public string _LZK_A { get; set; }
    private string _BZA;
    public string BZA
    {
      get { return _BZA; }
      set { _BZA = value; }
    }
    /// <summary>
    /// BZA alt
    /// </summary>
    public string _BZA_A { get; set; }
    public bool Neu { get; set; }
    public bool kartendarstellung { get; set; }
    /// <summary>
    /// ZuständigeStelleLand
    /// </summary>
    private string _ZuständigeStelleLand;
    public string ZuständigeStelleLand
    {
      get { return _ZuständigeStelleLand; }
      set { _ZuständigeStelleLand = value; }
    }
    /// <summary>
    /// ZuständigeStelleStelle
    /// </summary>
    private string _ZuständigeStelleStelle;
    public string ZuständigeStelleStelle
    {
      get { return _ZuständigeStelleStelle; }
      set { _ZuständigeStelleStelle = value; }
    }
    /// <summary>
    /// ZuständigeStelleAbmarkung
    /// </summary>
    private string _ZuständigeStelleAbmarkung;
    public string ZuständigeStelleAbmarkung
    {
      get { return _ZuständigeStelleAbmarkung; }
      set { _ZuständigeStelleAbmarkung = value; }
    }
    private string _ZugeordneterPunkt;
    public string ZugeordneterPunkt
    {
      get { return _ZugeordneterPunkt; }
      set { _ZugeordneterPunkt = value; }
    }
    /// <summary>
    /// Konstruktor
    /// </summary>
    public ALKIS_Punkt()
    {
      // The default PKN has 14 characters, so the Substring(9) calls in both comment methods
      // succeed. "11003" is in the Objektart list, so the validating setter does not throw during
      // construction. Rechts and Hoch are not set here and stay 0.
      kartendarstellung = true;
      PKN = "12345678902345";
      Objektart = "11003";
      Vermarkung = "    ";
      Lagegenauigkeit = "";
      GST = "    ";
      BZA = "    ";
      LZK = " ";
      herkunft = "    ";
      koordinatenstatus = "    ";
      Neu = true;
      Lagestatus = "ETRS89_UTM32";
      kartendarstellung = true;
      LZK = " ";
    }
    /// <summary>
    /// Merken der Werte für den Kommentar
    /// </summary>
    public void SaveOld()
    {
      // Snapshot of the coordinates and six coded attributes. Lagestatus, Objektart and
      // Lagegenauigkeit are not copied, so their _A properties keep whatever was last assigned to
      // them directly. Calling SaveOld again overwrites the earlier snapshot.
      _Rechts_A = _Rechts;
      _Hoch_A = _Hoch;
      _GST_A = _GST;
      _Vermarkung_A = _Vermarkung;
      _LZK_A = _LZK;
      _BZA_A = _BZA;
      _herkunft_A = _herkunft;
      _koordinatenstatus_A = _koordinatenstatus;
    }
    /// <summary>
    /// neue Attributwerte als Kommentar ausgeben
    /// </summary>
    public string GetCommentString()
    {
      // PKN is split after its ninth character, so the default "12345678902345" gives "123456789
      // 02345". A PKN shorter than nine characters makes Substring throw
      // ArgumentOutOfRangeException.
      string Comment = "Neu: " + PKN.Substring(0, 9) + " " + PKN.Substring(9);
      // F3 gives three decimals with the current culture's separator, so 312345.987 prints as
      // "312345,987" under a comma culture.
      Comment += " R " + Rechts.ToString("F3") + " H " + Hoch.ToString("F3");
      // Attributes are joined with +, so a null attribute appears as empty text.
      Comment += " GST: " + GST;
      Comment += " VMA: " + Vermarkung;
      Comment += " LZK: " + LZK;
      Comment += " BZA: " + BZA;
      Comment += " herkunft: " + herkunft;
      Comment += " KST: " + koordinatenstatus;
      return Comment;
    }
    /// <summary>
    /// alte Attributwerte als Kommentar ausgeben
    /// </summary>
    public string GetCommentString_Alt()
    {
      // No old PKN is kept, so the current identifier is used together with the values stored by
      // SaveOld. Before any SaveOld call, the coordinates print as zero and the coded attributes
      // as empty text.
      string Comment = "Alt: " + PKN.Substring(0, 9) + " " + PKN.Substring(9);
      Comment += " R " + _Rechts_A.ToString("F3") + " H " + _Hoch_A.ToString("F3");
      Comment += " GST: " + _GST_A;
      Comment += " VMA: " + _Vermarkung_A;
      Comment += " LZK: " + _LZK_A;
      Comment += " BZA: " + _BZA_A;
      Comment += " herkunft: " + _herkunft_A;
      Comment += " KST: " + _koordinatenstatus_A;
      return Comment;
    }
  }
}
