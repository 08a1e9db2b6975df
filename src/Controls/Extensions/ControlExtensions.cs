using System.Windows.Forms;

namespace OEE_Demo.Controls.Extensions
{
    /// <summary>
    /// Class that extends the functionality of the control       
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the following code on the user interface thread of the control:
        /// <example>
        /// control.UIThread(() => { control.Text = "Worked"; });
        /// </example>
        /// </summary>
        /// <param name="control">Control extended</param>
        /// <param name="code">Code to run on user interface thread</param>
        public static void UIThread(this Control control, MethodInvoker code)
        {
            // Invoke blocks the caller until the control's thread has run the code. InvokeRequired
            // is false while no handle exists yet, and then the code runs on the calling thread.
            if (control.InvokeRequired)
                control.Invoke(code);
            else
                code.Invoke();
        }

        /// <summary>
        /// Runs the following code on the user interface thread of the control asynchronously:
        /// <example>
        /// control.AsyncUIThread(() => { control.Text = "Worked"; });
        /// </example>
        /// </summary>
        /// <param name="control">Control extended</param>
        /// <param name="code">Code to run on user interface thread</param>
        public static void AsyncUIThread(this Control control, MethodInvoker code)
        {
            // BeginInvoke queues the code and returns at once, so the code may run after this
            // method returns. On the control's own thread it runs immediately instead.
            if (control.InvokeRequired)
                control.BeginInvoke(code);
            else
                code.Invoke();
        }
    }
}
