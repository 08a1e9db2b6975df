using System.ComponentModel;
using System.Windows.Forms;
using OEE_Demo.Controls.Extensions;
using System.ComponentModel.Design;

namespace OEE_Demo.Bindings
{
    /// <summary>
    /// BindingSource that is UI safe (thread-safe to use with UI controls)
    /// </summary>
    public class UISafeBindingSource : BindingSource
    {
        /// <summary>
        /// The owner control to invoke changes against, this can be a form.
        /// </summary>
        public Control Owner { get; set; }

        /// <summary>
        /// Initializes a new instance of the UISafeBindingSource class
        /// </summary>
        public UISafeBindingSource()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the UISafeBindingSource class with the specified container {Container}.
        /// </summary>
        /// <param name="container">An IContainer that represents the container for the UISafeBindingSource.</param>
        public UISafeBindingSource(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Invokes the owner UI control to change the state of the UISafeBindingSource or notifies controls that there was a change to the item contained in the UISafeBindingSource.
        /// </summary>
        /// <param name="e">A ListChangedEventArgs that contains the event data.</param>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            // Without an Owner, change notices are raised on whatever thread made the change, just
            // as a plain BindingSource does.
            if (Owner != null)
            {
                // Invoke blocks the raising thread until the owner's thread has run the handlers.
                // When the caller is already on that thread, the handlers run inline.
                MethodInvoker invoker = () => { OnListChangedPrivate(e); };
                if (Owner.InvokeRequired)
                    Owner.Invoke(invoker);
                else
                    invoker();
            }
            else
                base.OnListChanged(e);
        }

        /// <summary>
        /// Only forwards to the base implementation. This is the method the marshalled delegate in
        /// OnListChanged calls.
        /// </summary>
        private void OnListChangedPrivate(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
        }
    }
}
