using System.Runtime.InteropServices;
using System.Windows;

namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// Managed equivalent of the Win32 POINT structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Point
    {
        /// <summary>
        /// Specifies the X-coordinate of the point.
        /// </summary>
        public int X;
        /// <summary>
        /// Specifies the Y-coordinate of the point.
        /// </summary>
        public int Y;
    }
}
