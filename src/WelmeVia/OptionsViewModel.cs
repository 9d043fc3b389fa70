/*
 * Exposes an Options instance to the options dialog for data binding. Each setting property reads
 * and writes the wrapped object directly. It raises a change notification only when the value
 * actually differs. MainViewModel passes in a clone, so edits stay on that copy until the dialog
 * is confirmed. The language list comes from a fixed table of culture codes and display strings,
 * filtered to cultures that have a subfolder next to the assembly and then sorted for display.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using WelmeVia.Properties;

namespace WelmeVia
{
    public class OptionsViewModel : GalsaRia.Bindable
    {
        public OptionsViewModel(Options options)
        {
            // There is no null check here, and every property below dereferences Options, so the
            // caller must pass an instance.
            Options = options;
        }

        public Options Options { get; private set; }

        public string Language
        {
            get => Options.Language;
            set
            {
                // Equal values are skipped, so a binding that writes back the same value raises no
                // notification.
                if (value != Options.Language)
                {
                    Options.Language = value;
                    RaisePropertyChanged(nameof(Language));
                }
            }
        }

        public string Position
        {
            get => Options.Position;
            set
            {
                if (value != Options.Position)
                {
                    Options.Position = value;
                    RaisePropertyChanged(nameof(Position));
                }
            }
        }

        public int HideDelay
        {
            get => Options.HideDelay;
            set
            {
                if (value != Options.HideDelay)
                {
                    Options.HideDelay = value;
                    RaisePropertyChanged(nameof(HideDelay));
                }
            }
        }

        public int Reaction
        {
            get => Options.Reaction;
            set
            {
                if (value != Options.Reaction)
                {
                    Options.Reaction = value;
                    RaisePropertyChanged(nameof(Reaction));
                }
            }
        }

        public bool AutoStart
        {
            get => Options.AutoStart;
            set
            {
                if (value != Options.AutoStart)
                {
                    // This only changes the in-memory flag; the registry is written later, when
                    // Options.Save runs on the confirmed copy.
                    Options.AutoStart = value;
                    RaisePropertyChanged(nameof(AutoStart));
                }
            }
        }

        /// <summary>
        /// Returns the available languages with culture code and native name.
        /// </summary>
        public IEnumerable<Tuple<string, string>> Languages => AllLanguages.Where(p => IsCultureAvailable(p.Item1));

        /// <summary>
        /// A new list is built on each access: Item1 is the culture code and Item2 the display text
        /// from the resources. Languages and LanguagesSorted filter and sort it again on every
        /// enumeration, so the disk is checked again each time.
        /// </summary>
        public GalsaRia.TupleList<string, string> AllLanguages => new GalsaRia.TupleList<string, string>
        {
            { "ar", Properties.Resources.LANG_AR},
            { "cs", Properties.Resources.LANG_CS},
            { "da", Properties.Resources.LANG_DK},
            { "de", Properties.Resources.LANG_GE},
            { "en", Properties.Resources.LANG_US},
            { "es", Properties.Resources.LANG_SP},
            { "et", Properties.Resources.LANG_EE},
            { "fi", Properties.Resources.LANG_SF},
            { "fr", Properties.Resources.LANG_FR},
            { "he", Properties.Resources.LANG_HE},
            { "hu", Properties.Resources.LANG_HU},
            { "it", Properties.Resources.LANG_IT},
            { "ja", Properties.Resources.LANG_JA},
            { "ko", Properties.Resources.LANG_KO},
            { "lv", Properties.Resources.LANG_LV},
            { "nb", Properties.Resources.LANG_NO},
            { "nl", Properties.Resources.LANG_NL},
            { "pl", Properties.Resources.LANG_PL},
            { "pt", Properties.Resources.LANG_PO},
            { "ro", Properties.Resources.LANG_RO},
            { "ru", Properties.Resources.LANG_RU},
            { "sv", Properties.Resources.LANG_SW},
            { "tr", Properties.Resources.LANG_TU},
            { "zh-CHS", Properties.Resources.LANG_SC},
            { "zh-CHT", Properties.Resources.LANG_CT},
        };

        public bool IsCultureAvailable(string nameCulture)
        {
            // A culture counts as available when a folder with exactly that name exists next to
            // the assembly, which is where .NET looks for satellite resource assemblies. For
            // example, if only a "de" folder is present, "de" is listed, while "fr" and even "en"
            // are not.
            return Directory.Exists(Path.Combine(GalsaRia.PathExt.GetCallerAssemblyFolderPath(), nameCulture));
        }

        /// <summary>
        /// Gets the available languages sorted by their native name.
        /// </summary>
        public IEnumerable<Tuple<string, string>> LanguagesSorted => Languages.OrderBy(l => l.Item2);
    }
}
