/*
 * Holds the user settings kept in options.json under the shared data folder. The auto-start flag
 * is the exception: it lives in the machine-wide registry Run key, not in the JSON. Load reads the
 * file and then overlays the registry state. Save writes the file and then updates the registry
 * only if the flag differs. Clone gives the options dialog a copy to edit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Hardcodet.Wpf.TaskbarNotification;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace WelmeVia
{
    public class Options: ICloneable
    {
        public Options()
        {
        }

        /// <summary>
        /// Defaults apply when the file is missing, unreadable or lacks a property; "en" matches an
        /// entry in the options view model's language table.
        /// </summary>
        public string Language { get; set; } = "en";

        public string Position { get; set; }
        public int HideDelay { get; set; }
        public int Reaction { get; set; }

        /// <summary>
        /// Left out of the JSON; Load always refills it from the registry, so the registry is the
        /// only store for this flag.
        /// </summary>
        [JsonIgnore]
        public bool AutoStart { get; set; }

        public static string OptionsFilePath => Path.Combine(MainViewModel.DataFolderPath, "options.json");

        public static Options Load()
        {
            Options opts = null;
            try
            {
                // A missing file, an unreadable file or invalid JSON all end in the defaults
                // below; a file that holds just null deserializes to null and hits the same check.
                if (File.Exists(OptionsFilePath))
                    opts = JsonConvert.DeserializeObject<Options>(File.ReadAllText(OptionsFilePath));
            }
            catch (Exception)
            {
                // Error while loading options. Ignored.
            }

            if (opts == null)
            {
                opts = new Options();
            }

            // read from HKLM\Software\Microsoft\Windows\CurrentVersion\Run
            opts.AutoStart = GetAutoStartFromRegistry();

            return opts;
        }

        public void Save()
        {
            try
            {
                var json = JsonConvert.SerializeObject(this);
                var dir = Path.GetDirectoryName(OptionsFilePath);
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllText(OptionsFilePath, json);

                // Runs after the file write, so if writing the JSON throws, the registry is left
                // as it was.
                WriteAutoStartToRegistry();
            }
            catch (Exception)
            {
                // Error while saving options. Ignored.
            }
        }

        public object Clone()
        {
            // A shallow copy is enough: every property is a string, int or bool, so edits to the
            // copy leave the original untouched.
            return this.MemberwiseClone();
        }

        private static bool GetAutoStartFromRegistry()
        {
            using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
            {
                return key.GetValue("NetBar") != null;
            }
        }

        private void WriteAutoStartToRegistry()
        {
            // Comparing with the current registry state means reg.exe, and its elevation prompt,
            // runs only when the flag really changed.
            var changed = GetAutoStartFromRegistry() != AutoStart;
            if (changed)
            {
                string cmd;
                if (AutoStart)
                {
                    var path = GalsaRia.PathExt.GetExecutingFilePath();
                    cmd = "ADD \"HKLM\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\" /v \"NetBar\" /t REG_SZ /d \"" + path + "\" /f";
                }
                else
                {
                    cmd = "DELETE \"HKLM\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\" /v \"NetBar\" /f";
                }
                // The runas verb requests elevation for the HKLM write; the process is not
                // awaited, so the key may change only after Save has returned.
                Process.Start(new ProcessStartInfo("reg.exe", cmd) { Verb = "runas" });
            }
        }
    }
}
