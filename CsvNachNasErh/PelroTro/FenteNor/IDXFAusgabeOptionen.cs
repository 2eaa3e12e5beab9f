/*
 * Bundles every export setting and the matching input-mask state into one object of settable
 * properties. That object is passed to IShellMediatorGUI.HoleConfig and SetzeBindings, to each
 * factory maker and to IDXF_Ausgabe, so all of them share the same instance. Option values and
 * their ...Enabled counterparts are separate properties, so whether a choice is available and what
 * it holds change independently. Several choices appear twice, as one bool per item and as a list
 * or number, and the interface itself keeps no link between those forms.
 */
using System.Collections.Generic;
namespace PelroTro.FenteNor
{
    public interface IDXFAusgabeOptionen
    {
        /// <summary>
        /// These three take no arguments, and the interface fixes no order between Initialize and
        /// the mask toggles.
        /// </summary>
        void Initialize();
        void DisableMaske();
        void EnableMaske();
        /// <summary>
        /// One flag switches all group checkboxes together rather than each group separately.
        /// </summary>
        void EnableGruppenCheckboxes(bool Enabled);
        bool Hinzu { get; set; }
        bool HatBestandsdaten { get; set; }
        /// <summary>
        /// The list properties have setters, so a caller can replace a whole list instead of
        /// editing it in place.
        /// </summary>
        List<string> Objektarten { get; set; }
        List<string> Koordinatensysteme { get; set; }
        List<string> Modelle { get; set; }
        string StandardKoordinatenSystem { get; set; }
        string ZiffernVorRechtswert { get; set; }
        /// <summary>
        /// The digits are a string and whether to use them is a separate bool, so both must be set
        /// to take effect together.
        /// </summary>
        bool SollenZiffernVorRechtswert { get; set; }
        bool KoordinatenTransformation{ get; set; }
        bool VerschiebenAufNull { get; set; }
        bool MaßstabHerausrechnen { get; set; }
        bool IndividuellerMaßstab { get; set; }
        bool AufAnderesSystem { get; set; }
        int  CheckedKoordinatensysteme { get; set; }
        string AnderesSystem { get; set; }
        double FaktorRestklaffenverteilung { get; set; }
        /// <summary>
        /// Read-only, unlike its neighbours, so no caller can set it through this interface.
        /// </summary>
        bool DXFSchreiben { get; }
        /// <summary>
        /// Four per-version bools sit beside the int AutoCADVersion and the int list
        /// AutoCADVersionen; nothing here keeps these three views in step.
        /// </summary>
        bool ACADR12 { get; set; }
        bool ACAD2000 { get; set; }
        bool ACAD2007 { get; set; }
        bool ACAD2010 { get; set; }
        int AutoCADVersion { get; set; }
        List<int> AutoCADVersionen { get; set; }
        bool AlleDXFVersionen { get; set; }
        string KartenMaßstab { get; set; }
        bool MarkierePasspunkte { get; set; }
        bool AusgabeNachDarstellungpriorität { get; set; }
        bool VereinfachteLayerstruktur { get; set; }
        bool StarteAutoCAD { get; set; }
        bool NurPunkteMitKartendarstellung { get; set; }
        bool MitPunktNummern { get; set; }
        bool ZusatzInfosVermessungspunkte { get; set; }
        bool Gruppe1_Flurstuecke { get; set; }
        bool Gruppe1_UmringAlsLinie { get; set; }
        bool Eigentümerangaben { get; set; }
        bool Gruppe3_Gebaeude { get; set; }
        bool Gruppe4_TatsNutzungen { get; set; }
        bool Gruppe5_Bauwerke { get; set; }
        bool Gruppe6_Relief { get; set; }
        bool Gruppe7_GesFestlegungen { get; set; }
        bool Gruppe9_Migrationsobjekte { get; set; }
        bool ThemaFlurkarte { get; set; }
        bool ThemaLageplan { get; set; }
        bool Abgabe { get; set; }
        bool AutomAppStart { get; set; }
        /// <summary>
        /// As with the AutoCAD settings, a list of type names coexists with one bool per point file
        /// type below.
        /// </summary>
        List<string> PunktDateitypen { get; set; }
        bool PunktdateiNrwTxt { get; set; }
        bool PunktdateiNrwCsv { get; set; }
        bool PunktdateiGsi16 { get; set; }
        bool PunktdateiEinfach { get; set; }
        bool PunktdateiLiPuLi { get; set; }
        bool PunktdateiAlkis { get; set; }
        /// <summary>
        /// The owner output types repeat the same pattern of a name list plus one bool each.
        /// </summary>
        List<string> EigentümerDateitypen { get; set; }
        bool EigentümerHtml { get; set; }
        bool EigentümerHtmlMiniGis { get; set; }
        bool EigentümerText { get; set; }
        bool EigentümerTabelle { get; set; }
        bool EigentümerHausnummern { get; set; }
        bool EigentümerStruct { get; set; }

