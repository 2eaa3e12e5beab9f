/*
 * Turns user actions on the output view into MvvmLight messages: each action method sends a fixed
 * string from SYBEVAN_CsvNachNasErhMessages through Messenger.Default, so whichever recipient is
 * registered for strings decides what happens. The view model also keeps a font size tied to the
 * view width. StatusMessage wraps a status string so it can travel as its own message type.
 */
using PelroTro.ViewModelSupport;
using GalaSoft.MvvmLight.Messaging;

namespace ViewModels
{
    public sealed class Ausgabe_ViewModel : ViewModelBase
    {
        #region Fields, Properties, Commands
        private int _FontSize;
        private int _Width;

        public ViewLabelsBase ViewLabelData { get; set; }
        #endregion
        #region Constructors
        public Ausgabe_ViewModel(PelroTro.ViewModelSupport.ViewLabelsBase ViewLabels) : base(ViewLabels)
        {
            ViewLabelData = ViewLabels;
            // FontSize is set before Width, so once the Width setter reports a change from its
            // initial 0, the derived value replaces this 7; for 640 that is 640 / 50 = 12.
            FontSize = 7;
            Width = 640;
        }
        #endregion

        #region Initialization
        public override void Prepare_Component()
        {
           
        }

        public override void Initialize_Component()
        {
           
        }

       
        #endregion
        public int FontSize
        {
            get
            {
                return _FontSize;
            }
            set
            {
                Set(ref _FontSize, value);
            }
        }

        public int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                // FontSize follows Width only when Set reports a change; integer division
                // truncates, so 640 gives 12, 675 gives 13 and any width below 50 gives 0.
                if (Set(ref _Width, value))
                {
                    FontSize = value / 50;
                }
            }
        }

        public void AuswahlCsvDatei()
        {
            // Only the string constant is sent, with no payload, so recipients tell the actions
            // apart by comparing the text.
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.AuswahlCsvDatei);
        }

        public void WidthChanged()
        {
            
        }

        public void LeseBestandsdaten()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.LeseBestandsdaten);
        }

        public void NASAusgabeStarten()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.NASAusgabeStarten);
        }

        public void AusgabeAbbrechen()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.AusgabeAbbrechen);
        }
        
        public void InfoButton()
        {
            // Two messages go out in this order: first a StatusMessage carrying the InfoButton
            // constant, for recipients registered on that type, then the same text as a plain
            // string.
            Messenger.Default.Send<StatusMessage>(new StatusMessage(SYBEVAN_CsvNachNasErhMessages.InfoButton));
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.InfoButton);
        }

        public void ZurückButton()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.ZurückButton);
        }

        public void TranslateToEnglish()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.TranslateToEnglish);
        }

        public void TranslateToGerman()
        {
            Messenger.Default.Send<string>(SYBEVAN_CsvNachNasErhMessages.TranslateToGerman);
        }
    }
    /// <summary>
    /// Gives status text its own message type, so Messenger recipients can register for it
    /// separately from the plain string commands.
    /// </summary>
    public class StatusMessage
    {
        public StatusMessage(string Status)
        {
            this.Status = Status;
        }
        public string Status { get; set; }
    }
    
}
