/*
 * WPF application object that keeps the command-line arguments and, on startup, wraps them in a
 * MainService, hands it to a new controller and starts that controller; on exit it forces code 0
 * and releases the controller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using PelroTro.ViewModelSupport;
using PelroTro.CsvNachNasErh;
using Service;

public sealed class SybevanCsvNasErhApp : global::System.Windows.Application
{
    CsvNachNasErhController Controller;
    private String[] asCmdLine { get; set; }
    public SybevanCsvNasErhApp(String[] asCmdLine)
    {
        this.asCmdLine = asCmdLine;
    }
    protected override void OnStartup(System.Windows.StartupEventArgs e)
    {
        base.OnStartup(e);
        Controller = new CsvNachNasErhController((Service.IMainMindowService)new Service.MainService(asCmdLine));
        Controller.Start();
    }
    protected override void OnExit(global::System.Windows.ExitEventArgs e)
    {
        // This is set before base.OnExit, so Exit event handlers see 0.
        e.ApplicationExitCode = 0;
        base.OnExit(e);
        Controller = null;
    }
}
