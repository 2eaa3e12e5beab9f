using System.Windows;
using System.Windows.Controls;
using ViewModels;

namespace WpfCsvNachNasControlLibrary
{
    /// <summary>
    /// Die Programminformation mit dem Knopf zurück zur Eingabemaske.
    /// </summary>
    public partial class InfoFenster : UserControl
    {
        public InfoFenster(Ausgabe_ViewModel ViewModel)
        {
            InitializeComponent();
            DataContext = ViewModel;
        }

        private void ZurückButton(object sender, RoutedEventArgs e) { ((Ausgabe_ViewModel)DataContext).ZurückButton(); }
    }
}
