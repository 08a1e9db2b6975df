using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace OEE_Demo.Controls.Base
{
    /// <summary>
    /// Represents a bind-able objects that can be placed on a control.
    /// </summary>
    public class BindableComponent : IBindableComponent, INotifyPropertyChanged
    {
        /// <summary>
        /// Both fields are created on first read, so a component that is never bound allocates
        /// neither.
        /// </summary>
        private BindingContext bindingContext;
        private ControlBindingsCollection dataBindings;
        private EventHandler disposedHandler;
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Defines a context in which a collection of <see cref="Binding"/> instances owned by a component or container operate.
        /// </summary>
        [Browsable(false)]
        public BindingContext BindingContext
        {
            get
            {
                // Setting null makes the next read create a new, empty context.
                if (this.bindingContext == null)
                    this.bindingContext = new BindingContext();
                return this.bindingContext;
            }
            set
            {
                this.bindingContext = value;
            }
        }

        /// <summary>
        /// Indicates the collection of an object, a collection of type <see cref="Binding"/>, to bind to a data source.
        /// </summary>
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // The collection is tied to this component and created only once. Later reads
                // return the same instance.
                if (this.dataBindings == null)
                    this.dataBindings = new ControlBindingsCollection(this);
                return this.dataBindings;
            }
        }

        /// <summary>
        /// Gets or sets the site of the component.
        /// </summary>
        [Browsable(false)]
        public ISite Site { get; set; }

        /// <summary>
        /// Occurs when the component is disposed.
        /// </summary>
        public event EventHandler Disposed
        {
            add
            {
                EventHandler prev;
                EventHandler obj = this.disposedHandler;
                // The combined list is stored only if the field still holds the list it was built
                // from. Otherwise another thread changed it in between, and the loop retries with
                // the newer list, so no concurrent add or remove is lost.
                do
                {
                    prev = obj;
                    // Combining with a null list yields just value, so the first subscriber needs
                    // no special case.
                    EventHandler combined = (EventHandler)EventHandler.Combine(prev, value);
                    obj = System.Threading.Interlocked.CompareExchange<EventHandler>(
                        ref this.disposedHandler, combined, prev);
                }
                while (obj != prev);
            }
            remove
            {
                EventHandler prev;
                EventHandler obj = this.disposedHandler;
                do
                {
                    prev = obj;
                    // Removing a handler that is not subscribed returns the list unchanged.
                    // Removing the last one leaves null.
                    EventHandler removed = (EventHandler)Delegate.Remove(prev, value);
                    obj = System.Threading.Interlocked.CompareExchange<EventHandler>(
                        ref this.disposedHandler, removed, prev);
                }
                while (obj != prev);
            }
        }

        /// <summary>
        /// Raises the <see cref="Disposed"/> event.
        /// </summary>
        public virtual void Dispose()
        {
            // Null means there are no subscribers.
            if (this.disposedHandler != null)
                this.disposedHandler(this, null);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler obj = this.propertyChangedHandler;
                // Same compare-and-retry loop as the Disposed add accessor.
                do
                {
                    prev = obj;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)PropertyChangedEventHandler.Combine(prev, value);
                    obj = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(
                        ref this.propertyChangedHandler, combined, prev);
                }
                while (obj != prev);
            }
            remove
            {
                PropertyChangedEventHandler prev;
                PropertyChangedEventHandler obj = this.propertyChangedHandler;
                // Same compare-and-retry loop as the Disposed remove accessor.
                do
                {
                    prev = obj;
                    PropertyChangedEventHandler removed = (PropertyChangedEventHandler)Delegate.Remove(prev, value);
                    obj = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(
                        ref this.propertyChangedHandler, removed, prev);
                }
                while (obj != prev);
            }
        }

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The name of the property that has been changed.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Event args are built only when at least one handler is subscribed.
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
