using GalaSoft.MvvmLight;

namespace ViewModels
{
    public sealed class StartWindowViewModel : BaseViewModel
    {
        #region Fields, Properties, Commands
        /// <summary>
        /// These three slots are typed as object, so a binding can hand over any value or view
        /// element.
        /// </summary>
        private object _ProgramName;
        private object _HauptFenster;
        private object _CopyrightPanel;
        private int _FontSize;
        private int _Width;

        public object ProgramName
        {
            get
            {
                return _ProgramName;
            }
            set
            {
                Set(ref _ProgramName, value);
            }
        }

        public object HauptFenster
        {
            get
            {
                return _HauptFenster;
            }
            set
            {
                Set(ref _HauptFenster, value);
            }
        }

        public object CopyrightPanel
        {
            get
            {
                return _CopyrightPanel;
            }
            set
            {
                Set(ref _CopyrightPanel, value);
            }
        }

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
                // On a change, FontSize is recomputed by integer division (800 gives 16, anything
                // under 50 gives 0), and a Width notification is then raised after the FontSize
                // one.
                if (Set(ref _Width, value))
                {
                    FontSize = value / 50;
                    RaisePropertyChanged("Width");
                }
            }
        }
        #endregion

        #region Constructors
        public StartWindowViewModel()
        {
            // Assigning through the property rather than the field runs the setter, so FontSize is
            // derived here as well.
            Width = 640;
        }
        #endregion

        #region Commands



        #endregion
       
    }



}
