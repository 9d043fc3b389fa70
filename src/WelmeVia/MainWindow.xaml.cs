using System;
using System.Windows;
using System.Windows.Input;

namespace WelmeVia
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Button_MouseEnter(object sender, MouseEventArgs e)
        {
            MainViewModel.Instance.ShowButtonInfoCommand.Execute(((FrameworkElement)sender).DataContext);
        }

        /// <summary>
        /// Lets the tray open the window again.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            MainViewModel.Instance.MainWindow = null;
        }
    }
}
