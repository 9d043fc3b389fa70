namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// Defines older versions of tray icons.
    /// </summary>
    public enum NotifyIconVersion
    {
        /// <summary>
        /// Windows 95 taskbar notification icons.
        /// </summary>
        Win95 = 0,

        /// <summary>
        /// Windows 2000 taskbar notification icons.
        /// </summary>
        Win2000 = 3,

        /// <summary>
        /// Windows Vista taskbar notification icons.
        /// </summary>
        Vista = 4,
    }
}
