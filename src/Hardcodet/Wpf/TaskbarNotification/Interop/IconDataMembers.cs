namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    using System;

    /// <summary>
    /// Defines which members of a notify icon data
    /// structure contain valid data.
    /// </summary>
    [Flags]
    public enum IconDataMembers
    {
        /// <summary>
        /// The callback message member is valid.
        /// </summary>
        Message = 0x00000001,
        /// <summary>
        /// The icon handle member is valid.
        /// </summary>
        Icon = 0x00000002,
        /// <summary>
        /// The tooltip text member is valid.
        /// </summary>
        Tip = 0x00000004,
        /// <summary>
        /// The state and state mask members are valid.
        /// </summary>
        State = 0x00000008,
        /// <summary>
        /// The balloon info, timeout/version, info title and info flags members are valid. Windows 2000 and later.
        /// </summary>
        Info = 0x00000010,
        /// <summary>
        /// Windows 95/98/Me / Windows NT 4.0 and earlier: Valid only if <see cref="Message"/>, <see cref="Icon"/> and <see cref="Tip"/> are already valid.
        /// Windows 2000 and later: Ignored.
        /// </summary>
        Realtime = 0x00000040,
        /// <summary>
        /// Use the standard tooltip instead of a custom popup. Windows Vista and later.
        /// </summary>
        UseLegacyToolTips = 0x00000080,
    }
}
