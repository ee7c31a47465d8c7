using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Implemented by the add-in: creates the window that a pane host shows.
    /// </summary>
    public interface ILeftPaneNotifier
    {
        /// <summary>
        /// Has the add-in create its window and returns that window's handle.
        /// </summary>
        IntPtr CreateWindow(IntPtr parentHandle, string pipeName, ApplicationType appType);
    }
}
