/*
 * Inserts one block named "Nutzungsart" into a drawing for an actual-use object and hangs five
 * text attributes on it: the id, then a key and a description for each of two schemes. Schreibe is
 * the only entry point. It casts the object, fixes the base layer, reads the text height, writes
 * the block, and restores the layer that was active before. Each attribute helper makes its own
 * layer active and sets that layer's visibility and plotting before adding the attribute. Nothing
 * is drawn when the configured AutoCAD version is 12.
 */
using System;
using PelroTro.CadBase;
using PelroTro.FM_NAS_HelperClasses;

namespace PelroTro.FenteNor
{
    public sealed class NutzungsBlockInZeichnungSchreiber
    {
        private Ifm_ac_Zeichnung Zeichnung;
        private string _BeschriftungsText;

        private AA_Objekt AA_O;
        private string BasisLayer;
        /// <summary>
        /// Only AutoCADVersion is read from it.
        /// </summary>
        private IDXFAusgabeOptionen Config;
        private IFM_AC_Triple StartPoint;
        private double Maßstab;
        private ALKIS_SchriftSignatur SchriftSignaturDefinition;
        private AP_PTO Pto;
        private Ausgabethema Thema;

        private Ifm_ac_AttributeReference oAttrib;
        private IFM_AC_BlockReference oBlock;

        private AX_TatsaechlicheNutzung Fls;

        /// <summary>
        /// Read from the active text style in Schreibe. It sets the vertical step between a key and
        /// its description.
        /// </summary>
        private double BeschriftungsHöhe;
        /// <summary>
        /// Vertical offset of the next attribute. Each helper resets it to 0 before use.
        /// </summary>
        private double BeschriftungsPosition;

        public NutzungsBlockInZeichnungSchreiber
            (Ifm_ac_Zeichnung Zeichnung, string BeschriftungsText, AA_Objekt AA_O, string BasisLayer, IDXFAusgabeOptionen Config,
            IFM_AC_Triple StartPoint, double Maßstab,
            ALKIS_SchriftSignatur SchriftSignaturDefinition, AP_PTO Pto, Ausgabethema Thema)
        {
            this.Zeichnung = Zeichnung;
            this._BeschriftungsText = BeschriftungsText;

            this.AA_O = AA_O;
            this.BasisLayer = BasisLayer;
            this.Config = Config;
            this.StartPoint = StartPoint;
            this.Maßstab = Maßstab;
            this.SchriftSignaturDefinition = SchriftSignaturDefinition;
            this.Pto = Pto;
            this.Thema = Thema;
        }

        public string BeschriftungsText
        {
            get { return _BeschriftungsText; }
        }

        /// <summary>
        /// Returns true only when the block was written, which means the version is anything other
        /// than 12.
        /// </summary>
        public bool Schreibe()
        {
            bool Ergebnis = false;

            // AA_O must be an AX_TatsaechlicheNutzung, otherwise the cast throws.
            Fls = (AX_TatsaechlicheNutzung)AA_O;
            // Replaces whatever base layer the constructor received, so every layer name starts
            // with "40_Nutzungsart".
            this.BasisLayer = "40_Nutzungsart";

            // Colour 7 is set only if the insert layer could be made active.
            if (Zeichnung.SetActiveLayer(this.BasisLayer + "_Insert"))
            {
                Zeichnung.ActiveLayer.Color = 7;
            }

            BeschriftungsHöhe = Zeichnung.ActiveTextStyle.Height;

            // Remembered here and made active again at the end, because the helpers leave a
            // different layer active.
            string LayerName = Zeichnung.ActiveLayer.Name;

            if (Config.AutoCADVersion != 12)
            {
                SchreibeFürModernesAutocad();
                Ergebnis = true;
            }

            Zeichnung.SetActiveLayer(LayerName);

            return Ergebnis;
        }



        private void SchreibeFürModernesAutocad()
        {
            SchreibeNutzungsBlock();
        }

