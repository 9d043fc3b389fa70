namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// The state of the taskbar icon.
    /// </summary>
    public enum IconState
    {
        /// <summary>
        /// The icon is visible.
        /// </summary>
        Visible = 0x00000000,

        /// <summary>
        /// Hide the icon.
        /// </summary>
        Hidden = 0x00000001,
    }
}
