/*
 * Code-behind for a window built from its XAML layout; the OK button handler simply closes it.
 */
using System.Windows;
using System.Windows.Controls;

namespace WelmeVia
{
    /// <summary>
    /// Interaction logic for AboutDlg.xaml
    /// </summary>
    public partial class AboutDlg : Window
    {
        public AboutDlg()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