        private void SchreibeNutzungsBlock()
        {
            string BlockName = "Nutzungsart";

            // The block definition has to exist before a reference to it is inserted.
            Zeichnung.AddBlockDef(BlockName);

            //Block einfügen
            oBlock = Zeichnung.ModelSpace.InsertBlock(StartPoint, BlockName, Maßstab, Maßstab, Maßstab);
            // The reference sits at StartPoint with the same Maßstab on all three axes. Its
            // display priority is set to 999.
            oBlock.DarstellungPriorität = 999;

            // Each helper changes the active layer, and the attributes are added in this order.
            SchreibeNutzungsartId();
            SchreibeNrw();
            SchreibeSN();
        }

        private void SchreibeNutzungsartId()
        {
            Zeichnung.SetActiveLayer(BasisLayer + "_Nutzungsbeschreibung_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            // The id layer is switched off and not plotted.
            Zeichnung.ActiveLayer.LayerOn = false;
            Zeichnung.ActiveLayer.Plottable = false;

            //Attribute schreiben
            if (SchriftSignaturDefinition != null)
            {
                // Colour 7 is the default. A text signature replaces it with the signature's
                // colour and sets the plot style "Schrift_" plus the colour name.
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            BeschriftungsPosition = 0;
            // The id attribute sits at the block origin. This is the only attribute kept in
            // oAttrib.
            oAttrib = oBlock.AddAttrib(Fls.id, 0, BeschriftungsPosition, 0, "Id");
        }

        private void SchreibeNrw()
        {
            Zeichnung.SetActiveLayer(BasisLayer + "_NRWSchlüssel_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            // The NRW key layer is on and plotted.
            Zeichnung.ActiveLayer.LayerOn = true;
            Zeichnung.ActiveLayer.Plottable = true;

            //Attribute schreiben
            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }
            BeschriftungsPosition = 0;

            oBlock.AddAttrib(Fls.NutzungsartNRWSchlüssel, 0, BeschriftungsPosition, 0, "NRWSchlüssel");
            
            //Bezeichnung
            Zeichnung.SetActiveLayer(BasisLayer + "_NRWBeschreibung_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            Zeichnung.ActiveLayer.LayerOn = true;
            // The NRW description layer is on but not plotted.
            Zeichnung.ActiveLayer.Plottable = false;

            //Attribute schreiben
            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }
            // The description goes 1.2 text heights below the key. For example, a height of 2.5
            // gives an offset of −3.0.
            BeschriftungsPosition -= BeschriftungsHöhe * 1.2;
            oBlock.AddAttrib(Fls.NutzungsartNRWBeschreibung, 0, BeschriftungsPosition, 0, "NRWBeschreibung");

        }

        private void SchreibeSN()
        {
            Zeichnung.SetActiveLayer(BasisLayer + "_SachsenSchlüssel_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            // The SN key layer is off but plotted.
            Zeichnung.ActiveLayer.LayerOn = false;
            Zeichnung.ActiveLayer.Plottable = true;

            //Attribute schreiben
            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }

            // Reset so the SN pair starts at the origin again and does not stack below the NRW
            // pair.
            BeschriftungsPosition = 0;
            oBlock.AddAttrib(Fls.NutzungsartSNSchlüssel, 0, BeschriftungsPosition, 0, "SNSchlüssel");

            //Bezeichnung
            Zeichnung.SetActiveLayer(BasisLayer + "_SachsenBeschreibung_Attrib");
            Zeichnung.ActiveLayer.Color = 7;
            // The SN description layer is off and not plotted.
            Zeichnung.ActiveLayer.LayerOn = false;
            Zeichnung.ActiveLayer.Plottable = false;

            //Attribute schreiben
            if (SchriftSignaturDefinition != null)
            {
                Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
                Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
                Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
            }
            BeschriftungsPosition -= BeschriftungsHöhe * 1.2;
            oBlock.AddAttrib(Fls.NutzungsartNRWBeschreibung, 0, BeschriftungsPosition, 0, "SNBeschreibung");

        }
    }
}
