using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;

namespace GalsaRia
{
    /// <summary>
    /// Gives the strings class of an assembly and switches the UI culture that its resource
    /// manager reads them in.
    /// </summary>
    public class LocalizationStringsProvider<T>
    {
        private readonly string _AssemblyName;
        private readonly string _FolderPath;
        private readonly Func<T> _CreateStrings;
        private readonly Func<ResourceManager> _GetResourceManager;
        private string _NameCulture;

        public LocalizationStringsProvider(string assemblyName, string folderPath, Func<T> createStrings, Func<ResourceManager> getResourceManager)
        {
            _AssemblyName = assemblyName;
            _FolderPath = folderPath;
            _CreateStrings = createStrings;
            _GetResourceManager = getResourceManager;
        }

        public T Strings
        {
            get { return _CreateStrings(); }
        }

        /// <summary>
        /// Switches the UI culture of the program. A culture without a satellite assembly in
        /// folder\culture gives the neutral strings.
        /// </summary>
        public string NameCulture
        {
            get { return _NameCulture; }
            set
            {
                var culture = CultureInfo.GetCultureInfo(value);
                var satellitePath = Path.Combine(_FolderPath, culture.Name, _AssemblyName + ".resources.dll");
                if (!File.Exists(satellitePath))
                {
                    culture = CultureInfo.InvariantCulture;
                }

                _NameCulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                // Resource sets read before are dropped, so the next strings come from the new culture.
                _GetResourceManager().ReleaseAllResources();
            }
        }
    }
}
