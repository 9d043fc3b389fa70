namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// The various actions a taskbar icon can perform.
    /// </summary>
    public enum NotifyCommand
    {
        /// <summary>
        /// Adds an icon to the taskbar status area.
        /// </summary>
        Add = 0x00000000,

        /// <summary>
        /// Modifies an icon in the taskbar status area.
        /// </summary>
        Modify = 0x00000001,

        /// <summary>
        /// Deletes an icon from the taskbar status area.
        /// </summary>
        Delete = 0x00000002,

        /// <summary>
        /// Returns focus to the taskbar notification area.
        /// Notification area icons should use this message when they
        /// have completed their UI operation.
        /// </summary>
        SetFocus = 0x00000003,

        /// <summary>
        /// Instructs the notification area to behave according to
        /// the version number set for the icon.
        /// </summary>
        SetVersion = 0x00000004
    }
}
