using System.Windows;

namespace PelroTro.CsvNachNasErh.Views
{
    /// <summary>
    /// Das Hauptfenster; sein DataContext ist das StartWindowViewModel des Controllers.
    /// </summary>
    public partial class StartWindow : Window
    {
        public StartWindow()
        {
            InitializeComponent();
        }
    }
}
