using System.Reflection;
using System.Resources;
using GalsaRia;

namespace WelmeVia
{
    /// <summary>
    ///   This class provides the ability to use the localized strings in the Properties.Resources class
    ///   in code behind and binding the values to UI elements.
    /// </summary>
    public class LocalizationStrings
    {
        #region メンバ変数

        private static LocalizationStrings _Instance;
        private readonly LocalizationStringsProvider<Properties.Resources> _Provider;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Each instance owns its own provider, so only objects reached through Instance share one
        /// culture.
        /// </summary>
        public LocalizationStrings()
        {
            _Provider = new LocalizationStringsProvider<Properties.Resources>(
                Assembly.GetExecutingAssembly().GetName().Name,
                PathExt.GetCallerAssemblyFolderPath(),
                () => new Properties.Resources(),
                () => Properties.Resources.ResourceManager
                );
        }
        #endregion

        #region プロパティ

        public static LocalizationStrings Instance
        {
            // Built on first read and reused afterwards, so every binding works with the same
            // provider.
            get { return _Instance ?? (_Instance = new LocalizationStrings()); }
        }

        public Properties.Resources Strings
        {
            // ReSharper disable once MemberCanBeMadeStatic.Global
            get { return _Provider.Strings; }
        }

        /// <summary>
        /// Culture changes at run time go through this setter to the provider.
        /// </summary>
        public string NameCulture
        {
            get { return _Provider.NameCulture; }
            set { _Provider.NameCulture = value; }
        }
        #endregion
    }
}
