/*
 * WPF counterpart of the WinForms pane host. Init creates a HandlePaneHost, has the notifier
 * create a window under the caller's parentHandle, and passes that handle to the host. It then
 * sets the host as this control's content, where WPF builds and adopts the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using Telbeno.Lmo.Common;
using System.Runtime.Remoting.Lifetime;

namespace Telbeno.Lmo.Hosting
{
    /// <summary>
    /// Interaction logic for WPFPaneHost.xaml
    /// </summary>
    public partial class WPFPaneHost : UserControl, IPaneHost
    {
        internal HandlePaneHost Host
        {
            get;
            set;
        }

        public WPFPaneHost()
        {
            InitializeComponent();
        }

        #region IPaneHost Members

        public IntPtr Init(ILeftPaneNotifier updater, ref IntPtr parentHandle, string pipeName, ApplicationType appType)
        {
            IntPtr retValue = IntPtr.Zero;

            Host = new HandlePaneHost();

            if (updater != null) // check the updater...
            {
                // Unlike the WinForms version, parentHandle is passed through unchanged, so the
                // caller's value is not updated.
                retValue = updater.CreateWindow(parentHandle, pipeName, appType);
                Host.SetAddIn(retValue);

                this.Content = Host;
               
            }
            
            return retValue;
        }

        #endregion
    }
}
