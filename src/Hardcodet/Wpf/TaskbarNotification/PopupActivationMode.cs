namespace Hardcodet.Wpf.TaskbarNotification
{
    /// <summary>
    /// Defines how the tooltip popup can be activated.
    /// </summary>
    public enum PopupActivationMode
    {
        /// <summary>
        /// The popup opens when the user left-clicks the taskbar icon.
        /// </summary>
        LeftClick,
        /// <summary>
        /// The popup menu opens when the user right-clicks the taskbar icon.
        /// </summary>
        RightClick,
        /// <summary>
        /// The popup menu opens when the user double-clicks the taskbar icon.
        /// </summary>
        DoubleClick,
        /// <summary>
        /// The popup menu opens when the user left- or right-clicks the taskbar icon.
        /// </summary>
        LeftOrRightClick,
        /// <summary>
        /// The popup menu opens when the user left-clicks or double-clicks the taskbar icon.
        /// </summary>
        LeftOrDoubleClick,
        /// <summary>
        /// The popup menu opens when the user middle clicks the taskbar icon.
        /// </summary>
        MiddleClick,
        /// <summary>
        /// The popup menu opens on any click of the taskbar icon.
        /// </summary>
        All
    }
}
