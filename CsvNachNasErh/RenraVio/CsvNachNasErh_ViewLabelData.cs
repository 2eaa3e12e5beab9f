/*
 * Holds every user-facing text of one window as bindable string properties, plus the selection
 * lists for output form and processing mode, and fills them in German or English. The constructor
 * always loads German first through Initialize("DE"). Later calls to Initialize switch the texts
 * by assigning each property, so every change goes through the base class's Set with the
 * property's name. The two lists are created only by the German path and only while still null, so
 * they survive language switches unchanged. VerarbeitungsArt supplies the items of the
 * processing-mode list as text/code pairs.
 */
using System;
using PelroTro.ViewModelSupport;
using System.Collections.ObjectModel;

namespace RenraVio
{
/// <summary>
/// Derives from ViewLabelsBase, whose Set method every property setter below calls; the class adds
/// no state beyond the backing fields.
/// </summary>
public sealed class CsvNachNasErh_ViewLabelData : ViewLabelsBase
{
    /// <summary>
    /// Backing fields, one per property; code in this class never writes them directly, only
    /// through the property setters, so each change passes through Set.
    /// </summary>
    private string _CSVDateiLabel;
    private string _BenutztePunkteLabel;
    private string _NeuePunkteLabel;
    /// <summary>
    /// Built once by InitializeDE and never cleared or refilled by either Initialize method.
    /// </summary>
    private ObservableCollection<string> _ListeDerAusgabeFormen;
    private string _Profilkennung;
    private string _Antragsnummer;
    /// <summary>
    /// Backs the property spelled Ausgabeform; the capital F differs only in the field name.
    /// </summary>
    private string _AusgabeForm;
    private string _Auftragsnummer;
    private string _StandardKoordinatensystem;
    private string _Verarbeitungsart;
    private string _VerknüpfungüberPunktkennzeichen;
    private string _Geometriebehandlung;
    private string _MitFortführungsnachweis;
    private string _MitObjektenimFortführungsbereich;
    private string _MittemporäremArbeitsbereich;
    private string _Bundesland;
    private string _Dienststellenschlüssel;
    /// <summary>
    /// Items pair a display text with a code string; only InitializeDE creates this list.
    /// </summary>
    private ObservableCollection<VerarbeitungsArt> _ListeDerVerarbeitungsArten;
    private ObservableCollection<string> _ListeDerKoordinatenSysteme;
    private string _KoordinatenSystem;
    private string _LeseCSVDateiLabel;
    private string _LeseCSVDateiToolTip;
    private string _LeseBestandsdatenLabel;
    private string _LeseBestandsdatenToolTip;
    private string _NasAusgabeLabel;
    private string _NasAusgabeToolTip;
    private string _AbbrechenLabel;
    private string _FontSizeToolTip;
    private string _StatusZeileToolTip;
    private string _DienststellenschlüsselToolTip;
    private string _InfoLabel;
    private string _ProgramCopyright;
    private string _ZurückLabel;
    private string _ProgrammInfo;

    /// <summary>
    /// base() runs first, then the German texts are loaded, so every text that InitializeDE sets is
    /// non-null as soon as construction ends.
    /// </summary>
    public CsvNachNasErh_ViewLabelData() : base()
    {
        Initialize("DE");
    }

    /// <summary>
    /// Only the exact, case-sensitive string "EN" selects English; any other value, including "en",
    /// "EN " or null, falls back to German. A further call reassigns every text, so it can switch
    /// language at run time.
    /// </summary>
    public void Initialize(string Language)
    {
        if (Language == "EN") InitializeEN();
        else InitializeDE();
    }

