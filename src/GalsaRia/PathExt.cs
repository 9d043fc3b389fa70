using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GalsaRia
{
    public static class PathExt
    {
        /// <summary>
        /// The folder of the assembly whose code calls this method. Not inlined, so the caller
        /// stays the calling assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCallerAssemblyFolderPath()
        {
            return Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
        }

        /// <summary>
        /// The full path of the running program's executable.
        /// </summary>
        public static string GetExecutingFilePath()
        {
            return Assembly.GetEntryAssembly().Location;
        }
    }
}
