/*
 * Embeds a window created by another component into this WinForms control. Init creates a
 * HandlePaneHost and asks the notifier to create a window parented to this control's handle. It
 * hands that window handle to the host through SetAddIn, then places the host inside the
 * ElementHost. When WPF later calls BuildWindowCore, the host waits for that handle, reparents the
 * window and adopts it as the hosted window. The host also resizes the window on layout changes,
 * gives it focus on tab traversal and answers remoting lease renewals.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Lifetime;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using Telbeno.Lmo.Common;

namespace Telbeno.Lmo.Hosting
{
    public partial class PaneHost : System.Windows.Forms.UserControl, IPaneHost
    {
        #region Private Members
        /// <summary>
        /// Null until Init or the Host setter assigns it.
        /// </summary>
        HandlePaneHost host;
        #endregion

        #region Properties
        internal HandlePaneHost Host
        {
            get
            {
                return host;
            }
            set
            {
                host = value;
            }
        }

        public IntPtr WpfHandle
        {
            get;
            set;
        }

        public IntPtr ParentHandle
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        public PaneHost()
        {
            InitializeComponent();
        }
        #endregion

        #region IPaneHost Members

        public IntPtr Init(ILeftPaneNotifier updater, ref IntPtr parentHandle, string pipeName, ApplicationType appType)
        {
            IntPtr retValue = IntPtr.Zero;

            this.host = new HandlePaneHost();
            // Reading Handle creates this control's native window if it does not exist yet. The
            // ref parameter then passes this control's handle back to the caller, replacing
            // whatever parent handle it supplied.
            parentHandle = this.Handle;
            
            if (updater != null) // check the updater...
            {
                retValue = updater.CreateWindow(parentHandle, pipeName, appType);
                // The handle is given to the host before the host becomes the ElementHost child,
                // so the wait in BuildWindowCore finds it already signaled when WPF builds the
                // host. When updater is null, no window is created and the host is never shown.
                host.SetAddIn(retValue);
                
                this.elementHost.Child = host;

                this.elementHost.Dock = DockStyle.Fill;  
                                
            }
            // Recorded even when updater is null, in which case WpfHandle stays IntPtr.Zero.
            WpfHandle = retValue;
            ParentHandle = parentHandle;
            return retValue;
        }

        #endregion
    }

    /// <summary>
    /// This is HandlePaneHost class, inherited from HwndHost.
    /// This class takes care of placing window exposing handle in to HwndHost
    /// </summary>
    public sealed class HandlePaneHost : System.Windows.Interop.HwndHost, System.Windows.Interop.IKeyboardInputSink, ISponsor
    {
        #region Constructor 
        public HandlePaneHost()
            : base()
        {
        }
        #endregion
        
        #region Private data member
        private IntPtr handle;
        /// <summary>
        /// Starts unsignaled, and BuildWindowCore blocks on it until SetAddIn has run, so a host
        /// built before SetAddIn waits on the calling thread.
        /// </summary>
        private System.Threading.ManualResetEvent _addinAvailableEvent = new System.Threading.ManualResetEvent(false);
        #endregion
        
        #region Public Methods
        public void SetAddIn(IntPtr addin)
        {
            // The field is written before Set so the waiting BuildWindowCore reads the new handle.
            // A later call replaces the handle, but the event stays signaled.
            handle = addin;
            _addinAvailableEvent.Set();
        }
        #endregion
               
        #region Protected methods
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            _addinAvailableEvent.WaitOne();
            IntPtr hWnd = this.handle;
            // Reparents the externally created window under the parent WPF supplies; the returned
            // HandleRef makes that window this host's Handle.
            Helper.NativeMethods.SetParent(hWnd, hwndParent.Handle);
            return new System.Runtime.InteropServices.HandleRef(this, hWnd);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Overriding the Window Position changed event
        /// </summary>
        protected override void OnWindowPositionChanged(Rect rcBoundingBox)
        {
            // SWP_NOZORDER | SWP_NOACTIVATE | SWP_ASYNCWINDOWPOS
            Helper.NativeMethods.SetWindowPos(this.Handle, IntPtr.Zero, (Int32)rcBoundingBox.X, (Int32)rcBoundingBox.Y,
                (Int32)rcBoundingBox.Width, (Int32)rcBoundingBox.Height,
                0x4014u);
        }

        /// <summary>
        /// Releases the wait handle along with the host.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The event is disposed only on explicit disposal, not on the finalizer path.
            if (disposing)
                _addinAvailableEvent.Dispose();
            base.Dispose(disposing);
        }
        #endregion


        #region Interface IKeyboardInputSink Members
        bool System.Windows.Interop.IKeyboardInputSink.OnMnemonic(ref MSG msg, ModifierKeys modifiers)
        {
            // Returning false leaves mnemonic keys to WPF's own handling.
            return false;
        }

        /// <summary>
        /// Moves keyboard focus into the hosted window whenever tabbing reaches it.
        /// </summary>
        bool System.Windows.Interop.IKeyboardInputSink.TabInto(TraversalRequest request)
        {
            // this.Handle is the window adopted in BuildWindowCore, and returning true tells WPF
            // that focus has entered the host.
            Helper.NativeMethods.SetFocus(this.Handle);
            return true;
        }
        #endregion  


        #region ISponsor Members
        TimeSpan ISponsor.Renewal(ILease lease)
        {
            // Returning TimeSpan.Zero declines renewal when there is no lease or the hosted window
            // has not been built yet. Otherwise the lease is extended by its own RenewOnCallTime.
            if (lease == null || this.Handle == IntPtr.Zero)
                return TimeSpan.Zero;
            return lease.RenewOnCallTime;
        }
        #endregion
    }

}
