/*
 * Tests that setting the language switches resource strings, falling back to neutral ones without
 * a satellite, and that the options view model lists installed languages and notifies only real
 * changes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace WelmeVia.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void NameCultureSwitchesToItsSatelliteOrTheNeutralStrings()
        {
            // Culture settings reach beyond this test, so they are saved here and restored in
            // finally.
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            var defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;
            try
            {
                LocalizationStrings.Instance.NameCulture = "de";
                Assert.Equal("de", LocalizationStrings.Instance.NameCulture);
                Assert.StartsWith("Die neue Sprache", Properties.Resources.Msg_LanguageChangeNeedsRestart);

                // No French satellite is expected, so the name is kept but the neutral English
                // text comes back.
                LocalizationStrings.Instance.NameCulture = "fr";
                Assert.Equal("fr", LocalizationStrings.Instance.NameCulture);
                Assert.StartsWith("The new language", Properties.Resources.Msg_LanguageChangeNeedsRestart);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
            }
        }

        [Fact]
        public void OptionsListInstalledLanguagesAndNotifyRealChanges()
        {
            var vm = new OptionsViewModel(new Options());
            var changed = new List<string>();
            vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            Assert.Equal(new[] { "de:Deutsch", "en:English" }, vm.LanguagesSorted.Select(l => l.Item1 + ":" + l.Item2));

            // A new Options is expected to hold "en", so this set changes nothing and raises no
            // event.
            vm.Language = "en";
            Assert.Empty(changed);
            vm.Language = "de";
            Assert.Equal("de", vm.Options.Language);
            Assert.Equal(new[] { "Language" }, changed);
        }
    }
}