    /// <summary>
    /// Assigns the German texts and, on first use, builds the two selection lists; InitializeEN
    /// relies on these lists already existing, which the constructor ensures.
    /// </summary>
    private void InitializeDE()
    {
        CSVDateiLabel = "Csv-Datei:";
        NeuePunkteLabel = "Neue Punkte:";
        BenutztePunkteLabel = "Benutzte Punkte:";

        // The null check keeps a repeated German initialisation from adding the three entries
        // again (a second call would otherwise leave six) and leaves a list assigned from outside
        // untouched.
        if (ListeDerAusgabeFormen == null)
        {
            ListeDerAusgabeFormen = new ObservableCollection<string>();
            // The entries are media type strings, identical in both languages, so InitializeEN has
            // no counterpart for them.
            ListeDerAusgabeFormen.Add("application/xml");
            ListeDerAusgabeFormen.Add("application/zip");
            ListeDerAusgabeFormen.Add("application/gzip");
        }

        // These captions label input fields; each line here has a matching line in InitializeEN
        // that sets the same property.
        Ausgabeform = "Ausgabeform";
        Profilkennung = "Profilkennung";
        Antragsnummer = "Antragsnummer";
        Auftragsnummer = "Auftragsnummer";
        StandardKoordinatensystem = "Standard Koordinatensystem";
        Verarbeitungsart = "Verarbeitungsart";
        VerknüpfungüberPunktkennzeichen = "Verknüpfung über Punktkennzeichen";
        Geometriebehandlung = "Geometriebehandlung";
        MitFortführungsnachweis = "Mit Fortführungsnachweis";
        MitObjektenimFortführungsbereich = "Mit Objekten im Fortführungsbereich";
        MittemporäremArbeitsbereich = "Mit temporärem Arbeitsbereich";
        Bundesland = "Bundesland";
        Dienststellenschlüssel = "Dienststellenschlüssel";

        // Same guard as above; the five entries are added once and in this order, so list
        // positions 0 to 4 hold the codes "1000" to "5000".
        if (ListeDerVerarbeitungsArten == null)
        {
            ListeDerVerarbeitungsArten = new ObservableCollection<VerarbeitungsArt>();
            // Each item pairs the text shown to the user (Art) with its code string (Schlüssel).
            // Both stay in the list after a switch to English, because InitializeEN does not touch
            // this collection.
            ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt ("Fortführen mit Sperre", "1000"));
            ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt ("Fortführungssimulation mit Unterbrechung d..", "2000"));
            ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt ("Unterbrochenen Auftrag fortsetzen", "3000"));
            ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt ("Fortführen ohne Sperre", "4000"));
            ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt ("Entsperren und Auftrag zurücksetzen", "5000"));
        }

        // Button labels and their tooltips come in pairs, and each pair has a counterpart in
        // InitializeEN.
        LeseCSVDateiLabel = "Lese CSV-Datei";
        LeseCSVDateiToolTip = "Wählen Sie die Eingabedatei";
        LeseBestandsdatenLabel = "Lese Bestandsdaten";
        LeseBestandsdatenToolTip = "Durch Vergleich mit den Bestandsdaten können u.a. replace-Datensätze erzeugt werden.";
        NasAusgabeLabel = "NAS Ausgabe starten";
        NasAusgabeToolTip = "Die Punkte werden als insert-Datensätze in einer Datei ausgegeben.";
        AbbrechenLabel = "Abbrechen";
        DienststellenschlüsselToolTip = "Der Dienststellenschlüssel der abgebenden Vermessungsstelle.";
        FontSizeToolTip = "Hier kann die Schriftgröße geändert werden. Leider muss die Fenstergröße separat geändert werden.";
        StatusZeileToolTip = "An dieser Stelle werden Statusmeldungen zum Programmablauf ausgegeben.";
        InfoLabel = "Info";
        ZurückLabel = "Zurück";
        // A multi-line text: each CR LF pair is a line break, so the notice shows as a heading, a
        // blank line and the remark.
        ProgrammInfo = "Copyright-Hinweise\r\n\r\nDie Software enthält Code von DotnetZip (http://dotnetzip.codeplex.com). Diese basiert auf jzlib\r\n";
    }

    /// <summary>
    /// Sets the English texts only. The output-form and processing-mode lists keep whatever they
    /// currently hold, which after construction are the lists built by InitializeDE.
    /// </summary>
    private void InitializeEN()
    {
        CSVDateiLabel = "Csv-File:";
        NeuePunkteLabel = "New Points:";
        BenutztePunkteLabel = "Used Points:";

        // Same property order as InitializeDE, so a property added to one method can be checked
        // against the other line by line.
        Ausgabeform = "Output Form";
        Profilkennung = "Profile Label";
        Antragsnummer = "Request Number";
        Auftragsnummer = "Order Number";
        StandardKoordinatensystem = "Standard Coordinate System";
        Verarbeitungsart = "Processing mode";
        VerknüpfungüberPunktkennzeichen = "Join using Point id's";
        Geometriebehandlung = "Dealing with Geometry";
        MitFortführungsnachweis = "With Continueing attest";
        MitObjektenimFortführungsbereich = "With Objects in update range";
        MittemporäremArbeitsbereich = "With temporary work space";
        Bundesland = "State";
        Dienststellenschlüssel = "Key of the producing Surveyer";

        LeseCSVDateiLabel = "Read CSV-File";
        LeseCSVDateiToolTip = "Choose the input file.";
        LeseBestandsdatenLabel = "Read Given Data";
        LeseBestandsdatenToolTip = "Through Comparison with the Given Data replace-records can be created.";
        NasAusgabeLabel = "Start NAS Output";
        NasAusgabeToolTip = "The Points will put into insert-records.";
        AbbrechenLabel = "Abort";
        DienststellenschlüsselToolTip = "The official key of the producing Surveyer.";
        FontSizeToolTip = "This changes the font size. The Window size must be changed separatly.";
        StatusZeileToolTip = "Here will status messages apear.";
        InfoLabel = "Info";
        ZurückLabel = "Back";
        // English counterpart of the German notice, with the same line-break layout.
        ProgrammInfo = "Copyright-Notice\r\n\r\nThis Software contains Code von DotnetZip (http://dotnetzip.codeplex.com). This is based on jzlib\r\n";
    }


    /// <summary>
    /// Every property below follows one pattern: the getter returns the backing field, and the
    /// setter passes that field by reference, the new value and the property name as a string to
    /// Set.
    /// </summary>
    public string CSVDateiLabel
    {
        get
        {
            return _CSVDateiLabel;
        }
        set
        {
            // The name string matches the property name character for character, as in every
            // setter of this class. It is not derived from the property, so a rename must update
            // both.
            Set(ref _CSVDateiLabel, value, "CSVDateiLabel" );
        }
    }
    public string BenutztePunkteLabel
    {
        get
        {
            return _BenutztePunkteLabel;
        }
        set
        {
            Set(ref _BenutztePunkteLabel, value, "BenutztePunkteLabel" );
        }
    }
    public string NeuePunkteLabel
    {
        get
        {
            return _NeuePunkteLabel;
        }
        set
        {
            Set(ref _NeuePunkteLabel, value, "NeuePunkteLabel" );
        }
    }
    /// <summary>
    /// Replacing the whole collection goes through Set like any text. Adding to or removing from
    /// the existing collection does not call Set; only the collection's own change events report
    /// it.
    /// </summary>
    public ObservableCollection<string> ListeDerAusgabeFormen
    {
        get
        {
            return _ListeDerAusgabeFormen;
        }
        set
        {
            Set(ref _ListeDerAusgabeFormen, value, "ListeDerAusgabeFormen");
        }
    }
    public string Profilkennung
    {
        get
        {
            return _Profilkennung;
        }
        set
        {
            Set(ref _Profilkennung, value, "Profilkennung");
        }
    }
    public string Antragsnummer
    {
        get
        {
            return _Antragsnummer;
        }
        set
        {
            Set(ref _Antragsnummer, value, "Antragsnummer");
        }
    }
    /// <summary>
    /// Exposes _AusgabeForm; the name passed to Set is the property's spelling Ausgabeform, not the
    /// field's.
    /// </summary>
    public string Ausgabeform
    {
        get
        {
            return _AusgabeForm;
        }
        set
        {
            Set(ref _AusgabeForm, value, "Ausgabeform");
        }
    }
    public string Auftragsnummer
    {
        get
        {
            return _Auftragsnummer;
        }
        set
        {
            Set(ref _Auftragsnummer, value, "Auftragsnummer");
        }
    }
    public string StandardKoordinatensystem
    {
        get
        {
            return _StandardKoordinatensystem;
        }
        set
        {
            Set(ref _StandardKoordinatensystem, value, "StandardKoordinatensystem");
        }
    }
    public string Verarbeitungsart
    {
        get
        {
            return _Verarbeitungsart;
        }
        set
        {
            Set(ref _Verarbeitungsart, value, "Verarbeitungsart");
        }
    }
    public string VerknüpfungüberPunktkennzeichen
    {
        get
        {
            return _VerknüpfungüberPunktkennzeichen;
        }
        set
        {
            Set(ref _VerknüpfungüberPunktkennzeichen, value, "VerknüpfungüberPunktkennzeichen");
        }
    }
    public string Geometriebehandlung
    {
        get
        {
            return _Geometriebehandlung;
        }
        set
        {
            Set(ref _Geometriebehandlung, value, "Geometriebehandlung");
        }
    }
    public string MitFortführungsnachweis
    {
        get
        {
            return _MitFortführungsnachweis;
        }
        set
        {
            Set(ref _MitFortführungsnachweis, value, "MitFortführungsnachweis");
        }
    }
    public string MitObjektenimFortführungsbereich
    {
        get
        {
            return _MitObjektenimFortführungsbereich;
        }
        set
        {
            Set(ref _MitObjektenimFortführungsbereich, value, "MitObjektenimFortführungsbereich");
        }
    }
    public string MittemporäremArbeitsbereich
    {
        get
        {
            return _MittemporäremArbeitsbereich;
        }
        set
        {
            Set(ref _MittemporäremArbeitsbereich, value, "MittemporäremArbeitsbereich");
        }
    }
    public string Bundesland
    {
        get
        {
            return _Bundesland;
        }
        set
        {
            Set(ref _Bundesland, value, "Bundesland");
        }
    }
    public string Dienststellenschlüssel
    {
        get
        {
            return _Dienststellenschlüssel;
        }
        set
        {
            Set(ref _Dienststellenschlüssel, value, "Dienststellenschlüssel");
        }
    }
    /// <summary>
    /// Holds VerarbeitungsArt items, each giving a text (Art) and a code (Schlüssel) for one
    /// processing mode.
    /// </summary>
    public ObservableCollection<VerarbeitungsArt> ListeDerVerarbeitungsArten
    {
        get
        {
            return _ListeDerVerarbeitungsArten;
        }
        set
        {
            Set(ref _ListeDerVerarbeitungsArten, value, "ListeDerVerarbeitungsArten");
        }
    }
    public ObservableCollection<string> ListeDerKoordinatenSysteme
    {
        get
        {
            return _ListeDerKoordinatenSysteme;
        }
        set
        {
            Set(ref _ListeDerKoordinatenSysteme, value, "ListeDerKoordinatenSysteme");
        }
    }
    public string KoordinatenSystem
    {
        get
        {
            return _KoordinatenSystem;
        }
        set
        {
            Set(ref _KoordinatenSystem, value, "KoordinatenSystem");
        }
    }
    public string LeseCSVDateiLabel
    {
        get
        {
            return _LeseCSVDateiLabel;
        }
        set
        {
            Set(ref _LeseCSVDateiLabel, value, "LeseCSVDateiLabel");
        }
    }
    public string LeseCSVDateiToolTip
    {
        get
        {
            return _LeseCSVDateiToolTip;
        }
        set
        {
            Set(ref _LeseCSVDateiToolTip, value, "LeseCSVDateiToolTip");
        }
    }
    public string LeseBestandsdatenLabel
    {
        get
        {
            return _LeseBestandsdatenLabel;
        }
        set
        {
            Set(ref _LeseBestandsdatenLabel, value, "LeseBestandsdatenLabel");
        }
    }
    public string LeseBestandsdatenToolTip
    {
        get
        {
            return _LeseBestandsdatenToolTip;
        }
        set
        {
            Set(ref _LeseBestandsdatenToolTip, value, "LeseBestandsdatenToolTip");
        }
    }
    public string NasAusgabeLabel
    {
        get
        {
            return _NasAusgabeLabel;
        }
        set
        {
            Set(ref _NasAusgabeLabel, value, "NasAusgabeLabel");
        }
    }
    public string NasAusgabeToolTip
    {
        get
        {
            return _NasAusgabeToolTip;
        }
        set
        {
            Set(ref _NasAusgabeToolTip, value, "NasAusgabeToolTip");
        }
    }
    public string AbbrechenLabel
    {
        get
        {
            return _AbbrechenLabel;
        }
        set
        {
            Set(ref _AbbrechenLabel, value, "AbbrechenLabel");
        }
    }
    public string FontSizeToolTip
    {
        get
        {
            return _FontSizeToolTip;
        }
        set
        {
            Set(ref _FontSizeToolTip, value, "FontSizeToolTip");
        }
    }
    public string StatusZeileToolTip
    {
        get
        {
            return _StatusZeileToolTip;
        }
        set
        {
            Set(ref _StatusZeileToolTip, value, "StatusZeileToolTip");
        }
    }
    /// <summary>
    /// Tooltip for the Dienststellenschlüssel input; both Initialize methods set it.
    /// </summary>
    public string DienststellenschlüsselToolTip
    {
        get
        {
            return _DienststellenschlüsselToolTip;
        }
        set
        {
            Set(ref _DienststellenschlüsselToolTip, value, "DienststellenschlüsselToolTip");
        }
    }
    public string InfoLabel
    {
        get
        {
            return _InfoLabel;
        }
        set
        {
            Set(ref _InfoLabel, value, "InfoLabel");
        }
    }
    public string ProgramCopyright
    {
        get
        {
            return _ProgramCopyright;
        }
        set
        {
            Set(ref _ProgramCopyright, value, "ProgramCopyright");
        }
    }
    public string ZurückLabel
    {
        get
        {
            return _ZurückLabel;
        }
        set
        {
            Set(ref _ZurückLabel, value, "ZurückLabel");
        }
    }
    /// <summary>
    /// Holds the multi-line notice that each Initialize method assigns as its last step.
    /// </summary>
    public string ProgrammInfo
    {
        get
        {
            return _ProgrammInfo;
        }
        set
        {
            Set(ref _ProgrammInfo, value, "ProgrammInfo");
        }
    }
}
}
