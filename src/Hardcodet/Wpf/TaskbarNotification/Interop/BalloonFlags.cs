namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// Flags specific to balloon tips.
    /// </summary>
    public enum BalloonFlags
    {
        /// <summary>
        /// No balloon specific flags.
        /// </summary>
        None = 0x00000000,

        /// <summary>
        /// Info Icon.
        /// </summary>
        Info = 0x00000001,

        /// <summary>
        /// Warning Icon.
        /// </summary>
        Warning = 0x00000002,

        /// <summary>
        /// Error Icon.
        /// </summary>
        Error = 0x00000003,

        /// <summary>
        /// Icon has been provided by the user (e.g. passed via the Icon property).
        /// </summary>
        User = 0x00000004,

        /// <summary>
        /// Do not play the associated sounds when the balloon is displayed. Windows Vista and later.
        /// </summary>
        NoSound = 0x00000010,

        /// <summary>
        /// Use the large version of the icon (rather than the small version, which is the default).
        /// Windows Vista and later.
        /// </summary>
        LargeIcon = 0x00000020,

        /// <summary>
        /// Respect quiet time for the balloon, so that it is not displayed while the user is in quiet mode.
        /// </summary>
        RespectQuietTime = 0x00000080
    }
}
