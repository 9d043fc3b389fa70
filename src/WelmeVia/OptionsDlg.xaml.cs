/*
 * Code-behind for the options dialog: it warns once that a language change needs a restart, and it
 * reports OK as a true dialog result.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelmeVia
{
    /// <summary>
    /// Interaction logic for OptionsDlg.xaml
    /// </summary>
    public partial class OptionsDlg : Window
    {
        private bool _LanguageNotificationShown;

        public OptionsDlg()
        {
            InitializeComponent();
            this.Loaded += (sender, ea) =>
            {
                // Hooked up only after Loaded, so selection changes made while the window is still
                // initializing don't show the message; the flag then limits it to the first
                // change.
                lstLanguages.SelectionChanged += (sender2, ea2) =>
                {
                    if (!_LanguageNotificationShown)
                    {
                        _LanguageNotificationShown = true; // only show once
                        MessageBox.Show(Properties.Resources.Msg_LanguageChangeNeedsRestart, Title, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                };
            };
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // MainViewModel keeps and saves the edited options only when ShowDialog returns true.
            this.DialogResult = true;
            this.Close();
        }
    }
}
