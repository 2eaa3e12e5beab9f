/*
 * Builds and drives a WPF start window whose content area swaps between a main output view and an
 * info view, and reacts to button presses that arrive as plain strings over the MVVM Light
 * messenger. The public constructor subscribes to those messages, and Start then builds the
 * window. The model, label data and view model created in Start are shared by every handler
 * afterwards, so the handlers assume Start has run. Handlers pass the real work to the model:
 * choosing the input file, reading existing data, starting output, and closing both model and
 * window.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using WpfCsvNachNasControlLibrary;
using RalviNex;
using RenraVio;

namespace PelroTro.CsvNachNasErh
{
    public sealed class CsvNachNasErhController : Controllers.BaseController
    {
        private CsvNachNasErhController()
        { }

        private Service.IMainMindowService MainMindowService
        { get; set; }


        /// <summary>
        /// The service may be null; it is only read in GetMainWindowView, to fetch the model.
        /// </summary>
        public CsvNachNasErhController(Service.IMainMindowService mainMindowService)
        {
            MainMindowService = mainMindowService;
            RegisterMethods();
        }

        private void RegisterMethods()
        {
            // Every string sent through the default messenger reaches ButtonS, so strings that
            // match no known message fall into its final branch and are only written to the
            // console.
            Messenger.Register<string>(this, (msg) => ButtonS(msg));
        }

        /// <summary>
        /// Dispatches button messages by exact string match against the SYBEVAN_CsvNachNasErhMessages
        /// constants; the first match wins.
        /// </summary>
        private void ButtonS(string msg)
        {
            if (msg == SYBEVAN_CsvNachNasErhMessages.AuswahlCsvDatei)
            {
                AuswahlCsvDatei();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.LeseBestandsdaten)
            {
                LeseBestandsdaten();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.NASAusgabeStarten)
            {
                NASAusgabeStarten();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.AusgabeAbbrechen)
            {
                CloseMainWindow();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.InfoButton)
            {
                InfoButton();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.ZurückButton)
            {
                ZurückButton();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.TranslateToGerman)
            {
                TranslateToGerman();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.TranslateToEnglish)
            {
                TranslateToEnglish();
            }
            else if (msg == SYBEVAN_CsvNachNasErhMessages.ShowMessageBox)
            {
                ShowMessageBox();
            }
            else
            {
                System.Console.WriteLine("PELROTRO.CSVNACHNASERH.CSVNACHNASERHCONTROLLER.BUTTONS ! " + msg);
            }
        }

        public void Start()
        {
            ShowViewMain();
        }

        private ViewModels.Ausgabe_ViewModel Ausgabe_ViewModel
        { get; set; }

        private CsvNachNasErh_ViewLabelData Ausgabe_ViewLabelData
        { get; set; }


        private CSVNAS_Model Model
        { get; set; }


        /// <summary>
        /// The view model's ViewData points at the model's configuration object, so the view and
        /// the model work on the same configuration.
        /// </summary>
        private object GetMainWindowView()
        {
            if (MainMindowService != null)
            { Model = MainMindowService.GetModel(); }
            
            Ausgabe_ViewLabelData = new CsvNachNasErh_ViewLabelData();
            Ausgabe_ViewModel = new ViewModels.Ausgabe_ViewModel(Ausgabe_ViewLabelData);
            Ausgabe_ViewModel.ViewData = Model.Config;
            
            StartFenster returnWert = new StartFenster(Ausgabe_ViewModel);
            return returnWert;
        }

        private void InfoButton()
        {
            // Replacing HauptFenster swaps the content of the start window; the main view stays in
            // Ausgabe_View, so ZurückButton can put it back.
            StartWindowViewModel.HauptFenster = new WpfCsvNachNasControlLibrary.InfoFenster(Ausgabe_ViewModel);
        }

        private void ZurückButton()
        {
            StartWindowViewModel.HauptFenster = Ausgabe_View;
        }

        private void TranslateToGerman()
        {
            Ausgabe_ViewLabelData.Initialize("DE");
        }
        private void TranslateToEnglish()
        {
            Ausgabe_ViewLabelData.Initialize("EN");
        }

        private void AuswahlCsvDatei()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // The cast throws InvalidCastException if the configuration is of another type. The
            // dialog opens preset with the name of the current input file and, if it exists, that
            // file's folder.
            openFileDialog.FileName = System.IO.Path.GetFileName(((GCR60.ConfigBASISPunktausgabe)Model.Config).Eingabedatei); // Default file name

            string path = System.IO.Path.GetDirectoryName(((GCR60.ConfigBASISPunktausgabe)Model.Config).Eingabedatei);
            // Path.GetDirectoryName returns null or an empty string for a bare file name or a
            // root; Directory.Exists is false for both, so the dialog keeps its default folder.
            if (System.IO.Directory.Exists(path))
            { openFileDialog.InitialDirectory = path; }

            openFileDialog.Title = "Die Eingabedatei im CSV-Format";
            openFileDialog.Filter = "TXT-Daten (*.txt)|*.txt|CSV-Daten (*.csv)|*.csv|Alle Dateien (*.*)|*.*";
            // ShowDialog returns a nullable bool; comparing with true treats cancel and null
            // alike, and the model's input file stays unchanged.
            if (openFileDialog.ShowDialog() == true)
            {
                Model.ÜbernehmeEingabeDatei(openFileDialog.FileName);
            }
        }

        private void LeseBestandsdaten()
        {
            Model.DoLeseBestandsdaten();

            #region AusgabeToolTip
            // The tooltip is set only once the existing data has been read.
            Ausgabe_ViewLabelData.NasAusgabeToolTip = "Zunächst wird die Datei mit den neuen und geänderten Punkten erstellt, dann die mit den unveränderten Punkten.";
            #endregion
        }

        private void NASAusgabeStarten()
        {
            if (Model != null)
            {
                // Output runs first, then the window closes; CloseMainWindow also calls
                // Model.Close.
                Model.DoStart();
               CloseMainWindow();
            }
        }

        private void ShowMessageBox()
        {
            System.Windows.MessageBox.Show(Model.MessageMeldung, Model.MessageTitel);
        }
        
        #region StartFenster  aufbauen

        private Views.StartWindow StartWindow
        { get; set; }

        private object Ausgabe_View
        { get; set; }
 
        private object Copyright_View
        { get; set; }

        private void ShowViewMain()
        {
            StartWindow = new Views.StartWindow();

            StartWindowViewModel = new ViewModels.StartWindowViewModel();
            StartWindow.DataContext = StartWindowViewModel;

            // This call must come before the lines below, because it assigns Model and
            // Ausgabe_ViewLabelData, which those lines dereference.
            Ausgabe_View = GetMainWindowView();
            Model.ProgrammName = "GCR-Csv nach NasErh V 2.3";
            StartWindowViewModel.ProgramName = Model.ProgrammName;
            StartWindowViewModel.HauptFenster = Ausgabe_View;
            Ausgabe_ViewLabelData.ProgramCopyright = "Copyright 2014-2016 Max Mustermann";
            Copyright_View = new WpfCsvNachNasControlLibrary.CopyrightWindow(Ausgabe_ViewModel);
            StartWindowViewModel.CopyrightPanel = Copyright_View;
            StartWindow.Show();
        }
        
        private void CloseMainWindow()
        {
            // The model is closed first, then the window; StartWindow exists only after Start has
            // run.
            if (Model != null)
            { Model.Close(); }

            StartWindow.Close();
        }

        private ViewModels.StartWindowViewModel StartWindowViewModel
        { get; set; }

        #endregion
    }
}
