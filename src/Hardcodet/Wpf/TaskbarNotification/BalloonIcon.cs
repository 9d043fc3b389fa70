namespace Hardcodet.Wpf.TaskbarNotification
{
    /// <summary>
    /// Icons that can be displayed along balloon tips.
    /// </summary>
    public enum BalloonIcon
    {
        /// <summary>
        /// No Icon - standard tray icon balloon.
        /// </summary>
        None,
        /// <summary>
        /// Info Icon - a white "i" in a blue balloon.
        /// </summary>
        Info,
        /// <summary>
        /// Warning Icon - an exclamation mark in a yellow triangle.
        /// </summary>
        Warning,
        /// <summary>
        /// Error Icon - a white "X" in a red balloon.
        /// </summary>
        Error
    }
}
