/*
 * Input-mask control bound to an Ausgabe_ViewModel; each of its four button handlers only passes
 * the click on to the view model method of the same name.
 */
using System.Windows;
using System.Windows.Controls;
using ViewModels;

namespace WpfCsvNachNasControlLibrary
{
    /// <summary>
    /// Die Eingabemaske; die Knöpfe rufen die Methoden des Ausgabe_ViewModel.
    /// </summary>
    public partial class StartFenster : UserControl
    {
        public StartFenster(Ausgabe_ViewModel ViewModel)
        {
            InitializeComponent();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Cast anew on every click, so the handlers act on whatever DataContext holds at that
        /// moment.
        /// </summary>
        private Ausgabe_ViewModel ViewModel
        {
            get { return (Ausgabe_ViewModel)DataContext; }
        }

        private void AuswahlCsvDatei(object sender, RoutedEventArgs e) { ViewModel.AuswahlCsvDatei(); }
        private void LeseBestandsdaten(object sender, RoutedEventArgs e) { ViewModel.LeseBestandsdaten(); }
        private void NASAusgabeStarten(object sender, RoutedEventArgs e) { ViewModel.NASAusgabeStarten(); }
        private void AusgabeAbbrechen(object sender, RoutedEventArgs e) { ViewModel.AusgabeAbbrechen(); }
    }
}
