/*
 * Sets the UI culture from the saved language option at startup, creates the tray icon resource,
 * and disposes that icon on exit.
 */
using System.Windows;
using H.NotifyIcon;

namespace WelmeVia
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        private TaskbarIcon _TrayIcon;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // Applied first so strings read afterwards come in the chosen culture.
            LocalizationStrings.Instance.NameCulture = MainViewModel.Instance.Options.Language;
            _TrayIcon = (TaskbarIcon)FindResource("TrayIcon");
            _TrayIcon.ForceCreate(false);
        }

        private void Application_Exit(object sender, ExitEventArgs e)
        {
            _TrayIcon?.Dispose();
        }
    }
}
