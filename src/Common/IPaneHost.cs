using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// A control that hosts the window an add-in creates through an <see cref="ILeftPaneNotifier"/>.
    /// </summary>
    public interface IPaneHost
    {
        /// <summary>
        /// Asks the updater for the add-in's window, hosts it, and returns its handle.
        /// </summary>
        IntPtr Init(ILeftPaneNotifier updater, ref IntPtr parentHandle, string pipeName, ApplicationType appType);
    }
}
