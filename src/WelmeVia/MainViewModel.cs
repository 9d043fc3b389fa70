using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using GalaSoft.MvvmLight.Command;

namespace WelmeVia
{
    /// <summary>
    /// View model shared by the bar, the about box and the options dialog through the single
    /// Instance below.
    /// </summary>
    public class MainViewModel : GalsaRia.Bindable
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public MainViewModel()
        {
        }

        /// <summary>
        /// Lock object for the singleton.
        /// </summary>
        private static readonly object _InstanceLock = new object();

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static MainViewModel _Instance;

        /// <summary>
        /// Singleton (lazy) instance of view model.
        /// </summary>
        public static MainViewModel Instance
        {
            get
            {
                lock (_InstanceLock)
                {
                    // The lock makes sure that concurrent first calls still create only one
                    // instance.
                    return _Instance ?? (_Instance = new MainViewModel());
                }
            }
        }

        /// <summary>
        /// Loaded once when the instance is created, and replaced only when the options dialog is
        /// confirmed.
        /// </summary>
        public Options Options { get; private set; } = Options.Load();

        /// <summary>
        /// Main window of the application which shows up when clicking on a button.
        /// It can be closed without actually closing the application, because there is the system tray icon with a context menu.
        /// </summary>
        public MainWindow MainWindow
        {
            get;
            set;
        }

        /// <summary>
        /// Path points to the location where we store an optional JSON file with user options.
        /// </summary>
        public static string DataFolderPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"OBTETRA\NetBar");

        /// <summary>
        /// Path to the file which defines all controls of this application.
        /// </summary>
        public static string DefinitionFilePath => Path.Combine(GalsaRia.PathExt.GetCallerAssemblyFolderPath(), "NetBarDefinition.json");

        /// <summary>
        /// The whole definition of buttons and lists.
        /// </summary>
        public static NetBarDefinition Definition => NetBarDefinition.Load(DefinitionFilePath);

        /// <summary>
        /// Only the non-hidden buttons, independent from their grid position.
        /// </summary>
        public IEnumerable<ButtonDefinition> Buttons => Definition.Buttons.Where(b => b.IsButtonAvailable);

        /// <summary>
        /// The title of the application from definition.
        /// </summary>
        public string Title => Definition.Title;

        /// <summary>
        /// Read from the entry assembly's file on every access, so the about box shows the version
        /// of the running executable.
        /// </summary>
        public FileVersionInfo VersionInfo => FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location);

        /// <summary>
        /// Gets the copyright boilerplate text.
        /// </summary>
        public string Copyright => VersionInfo.LegalCopyright;

        /// <summary>
        /// Gets the product version.
        /// </summary>
        public string ProductVersion => VersionInfo.ProductVersion;

        /// <summary>
        /// Static field behind an instance property, so the current description is shared by every
        /// MainViewModel, not just Instance.
        /// </summary>
        private static string _CurrentButtonInfo;

        public string CurrentButtonInfo
        {
            get =>  _CurrentButtonInfo;
            set
            {
                // Notifies only on a real change, so setting the same description again raises no
                // PropertyChanged.
                if (value != _CurrentButtonInfo)
                {
                    _CurrentButtonInfo = value;
                    RaisePropertyChanged(nameof(CurrentButtonInfo));
                }
            }
        }

        private RelayCommand _ShowWindowCommand;

        public RelayCommand ShowWindowCommand
        {
            get
            {
                return _ShowWindowCommand
                    ?? (_ShowWindowCommand = new RelayCommand(
                    () =>
                    {
                        // The window is opened only while MainWindow is null. MainWindow resets
                        // it when it closes, so a later call opens it again.
                        if (MainWindow == null)
                        {
                            MainWindow = new MainWindow();
                            // ShowDialog blocks until the window closes, so this command does not
                            // return while the main window is open.
                            MainWindow.ShowDialog();
                        }
                    }));
            }
        }

        private RelayCommand<ButtonDefinition> _ShowButtonInfoCommand;

        public RelayCommand<ButtonDefinition> ShowButtonInfoCommand
        {
            get
            {
                return _ShowButtonInfoCommand
                    ?? (_ShowButtonInfoCommand = new RelayCommand<ButtonDefinition>(
                    (button) =>
                    {
                        // A null button or a null description clears the info text instead of
                        // leaving the previous one visible.
                        CurrentButtonInfo  = button?.Description ?? "";
                    }));
            }
        }

        private RelayCommand _ShowAboutDialog;

        public RelayCommand ShowAboutDialog
        {
            get
            {
                return _ShowAboutDialog
                    ?? (_ShowAboutDialog = new RelayCommand(
                    () =>
                    {
                        // Owned by MainWindow, which can be null if the about box is opened before
                        // the main window.
                        AboutDlg dlg = new AboutDlg()
                        {
                            Owner = MainWindow
                        };
                        dlg.ShowDialog();
                    }));
            }
        }

        private RelayCommand<ButtonDefinition> _ExecuteButtonCommand;

        public RelayCommand<ButtonDefinition> ExecuteButtonCommand
        {
            get
            {
                return _ExecuteButtonCommand
                    ?? (_ExecuteButtonCommand = new RelayCommand<ButtonDefinition>(
                    (button) =>
                    {
                        ExecuteButton(button);
                    }));
            }
        }

        private RelayCommand<string> _ExecuteIdCommand;

        public RelayCommand<string> ExecuteIdCommand
        {
            get
            {
                return _ExecuteIdCommand
                    ?? (_ExecuteIdCommand = new RelayCommand<string>(
                    (string id) =>
                    {
                        // Only visible buttons are searched. An unknown or hidden ID gives null,
                        // which ExecuteButton rejects with an exception.
                        ExecuteButton(Buttons.FirstOrDefault(b => b.ID == id));
                    }));
            }
        }

        private RelayCommand _ExitApplicationCommand;

        public RelayCommand ExitApplicationCommand
        {
            get
            {
                return _ExitApplicationCommand
                    ?? (_ExitApplicationCommand = new RelayCommand(
                    () =>
                    {
                        Application.Current.Shutdown();
                    }));
            }
        }

        /// <summary>
        /// Starts the executable program of a button or runs its internal action.
        /// </summary>
        /// <param name="button">The button definition.</param>
        private void ExecuteButton(ButtonDefinition button)
        {
            if (button == null)
                throw new ArgumentNullException(nameof(button));

            // Internal executables carry a one-character prefix that is stripped, for example a
            // prefix followed by "OPTIONS" opens the options dialog.
            if (button.IsInternalExecutable)
            {
                var name = button.Executable.Substring(1);
                if (name == "OPTIONS")
                    ShowOptionsDialog();
                else
                    throw new InvalidOperationException("Unknown internal executable");
            }
            else
            {
                button.ExecuteApplication();
            }
        }

        /// <summary>
        /// Shows the settings dialog.
        /// </summary>
        private void ShowOptionsDialog()
        {
            // The dialog edits a clone, so Cancel or closing the window leaves the live options
            // unchanged.
            OptionsViewModel vm = new OptionsViewModel(Options.Clone() as Options);
            OptionsDlg dlg = new OptionsDlg()
            {
                DataContext = vm,
                Owner = MainWindow
            };
            bool? ok = dlg.ShowDialog();
            // ShowDialog returns null or false unless the dialog set DialogResult to true. Only OK
            // replaces and saves the options.
            if (ok ?? false)
            {
                this.Options = vm.Options;
                Options.Save();
            }
        }
    }
}
