namespace Hardcodet.Wpf.TaskbarNotification.Interop
{
    /// <summary>
    /// Defines mouse events that the taskbar notification area
    /// needs to communicate to the application.
    /// </summary>
    public enum MouseEvent
    {
        /// <summary>
        /// The mouse pointer was moved over a notification area icon.
        /// </summary>
        MouseMove,

        /// <summary>
        /// The right mouse button was pressed while the mouse pointer was over a notification area icon.
        /// </summary>
        IconRightMouseDown,

        /// <summary>
        /// The left mouse button was pressed while the mouse pointer was over a notification area icon.
        /// </summary>
        IconLeftMouseDown,

        /// <summary>
        /// The right mouse button was released while the mouse pointer was over a notification area icon.
        /// </summary>
        IconRightMouseUp,

        /// <summary>
        /// The left mouse button was released while the mouse pointer was over a notification area icon.
        /// </summary>
        IconLeftMouseUp,

        /// <summary>
        /// The middle mouse button was pressed while the mouse pointer was over a notification area icon.
        /// </summary>
        IconMiddleMouseDown,

        /// <summary>
        /// The middle mouse button was released while the mouse pointer was over a notification area icon.
        /// </summary>
        IconMiddleMouseUp,

        /// <summary>
        /// The left mouse button was double-clicked while the mouse pointer was over a notification area icon.
        /// </summary>
        IconDoubleClick,

        /// <summary>
        /// The balloon tooltip was clicked.
        /// </summary>
        BalloonToolTipClicked
    }
}
