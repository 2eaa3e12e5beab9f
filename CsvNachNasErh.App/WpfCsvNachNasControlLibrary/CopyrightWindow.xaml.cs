/*
 * Footer control that takes an Ausgabe_ViewModel as its DataContext and passes the info and
 * language button clicks straight to that view model.
 */
using System.Windows;
using System.Windows.Controls;
using ViewModels;

namespace WpfCsvNachNasControlLibrary
{
    /// <summary>
    /// Die Fußzeile: Copyright, Info und die Wahl der Sprache.
    /// </summary>
    public partial class CopyrightWindow : UserControl
    {
        public CopyrightWindow(Ausgabe_ViewModel ViewModel)
        {
            InitializeComponent();
            DataContext = ViewModel;
        }

        /// <summary>
        /// Casts DataContext again on each click, so the handlers follow any later change of
        /// DataContext.
        /// </summary>
        private Ausgabe_ViewModel ViewModel
        {
            get { return (Ausgabe_ViewModel)DataContext; }
        }

        private void InfoButton(object sender, RoutedEventArgs e) { ViewModel.InfoButton(); }
        private void TranslateToGerman(object sender, RoutedEventArgs e) { ViewModel.TranslateToGerman(); }
        private void TranslateToEnglish(object sender, RoutedEventArgs e) { ViewModel.TranslateToEnglish(); }
    }
}