        bool VorgabeDateinamen { get; set; }
        bool Reservierungen { get; set; }
        bool Signaturen { get; set; }

        /// <summary>
        /// Status texts live on the options object, so the settings contract also carries display
        /// text.
        /// </summary>
        string StatusLabel1 { get; set; }
        string StatusLabel2 { get; set; }
        /// <summary>
        /// Each ...Enabled flag is distinct from its option, so a disabled option can still hold
        /// true.
        /// </summary>
        bool HinzuEnabled { get; set; }
        bool ModelleEnabled { get; set; }
        bool ObjektartenEnabled { get; set; }
        bool KoordinatensystemeEnabled { get; set; }
        bool KoordinatenTransformationEnabled { get; set; }
        bool AdditionZumRechtswertEnabled { get; set; }
        bool AddiereRechtswertFixEnabled { get; set; }
        bool TransformationsRechneParameterEnabled { get; set; }
        bool HerausrechnenEnabled { get; set; }
        bool IndivMassstabEnabled { get; set; }
        bool VerschiebenAufNullEnabled { get; set; }
        bool AufAnderesSystemEnabled { get; set; }
        bool DxfOptionenEnabled { get; set; }
        bool ACAD_SimpleEnabled { get; set; }
        bool ACAD2000Enabled { get; set; }
        bool ACAD2007Enabled { get; set; }
        bool ACAD2010Enabled { get; set; }
        bool AufteilenNachPrioritaetEnabled { get; set; }
        bool MasstabEnabled { get; set; }
        bool MarkierePasspunktEnabled { get; set; }
        bool StarteAutoCADEnabled { get; set; }
        bool NurPunkteMitKartendarstellungEnabled { get; set; }
        bool MitPunktNummernEnabled { get; set; }
        bool ZusatzVermPunkteEnabled { get; set; }
        bool Gruppe1Enabled { get; set; }
        bool Gruppe1_UmringAlsLinieEnabled { get; set; }
        bool MitEigentuemerangabenEnabled { get; set; }
        bool Gruppe3Enabled { get; set; }
        bool Gruppe4Enabled { get; set; }
        bool Gruppe5Enabled { get; set; }
        bool Gruppe6Enabled { get; set; }
        bool Gruppe7Enabled { get; set; }
        bool Gruppe9Enabled { get; set; }
        bool FlurkarteEnabled { get; set; }
        bool LageplanEnabled { get; set; }
        bool AbgabeEnabled { get; set; }
        bool PunktdateiEnabled { get; set; }
        bool EigentümerEnabled { get; set; }
        /// <summary>
        /// The only visibility flag; every other UI flag here controls enablement.
        /// </summary>
        bool EigentümerStructVisible { get; set; }
        string DateiNameOhneEndung { get; set; }
        bool SchreibeDXFEnabled { get; set; }
  
    }
}
