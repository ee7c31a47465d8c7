using System;
using System.Windows.Forms;
using Telbeno.Lmo.Common;
using Telbeno.Lmo.Hosting;

namespace PaneHostExample
{
    /// <summary>
    /// The caller's part: creates the window that the pane shows and returns its handle.
    /// </summary>
    class Notifier : ILeftPaneNotifier
    {
        TextBox window;

        public IntPtr CreateWindow(IntPtr parentHandle, string pipeName, ApplicationType appType)
        {
            window = new TextBox { Multiline = true, Text = "The add-in's window (pipe " + pipeName + ")" };
            return window.Handle;
        }
    }

    static class Program
    {
        /// <summary>
        /// Docks a PaneHost in a Form, has it host the notifier's window, and runs the Form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "PaneHost example" };
            var pane = new PaneHost { Dock = DockStyle.Fill };
            form.Controls.Add(pane);

            IntPtr parentHandle = IntPtr.Zero;
            pane.Init(new Notifier(), ref parentHandle, "example", default(ApplicationType));

            Application.Run(form);
        }
    }
}
